/*
 * Loads, stages and edits lot-change events for the form's lot-change tab. Saved events of a load
 * are read with Entity Framework, mapped into VM_CargasCambioLote rows and appended to the bound
 * main list. New rows are built from the form's editors through ObtenerVM_CambioLote and staged in
 * listaEntidadesParciales_CambioLote. They are then copied into the main list after being passed
 * to ValidaCargaCambioLoteAsync. Other methods move data between a row view model, the shared
 * entidadPrincipal_CambioLote event and the editors, and several read or replace the shared bovino
 * field, so the animal they see depends on which ran last.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid.Columns;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using static DXApp.Forms.GestionCargas.FrmCargaEventosMovimientos;
using DXApp.Forms.Eventos.UC;
using DevExpress.XtraCharts;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /*Buscar Consulta */
        public void BuscarConsulta_CambioLote(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            // Any exception, including a failed cast of the incoming list, ends the method
            // silently before the totals are recomputed.
            try
            {
                List<VM_CargasCambioLote> listEntidades = new List<VM_CargasCambioLote>();
                // The caller must pass a BindingList<VM_CargasCambioLote>; this method appends to
                // it and does not clear it, so calling it twice for the same load adds the events
                // again.
                BindingList<VM_CargasCambioLote> listVM = (BindingList<VM_CargasCambioLote>)listaDeEntidadesGenerica;
                // With no load, nothing is queried and only the totals are refreshed.
                if (carga != null)
                {
                    using (Model _context = new Model())
                    {
                        // Selects every lot-change event of the given load; the Include calls
                        // bring the responsible, animal, both lots and the nested action and
                        // rejection rows in the same query, and the whole mapping runs inside the
                        // context's lifetime.
                        List<EventoCambioLote> listEv = (from x in _context.CambiosLote.Include(x => x.Responsable)
                                                                           .Include(x => x.Animal)
                                                                           .Include(x => x.LoteOrigen)
                                                                           .Include(x => x.LoteDestino)
                                                                           .Include(x => x.AccionRechazo)
                                                                           .Include(x => x.AccionRechazo.Rechazo)
                                                                           .Include(x => x.AccionASeguir)
                                                                           .Include(x => x.AccionASeguir.Accion)
                                                                           .Where(x => x.CargaId == carga.CargaId)
                                                         select x).ToList();
                        foreach (EventoCambioLote ev in listEv)
                        {
                            VM_CargasCambioLote entidad = new VM_CargasCambioLote();

                            // Events without an animal are skipped entirely and never reach the
                            // grid.
                            if (ev.Animal != null)
                            {
                                // Identifier fallback: for an animal with empty RP and
                                // Trazabilidad "T-1", the row shows T-1; if all three identifiers
                                // are empty, RP is left unset.
                                if (ev.Animal.RP != null && ev.Animal.RP != "")
                                    entidad.RP = ev.Animal.RP;
                                else
                                if (ev.Animal.Trazabilidad != null && ev.Animal.Trazabilidad != "")
                                    entidad.RP = ev.Animal.Trazabilidad;
                                else
                                if (ev.Animal.IdentificadorElectronico != null && ev.Animal.IdentificadorElectronico != "")
                                    entidad.RP = ev.Animal.IdentificadorElectronico;


                                if (ev.LoteDestino != null)
                                {
                                    entidad.LoteDestinoId = ev.LoteDestinoId;
                                    entidad.LoteNuevo = ev.LoteDestino.Descripcion;
                                }

                                if (ev.LoteOrigen != null)
                                {
                                    entidad.LoteOrigenId = ev.LoteOrigenId;
                                    entidad.LoteAnterior = ev.LoteOrigen.Descripcion;
                                }

                                // Action and rejection are filled only when both the link row and
                                // its catalogue entry loaded, so a link without its detail leaves
                                // both id and text empty.
                                if (ev.AccionASeguir != null && ev.AccionASeguir.Accion != null)
                                {
                                    entidad.AccionId = ev.AccionASeguir.AccionId;
                                    entidad.Accion = ev.AccionASeguir.Accion.Detalle;
                                }
                                if (ev.AccionRechazo != null && ev.AccionRechazo.Rechazo != null)
                                {
                                    entidad.RechazoId = ev.AccionRechazo.RechazoId;
                                    entidad.Rechazo = ev.AccionRechazo.Rechazo.Detalle;
                                }
                                entidad.Observaciones = ev.Observaciones;
                                entidad.Fecha = ev.Fecha;
                                if (ev.Responsable != null)
                                {
                                    entidad.ResponsableId = ev.ResponsableId;
                                    entidad.Responsable = ev.Responsable.Nombre;
                                }
                                // Rows read from the database get Estado 1, while rows built from
                                // form entries in this file get 0.
                                entidad.Estado = 1;

                                // Contains relies on the view model's equality, so an entry equal
                                // to one already mapped is dropped.
                                if (!listEntidades.Contains(entidad))
                                    listEntidades.Add(entidad);
                            }
                        }

                    }
                }
                foreach (VM_CargasCambioLote pr in listEntidades)
                {
                    // A row whose EntidadOrigen is still empty points to itself, which lets the
                    // double-click handler and the pending copy read it back as a
                    // VM_CargasCambioLote.
                    if (pr.EntidadOrigen == null)
                    {
                        pr.EntidadOrigen = pr;
                    }
                    listVM.Add(pr);
                }

                PonerTotales_CambioLote();

            }
            catch (Exception ex)
            {

                return;
            }

        }

        /// <summary>
        /// Only delegates; the staging logic lives in AgregarAnimalAPendiente_CambioLote.
        /// </summary>
        private void CargarEnPendientes_CambioLote()
        {
            AgregarAnimalAPendiente_CambioLote();
        }

        /*INCLUIR PENDIENTES*/
        private void IncluirAnimalesPendientes_CambioLote()
        {
            string[] columnasACargar;
            // The grid is frozen and FocusedRowChanged detached while rows are added and column
            // states reset, so the handler does not fire per change; after EndUpdate it is called
            // once directly with null arguments.
            gcResultadosDeBusqueda_CambioLote.BeginUpdate();
            gvResultadosDeBusqueda_CambioLote.FocusedRowChanged -= gvResultadosDeBusqueda_CambioLote_FocusedRowChanged;
            columnasACargar = gvResultadosDeBusqueda_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray<string>();
            // AgregarPendientesAPrincipal_CambioLote returns a Task that this synchronous method
            // does not await, so the lines after it run as soon as that method reaches its first
            // await.
            AgregarPendientesAPrincipal_CambioLote(listaEntidades_CambioLote);
            InicializarEstadoDeColumnas_CambioLote();
            gvResultadosDeBusqueda_CambioLote.FocusedRowChanged += gvResultadosDeBusqueda_CambioLote_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioLote.EndUpdate();
            gvResultadosDeBusqueda_CambioLote_FocusedRowChanged(this, null);
        }

        /*INCLUIR*/
        private async void IncluirAnimalesSeleccionados_CambioLote()
        {
            string[] columnasACargar;
            // Same freeze-and-detach sequence as the pending variant, but here the add is awaited,
            // so column states, the handler reattach and EndUpdate wait until it finishes.
            gcResultadosDeBusqueda_CambioLote.BeginUpdate();
            gvResultadosDeBusqueda_CambioLote.FocusedRowChanged -= gvResultadosDeBusqueda_CambioLote_FocusedRowChanged;
            // Only the field names of currently visible columns are passed on.
            columnasACargar = gvResultadosDeBusqueda_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray<string>();
            await AgregarSeleccionadosAPrincipal_CambioLote(listaEntidades_CambioLote, columnasACargar);
            InicializarEstadoDeColumnas_CambioLote();
            gvResultadosDeBusqueda_CambioLote.FocusedRowChanged += gvResultadosDeBusqueda_CambioLote_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioLote.EndUpdate();
            gvResultadosDeBusqueda_CambioLote_FocusedRowChanged(this, null);
        }

        /*AGREGAR A LA LISTA DE PENDIENTES*/
        private void AgregarAnimalAPendiente_CambioLote()
        {
            try
            {
                // A new entry is built from the editors only in individual mode; in every mode the
                // loop below still fills missing EntidadOrigen links and rebinds the pending grid.
                if (rbIndividual.Checked)
                {
                    VM_CargasCambioLote entidad = new VM_CargasCambioLote();
                    TransferirDatosVM_Alta_CambioLote(entidad);
                    // Duplicates are rejected twice: by the view model's equality and by
                    // BuscarEnListaParcial_CambioLote with the raw teRP text and the entry's date.
                    // Insert at index 0 puts the newest entry at the top.
                    if (!listaEntidadesParciales_CambioLote.Contains(entidad) && !BuscarEnListaParcial_CambioLote(teRP.Text,entidad.Fecha))
                        listaEntidadesParciales_CambioLote.Insert(0, entidad);

                }
                /*asigno los valores a la entidad origen*/
                foreach (VM_CargasCambioLote pr in listaEntidadesParciales_CambioLote)
                {
                    if (pr.EntidadOrigen == null)
                    {
                        pr.EntidadOrigen = pr;
                    }
                }
                /*Cargo el control*/
                gridControlParcial_CambioLote.DataSource = null;
                // Setting DataSource to null first makes the grid rebind to the same list instance
                // and show the inserted row.
                gridControlParcial_CambioLote.DataSource = listaEntidadesParciales_CambioLote;

            }
            catch (Exception ex)
            {

                // Any failure, such as a non-numeric editor value reaching int.Parse in
                // ObtenerVM_CambioLote, is swallowed and the pending grid is not rebound.
                return;
            }
        }

        // Agregar las entidades pendintes a la principal
        private async Task AgregarPendientesAPrincipal_CambioLote(IBindingList listaDeEntidadesGenerica)
        {

            try
            {
                List<VM_CargasCambioLote> listEntidades = new List<VM_CargasCambioLote>();
                BindingList<VM_CargasCambioLote> listVM = (BindingList<VM_CargasCambioLote>)listaDeEntidadesGenerica;
                // Rows are read from the pending grid view rather than from
                // listaEntidadesParciales_CambioLote, so only rows the view currently exposes, for
                // example after filtering, are copied.
                for (int i = 0; i < gvParcial_CambioLote.DataRowCount; i++)
                {
                    // The cast requires EntidadOrigen to be a VM_CargasCambioLote, which holds for
                    // rows staged by AgregarAnimalAPendiente_CambioLote since they point to
                    // themselves.
                    var fila = ((VM_CargasCambioLote)gvParcial_CambioLote.GetRow(i)).EntidadOrigen;
                    if (fila != null)
                    {

                        // A fresh copy is built so the main list holds its own instances;
                        // validation fields and EntidadOrigen are not copied.
                        VM_CargasCambioLote entidad = new VM_CargasCambioLote();
                        VM_CargasCambioLote filaSeleccionada = (VM_CargasCambioLote)fila;
                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RP = filaSeleccionada.RP;
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;
                        entidad.AccionId = filaSeleccionada.AccionId;
                        entidad.Accion = filaSeleccionada.Accion;
                        entidad.RechazoId = filaSeleccionada.RechazoId;
                        entidad.Rechazo = filaSeleccionada.Rechazo;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.LoteDestinoId = filaSeleccionada.LoteDestinoId;
                        entidad.LoteNuevo = filaSeleccionada.LoteNuevo;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        entidad.LoteAnterior = filaSeleccionada.LoteAnterior;
                        entidad.LoteOrigenId = filaSeleccionada.LoteOrigenId;
                        // Copies carry OrigenCargaId 1 and Estado 0, the same values staged
                        // entries carry.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;
                        // A copy is skipped when an equal one is already in this batch or when
                        // BuscarEnLista_CambioLote reports its RP and date.
                        if (!listEntidades.Contains(entidad) &&
                         !BuscarEnLista_CambioLote(entidad.RP, entidad.Fecha))
                                listEntidades.Add(entidad);
                    }
                }
                // The whole batch goes to ValidaCargaCambioLoteAsync before any row is added, so
                // rows reach the grid only after that call completes.
                await ValidaCargaCambioLoteAsync(listEntidades);
                foreach (VM_CargasCambioLote pr in listEntidades)
                {
                    if (pr.EntidadOrigen == null)
                    {
                        pr.EntidadOrigen = pr;
                    }
                    listVM.Add(pr);
                }
                // After adding, the grid is refreshed and rebound to listVM so the new rows
                // appear.
                gcResultadosDeBusqueda_CambioLote.RefreshDataSource();
                gcResultadosDeBusqueda_CambioLote.DataSource = null;
                gcResultadosDeBusqueda_CambioLote.DataSource = listVM;
                gvResultadosDeBusqueda_CambioLote.RefreshData();
            }
            catch (Exception ex)
            {

                // An exception from the cast, validation or rebinding leaves any rows already
                // added in listVM.
                return;
            }

        }

        // Obtener VM
        private VMUnico_CambioLote ObtenerVM_CambioLote()
        {
            VMUnico_CambioLote vm = new VMUnico_CambioLote();
            // A blank or whitespace-only RP becomes null rather than an empty string.
            vm.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            // An empty date editor falls back to the parsed text, which reads as 1 January 1950
            // whether the culture puts day or month first.
            if (ucCargaCambioLote.deFecha.EditValue != null && ucCargaCambioLote.deFecha.Text != "")
                vm.Fecha = ucCargaCambioLote.deFecha.DateTime.Date;
            else
                vm.Fecha = DateTime.Parse("01/01/1950");
            // Each lookup editor contributes its id and display text only when it has a value;
            // int.Parse on the value's text, e.g. EditValue 7 giving "7" and then 7, throws
            // FormatException for a non-integer value, and this method has no catch.
            if (ucCargaCambioLote.sleResponsable.EditValue != null && ucCargaCambioLote.sleResponsable.EditValue.ToString() != "")
            {
                vm.ResponsableId = int.Parse(ucCargaCambioLote.sleResponsable.EditValue.ToString());
                vm.Responsable = ucCargaCambioLote.sleResponsable.Text;
            }

            if (ucCargaCambioLote.sleLote.EditValue != null && ucCargaCambioLote.sleLote.EditValue.ToString() != "")
            {
                vm.LoteDestinoId = int.Parse(ucCargaCambioLote.sleLote.EditValue.ToString());
                vm.LoteDestino = ucCargaCambioLote.sleLote.Text;
            }
            if (ucCargaCambioLote.sleAccion.EditValue != null && ucCargaCambioLote.sleAccion.EditValue.ToString() != "")
            {
                vm.AccionId = int.Parse(ucCargaCambioLote.sleAccion.EditValue.ToString());
                vm.Accion = ucCargaCambioLote.sleAccion.Text;
            }

            if (ucCargaCambioLote.sleRechazo.EditValue != null && ucCargaCambioLote.sleRechazo.EditValue.ToString() != "")
            {
                vm.RechazoId = int.Parse(ucCargaCambioLote.sleRechazo.EditValue.ToString());
                vm.Rechazo = ucCargaCambioLote.sleRechazo.Text;
            }

            vm.Obs = ucCargaCambioLote.meNotas.Text;
            // AnimalId comes from the shared bovino field, so it reflects whichever animal was
            // last loaded, not a lookup of the typed RP.
            if (bovino != null)
                vm.AnimalId = bovino.AnimalId;
            return vm;
        }

        /*Transferir Entidad a guardar */
        private void TransferirEntidadAGuardar_CambioLote(VM_CargasCambioLote vm)
        {

            // Writes the row into the shared entidadPrincipal_CambioLote; FechaActualizacion gets
            // today's date with no time part.
            entidadPrincipal_CambioLote.Fecha = vm.Fecha;
            entidadPrincipal_CambioLote.ResponsableId = vm.ResponsableId;
            entidadPrincipal_CambioLote.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_CambioLote.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_CambioLote.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_CambioLote.Observaciones = vm.Observaciones;
            entidadPrincipal_CambioLote.OrigenEntradaEventoId = vm.OrigenCargaId;

            // The destination lot is overwritten only when the row has one, so a row without it
            // keeps the entity's previous value.
            if (vm.LoteDestinoId != null)
                entidadPrincipal_CambioLote.LoteDestinoId = (int)vm.LoteDestinoId;

            EventoCambioLote loteAnterior = null;
            // The origin lot comes from the event Validaciones.BuscarLoteoAnterior returns for the
            // current bovino and the new date; that event's destination becomes this event's
            // origin. This runs before bovino is replaced below, so it uses the animal held on
            // entry.
            if (bovino != null)
                loteAnterior = Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal_CambioLote.Fecha);

            if (loteAnterior != null)
            {
                entidadPrincipal_CambioLote.LoteOrigenId = (int)loteAnterior.LoteDestinoId;
            }



            entidadPrincipal_CambioLote.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_CambioLote.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            // bovino is reloaded with its Lactancias from a fresh context and stays assigned after
            // this method; if the id matches no animal, bovino becomes null and AnimalId is left
            // unchanged.
            using (Model _context = new Model())
            {
                if (vm.AnimalId.HasValue)
                {


                    bovino = _context.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == (int)vm.AnimalId).FirstOrDefault();
                    if (bovino != null)
                    {
                        entidadPrincipal_CambioLote.AnimalId = bovino.AnimalId;
                    }

                }


            }
            // LactanciaId is cleared for every saved lot change, whatever the reloaded animal
            // holds.
            entidadPrincipal_CambioLote.LactanciaId = null;
        }

        /*Tranferir Datos de actualizacion de entidad a EntidadPrincipal */
        private void TransferirDatosDeEntidadAEntidadPrincipal_CambioLote(VM_CargasCambioLote vm)
        {
            // Also sets the form-level rp field from the row.
            rp = vm.RP;
            entidadPrincipal_CambioLote.Fecha = vm.Fecha;
            entidadPrincipal_CambioLote.Observaciones = vm.Observaciones;
            entidadPrincipal_CambioLote.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_CambioLote.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_CambioLote.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_CambioLote.ResponsableId = vm.ResponsableId;
            entidadPrincipal_CambioLote.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_CambioLote.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // Precondition: the row must have an AnimalId, since .Value throws
            // InvalidOperationException otherwise. Destination lot, action and rejection are not
            // written to the entity here; they go only to the editors below.
            entidadPrincipal_CambioLote.AnimalId = vm.AnimalId.Value;
            entidadPrincipal_CambioLote.OrigenEntradaEventoId = vm.OrigenCargaId;

            // Ids present on the row are pushed into the lookup editors so the form shows the row;
            // absent ones leave each editor's current value in place.
            if (vm.AccionId.HasValue)
                ucCargaCambioLote.sleAccion.EditValue = vm.AccionId;
            if (vm.RechazoId.HasValue)
                ucCargaCambioLote.sleRechazo.EditValue = vm.RechazoId;
            if (vm.LoteDestinoId.HasValue)
                ucCargaCambioLote.sleLote.EditValue = vm.LoteDestinoId;
            if (vm.ResponsableId.HasValue)
                ucCargaCambioLote.sleResponsable.EditValue = vm.ResponsableId;


        }

        private void TransferirDatosVM_Alta_CambioLote(VM_CargasCambioLote entidadPrincipal)
        {
            // Builds a new grid row from the form editors through ObtenerVM_CambioLote.
            var vm = ObtenerVM_CambioLote();

            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            // ObtenerVM_CambioLote does not assign LoteActual or LoteActualId, so these origin
            // values hold whatever the new view model starts with until the lookup below replaces
            // them.
            entidadPrincipal.LoteAnterior = vm.LoteActual;
            entidadPrincipal.LoteOrigenId = vm.LoteActualId;
            entidadPrincipal.LoteDestinoId = vm.LoteDestinoId;
            entidadPrincipal.LoteNuevo = vm.LoteDestino;
            entidadPrincipal.AccionId = vm.AccionId;
            entidadPrincipal.Accion = vm.Accion;
            entidadPrincipal.RechazoId = vm.RechazoId;
            entidadPrincipal.Rechazo = vm.Rechazo;
            entidadPrincipal.Observaciones = vm.Obs;
            // New staged rows carry OrigenCargaId 1 and Estado 0, matching the copies later made
            // for the main list.
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;
            int loteAnteriorId = -1;
            if (bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;
                // The most recent event before the date is taken as the earlier lot change.
                EventoCambioLote ev = bovino.CambiosLote.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha < entidadPrincipal.Fecha);
                // Worked example: events dated 1 March to lot 4 and 10 March to lot 6, with a new
                // date of 15 March, give origin lot 6; an event on 15 March itself is not earlier
                // and is ignored, and with no earlier event the origin stays as set above.
                if(ev != null)
                {
                    loteAnteriorId = (int)ev.LoteDestinoId;
                    entidadPrincipal.LoteOrigenId = loteAnteriorId;
                    // Only the origin lot's description is read, from a short-lived context; if
                    // the lot row is missing, LoteAnterior keeps its earlier value.
                    using(Model _context = new Model())
                    {
                        Lote loteAnterior = _context.Lotes.Where(x=>x.LoteId== loteAnteriorId).FirstOrDefault();
                        if (loteAnterior != null)
                            entidadPrincipal.LoteAnterior = loteAnterior.Descripcion;
                    }
                    
                }
            }
        }
        private void TransferirDatosDeVMAEntidad_CambioLote()
        {
            // Unlike TransferirDatosVM_Alta_CambioLote, this fills the shared
            // entidadPrincipal_CambioLote directly from the editors and leaves the origin lot
            // untouched.
            var vm = ObtenerVM_CambioLote();

            entidadPrincipal_CambioLote.Fecha = vm.Fecha;
            entidadPrincipal_CambioLote.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_CambioLote.Observaciones = vm.Obs;
            entidadPrincipal_CambioLote.ResponsableId = vm.ResponsableId;
            // LoteDestinoId is assigned even when null, clearing any previous destination.
            entidadPrincipal_CambioLote.LoteDestinoId = vm.LoteDestinoId;
            entidadPrincipal_CambioLote.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // The form VM has an animal id only while an animal is searched; a pending row is
            // removed after the controls were cleared, so none is set then.
            if (vm.AnimalId != null)
                entidadPrincipal_CambioLote.AnimalId = vm.AnimalId.Value;

                // Despite the indentation, only the AnimalId assignment belongs to the if above;
                // these editor writes always run and put back the ids just read from the same
                // editors.
                if (vm.AccionId.HasValue)
                    ucCargaCambioLote.sleAccion.EditValue = vm.AccionId;
                if (vm.RechazoId.HasValue)
                    ucCargaCambioLote.sleRechazo.EditValue = vm.RechazoId;
                if (vm.ResponsableId.HasValue)
                    ucCargaCambioLote.sleResponsable.EditValue = vm.ResponsableId;
                if (vm.LoteDestinoId.HasValue)
                    ucCargaCambioLote.sleLote.EditValue = vm.LoteDestinoId;
           
        }

        /*Tranferir Model a VM */
        private void LlenarVM_CambioLote(VM_CargasCambioLote vm, EventoCambioLote entidadOrigen, string[] columnasACargar)
        {
            // Any exception, for instance an unknown responsible id making the lookup below return
            // null, ends the method and leaves later fields and EntidadOrigen unset.
            try
            {


                // Each field is copied only when its column name appears in columnasACargar, so
                // fields for columns not listed stay at their defaults.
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

                // For the RP column the animal is reloaded into the shared bovino field when
                // AnimalId is positive, and its RP goes to the form-level rp field; bovino keeps
                // its previous value when the id is zero or less.
                if (columnasACargar.Contains("RP"))
                {
                    string RPLocal = null;

                    using (Model _context = new Model())
                    {
                        if (entidadOrigen.AnimalId > 0)
                            bovino = _context.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }

                    if (bovino != null)
                        rp = bovino.RP;
                    vm.RP = RPLocal;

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
                    // The responsible's name comes from the cached
                    // RepositorioParametros.Responsables list, not from the database.
                    if (entidadOrigen.ResponsableId > 0)
                    {
                        Responsable entidadAuxiliarResponsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = entidadAuxiliarResponsable.Nombre;

                    }

                }


                // Here EntidadOrigen receives the EventoCambioLote itself rather than a view
                // model, unlike the rows built elsewhere in this file.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception ex)
            {
                return;
            }
        }
        private void gvParcial_CambioLote_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void gvResultadosDeBusqueda_CambioLote_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void gcResultadosDeBusqueda_CambioLote_Click(object sender, EventArgs e)
        {
            // RowCount guards the read of the focused row on an empty grid.
            if (gvResultadosDeBusqueda_CambioLote.RowCount > 0)
            {
                object vpoEntidad = null;

                if ((VM_CargasCambioLote)gvResultadosDeBusqueda_CambioLote.GetFocusedRow() != null)
                {
                    vpoEntidad = ((VM_CargasCambioLote)gvResultadosDeBusqueda_CambioLote.GetFocusedRow()).EntidadOrigen;
                }
            }
        }

        private void gcResultadosDeBusqueda_CambioLote_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            // GetFocusedRow returns null on an empty grid, in which case entidad stays null when
            // nothing is focused.
            entidad = ((VM_CargasCambioLote)gvResultadosDeBusqueda_CambioLote.GetFocusedRow())?.EntidadOrigen;
            // The cast assumes EntidadOrigen is a VM_CargasCambioLote, which holds for rows given
            // self-references in this file.
            if (entidad != null)
            {
                VM_CargasCambioLote vmCargasCambioLote = (VM_CargasCambioLote)entidad;
                // The row's RP is written to teRP before BuscarAnimalConsulta runs, and bovino is
                // read only after that call returns.
                teRP.Text = vmCargasCambioLote.RP;
             BuscarAnimalConsulta();
               ConsultarRegistro(bovino);

            }

        }

        private void gvResultadosDeBusqueda_CambioLote_ColumnPositionChanged(object sender, EventArgs e)
        {

        }
    }
}
