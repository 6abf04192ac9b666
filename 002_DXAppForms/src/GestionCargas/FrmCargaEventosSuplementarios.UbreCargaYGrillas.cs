/*
 * Loads, stages and maps Ubre events for a supplementary-events load form, moving data between the
 * database, the form's editors, two grids and view-model lists. BuscarConsulta_Ubre reads the
 * stored events of a Carga into the main results list. AgregarAnimalAPendiente_Ubre turns the
 * form's current input into a row in the partial (pending) grid, and
 * AgregarPendientesAPrincipal_Ubre copies each pending row into the main list after duplicate
 * checks and validation. The Transferir methods copy values among form controls, view models and
 * the shared entidadPrincipal_Ubre entity. Several of them read or overwrite the shared bovino
 * field, so the animal has to be looked up before a row is built from the form.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.UC;
using System.Collections.Generic;
using System;
using CDatos.DataModel;
using System.Windows.Forms;
using CDatos;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System.ComponentModel;
using System.Data.Entity;
using System.Threading.Tasks;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Metodos Carga Ubre

        /// <summary>
        /// Fills the bound list with the Ubre events stored for carga, each mapped to a
        /// VM_CargasUbre with Estado 1, then calls PonerTotales_Ubre. The list argument must really
        /// be a BindingList&lt;VM_CargasUbre&gt;, because it is cast to that type. A null carga
        /// adds nothing but still reaches PonerTotales_Ubre. Events without a loaded Animal are
        /// left out, so a carga with 5 events, one of them without an animal, adds 4 rows.
        /// </summary>
        public void BuscarConsulta_Ubre(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {

                // Rows are gathered here first and appended to the bound list only after the
                // context is disposed and all mapping is done.
                List<VM_CargasUbre> lista = new List<VM_CargasUbre>();
                var listVM = (BindingList<VM_CargasUbre>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    // The context lives only for this block; the view models built inside receive
                    // copied values rather than the entities themselves.
                    using (var context = new Model())
                    {
                        // Eager loading brings every related lookup in the same query, including
                        // the nested Rechazo and Accion records, so the mapping below can read
                        // those navigation properties directly.
                        var listaEntidades = context.Ubres.Include(x => x.Responsable)
                            .Include(x => x.Diagnostico)
                            .Include(x => x.Animal)
                            .Include(x => x.Medicamento)
                            .Include(x => x.AccionRechazo)
                            .Include(x => x.AccionRechazo.Rechazo)
                            .Include(x => x.AccionASeguir)
                            .Include(x => x.AccionASeguir.Accion)
                            .Where(x => x.CargaId == carga.CargaId).ToList();

                        foreach (var eventoOriginal in listaEntidades)
                        {
                            var vm_entidad = new VM_CargasUbre();

                            // Only events that reference an Animal produce a row; the whole
                            // mapping sits inside this check.
                            if (eventoOriginal.Animal != null)
                            {
                                #region RP
                                // The displayed RP falls back in order: RP, then Trazabilidad,
                                // then IdentificadorElectronico, each used only when non-empty.
                                // For an animal with an empty RP and Trazabilidad "123", the row
                                // shows "123"; if all three are empty, RP stays null.
                                if (eventoOriginal.Animal.RP != null && eventoOriginal.Animal.RP != "")
                                {
                                    vm_entidad.RP = eventoOriginal.Animal.RP;
                                }
                                else
                                {
                                    if (eventoOriginal.Animal.Trazabilidad != null && eventoOriginal.Animal.Trazabilidad != "")
                                    {
                                        vm_entidad.RP = eventoOriginal.Animal.Trazabilidad;
                                    }
                                    else
                                    {
                                        if (eventoOriginal.Animal.IdentificadorElectronico != null && eventoOriginal.Animal.IdentificadorElectronico != "")
                                        {
                                            vm_entidad.RP = eventoOriginal.Animal.IdentificadorElectronico;
                                        }
                                    }
                                }
                                #endregion

                                // Each lookup copies its Id together with its display text, and
                                // only when the navigation is loaded, so an Id without a loaded
                                // record leaves both fields unset.
                                if (eventoOriginal.Medicamento != null)
                                {
                                    vm_entidad.MedicamentoId = eventoOriginal.MedicamentoId;
                                    vm_entidad.Medicamento = eventoOriginal.Medicamento.Descripcion;
                                }
                                if (eventoOriginal.Diagnostico != null)
                                {
                                    vm_entidad.DiagnosticoId = eventoOriginal.DiagnosticoId;
                                    vm_entidad.Diagnostico = eventoOriginal.Diagnostico.Descripcion;
                                }
                                // Accion and Rechazo are reached through an intermediate record;
                                // the Id and text are copied only when both levels exist.
                                if (eventoOriginal.AccionASeguir != null)
                                {
                                    if (eventoOriginal.AccionASeguir.Accion != null)
                                    {
                                        vm_entidad.AccionId = eventoOriginal.AccionASeguir.AccionId;
                                        vm_entidad.Accion = eventoOriginal.AccionASeguir.Accion.Detalle;
                                    }
                                }
                                if (eventoOriginal.AccionRechazo != null)
                                {
                                    if (eventoOriginal.AccionRechazo.Rechazo != null)
                                    {
                                        vm_entidad.RechazoId = eventoOriginal.AccionRechazo.RechazoId;
                                        vm_entidad.Rechazo = eventoOriginal.AccionRechazo.Rechazo.Detalle;
                                    }
                                }
                                if (eventoOriginal.CondicionCorporal != null)
                                {

                                    // CondicionCorporal is copied only when present, converted to
                                    // double for the view model.
                                    vm_entidad.CC = (double)eventoOriginal.CondicionCorporal;
                                }
                                vm_entidad.Observaciones = eventoOriginal.Observaciones;
                                vm_entidad.Fecha = eventoOriginal.Fecha;
                                if (eventoOriginal.Responsable != null)
                                {
                                    vm_entidad.ResponsableId = eventoOriginal.ResponsableId;
                                    vm_entidad.Responsable = eventoOriginal.Responsable.Nombre;
                                }
                                // Rows read back from the database get Estado 1, while rows built
                                // from the form or from the pending grid get Estado 0.
                                vm_entidad.Estado = 1;

                                // Contains uses VM_CargasUbre's Equals, so what counts as a
                                // duplicate depends on that class.
                                if (!lista.Contains(vm_entidad))
                                    lista.Add(vm_entidad);
                            }
                        }
                    }
                }

                // Each row becomes its own EntidadOrigen when none is set; the double-click
                // handler reads that reference back to refill the form.
                foreach (VM_CargasUbre entidad in lista)
                {
                    if (entidad.EntidadOrigen == null)
                    {
                        entidad.EntidadOrigen = entidad;
                    }
                    listVM.Add(entidad);
                }
                // Runs even when carga is null, after all rows have been appended.
                PonerTotales_Ubre();
            }
            catch (Exception ex)
            {
            }
        }

        private void CargarEnPendientes_Ubre()
        {
            AgregarAnimalAPendiente_Ubre();
        }

        /// <summary>
        /// Moves the pending grid's rows into the main results grid. Grid updates are suspended and
        /// the focus handler is detached while rows are added and the grid is rebound, so focus
        /// changes during rebinding do not reach the handler. Afterwards the handler is invoked
        /// once with null event args, so it must not dereference e.
        /// </summary>
        private async void IncluirAnimalesPendientes_Ubre()
        {
            gcResultadosDeBusqueda_Ubre.BeginUpdate();
            gvResultadosDeBusqueda_Ubre.FocusedRowChanged -= gvResultadosDeBusqueda_Ubre_FocusedRowChanged;
            var columnasAMostrar = gvResultadosDeBusqueda_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();
            // The returned Task is awaited, so the rows are added and the grid rebound before the
            // column states are reset and EndUpdate runs.
            await AgregarPendientesAPrincipal_Ubre(listaEntidades_Ubre);
            InicializarEstadoDeColumnas_Ubre();
            gvResultadosDeBusqueda_Ubre.FocusedRowChanged += gvResultadosDeBusqueda_Ubre_FocusedRowChanged;
            gcResultadosDeBusqueda_Ubre.EndUpdate();
            gvResultadosDeBusqueda_Ubre_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Follows the same sequence as IncluirAnimalesPendientes_Ubre, but passes the field names
        /// of the currently visible columns to AgregarSeleccionadosAPrincipal_Ubre and awaits it
        /// before restoring the grid.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Ubre()
        {
            gcResultadosDeBusqueda_Ubre.BeginUpdate();
            gvResultadosDeBusqueda_Ubre.FocusedRowChanged -= gvResultadosDeBusqueda_Ubre_FocusedRowChanged;
            var columnasAMostrar = gvResultadosDeBusqueda_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();

            await AgregarSeleccionadosAPrincipal_Ubre(listaEntidades_Ubre, columnasAMostrar);

            InicializarEstadoDeColumnas_Ubre();
            gvResultadosDeBusqueda_Ubre.FocusedRowChanged += gvResultadosDeBusqueda_Ubre_FocusedRowChanged;
            gcResultadosDeBusqueda_Ubre.EndUpdate();
            gvResultadosDeBusqueda_Ubre_FocusedRowChanged(this, null);
        }

        //Cargo cuando cargo cada uno de las filas seteada para eso con gridVIew y gridControl
        private void AgregarAnimalAPendiente_Ubre()
        {

            try
            {

                // In individual mode, the form's current input becomes one new pending row,
                // inserted at index 0 so the newest entry comes first. It is skipped when an equal
                // row is already pending or BuscarEnListaParcial_Ubre returns true. That check
                // uses the raw teRP text and the row's date, while the row itself stores the
                // trimmed RP.
                if (rbIndividual.Checked == true)
                {
                    var entidadPrincipal = new VM_CargasUbre();
                    TransferirDatosVM_Alta_Ubre(entidadPrincipal);
                    if (!listaEntidadesParciales_Ubre.Contains(entidadPrincipal) && !BuscarEnListaParcial_Ubre(teRP.Text,entidadPrincipal.Fecha))
                        listaEntidadesParciales_Ubre.Insert(0, entidadPrincipal);
                }

                // Every pending row, including ones added earlier, becomes its own EntidadOrigen
                // if unset; AgregarPendientesAPrincipal_Ubre later copies values from that
                // reference.
                foreach (VM_CargasUbre entidad in listaEntidadesParciales_Ubre)
                {
                    if (entidad.EntidadOrigen == null)
                    {
                        entidad.EntidadOrigen = entidad;
                    }
                }
                
                // Clearing the DataSource before assigning the same list again makes the grid
                // rebind to it instead of keeping its previous binding.
                gridControlParcial_Ubre.DataSource = null;
                gridControlParcial_Ubre.DataSource = listaEntidadesParciales_Ubre;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies each pending grid row into a fresh VM_CargasUbre with OrigenCargaId 1 and Estado
        /// 0. It drops rows already gathered or reported by BuscarEnLista_Ubre for the same RP and
        /// date, validates, and appends the remaining rows to the main list. Rows are read through
        /// DataRowCount and GetRow, so they are taken in the view's current row order.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Ubre(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasUbre> listEntidades = new List<VM_CargasUbre>();
                var listVM = (BindingList<VM_CargasUbre>)listaDeEntidadesGenerica;

                for (var i = 0; i < gvParcial_Ubre.DataRowCount; i++)
                {
                    var fila = gvParcial_Ubre.GetRow(i);
                    // Values are copied from the row's EntidadOrigen, not from the displayed row;
                    // a row without one is skipped.
                    object EntidadOrigen = ((VM_CargasUbre)fila).EntidadOrigen;
                    if (EntidadOrigen != null)
                    {
                        // A new object is built, so the main list does not share instances with
                        // the pending list.
                        VM_CargasUbre entidad = new VM_CargasUbre();

                        var filaSeleccionada = (VM_CargasUbre)EntidadOrigen;
                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RP = filaSeleccionada.RP;
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;
                        entidad.AccionId = filaSeleccionada.AccionId;
                        entidad.Accion = filaSeleccionada.Accion;
                        entidad.MedicamentoId = filaSeleccionada.MedicamentoId;
                        entidad.Medicamento = filaSeleccionada.Medicamento;
                        entidad.RechazoId = filaSeleccionada.RechazoId;
                        entidad.Rechazo = filaSeleccionada.Rechazo;
                        entidad.CC = filaSeleccionada.CC;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.DiagnosticoId = filaSeleccionada.DiagnosticoId;
                        entidad.Diagnostico = filaSeleccionada.Diagnostico;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        // OrigenCargaId 1 is the same value that the form-entry path sets in
                        // TransferirDatosVM_Alta_Ubre.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;

                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Ubre(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                    // Validation runs inside the loop, once per pending row, each time over the
                    // whole list gathered so far. With 3 pending rows it runs 3 times, on lists of
                    // up to 3 items.
                    await ValidaCargaUbreAsync(listEntidades);
                }
                // Only rows accepted above reach the bound list, each pointing to itself through
                // EntidadOrigen.
                foreach (VM_CargasUbre entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }
                // The grid is refreshed, then rebound to the same list by clearing and reassigning
                // DataSource, and finally the view data is refreshed so the appended rows appear.
                gcResultadosDeBusqueda_Ubre.RefreshDataSource();

                gcResultadosDeBusqueda_Ubre.DataSource = null;
                gcResultadosDeBusqueda_Ubre.DataSource = listVM;
                gvResultadosDeBusqueda_Ubre.RefreshData();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads the Ubre editor controls into a VMUnico_Ubre. Each lookup editor yields an Id,
        /// parsed with int.Parse from EditValue's text, plus its display text; both are null when
        /// EditValue is null or its text is empty, and a non-numeric EditValue throws
        /// FormatException. A blank or whitespace-only RP becomes null; otherwise it is trimmed. An
        /// empty date falls back to 1 January 1950, which parses the same in day-first and
        /// month-first cultures because day and month are both 01. CC is parsed from the editor's
        /// Text with double.Parse under the current culture.
        /// </summary>
        private VMUnico_Ubre ObtenerVM_Ubre()
        {

            return new VMUnico_Ubre()
            {
                RP = String.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim(),
                Fecha = ucCargaUbre.deFecha.EditValue != null && ucCargaUbre.deFecha.Text != "" ? ucCargaUbre.deFecha.DateTime.Date : DateTime.Parse("01/01/1950"),
                ResponsableId = ucCargaUbre.sleResponsable.EditValue != null && ucCargaUbre.sleResponsable.EditValue.ToString() != "" ? (int?)int.Parse(ucCargaUbre.sleResponsable.EditValue.ToString()) : null,
                Responsable = ucCargaUbre.sleResponsable.EditValue != null && ucCargaUbre.sleResponsable.EditValue.ToString() != "" ? ucCargaUbre.sleResponsable.Text : null,
                DiagnosticoId = ucCargaUbre.sleDiagnosticos.EditValue != null && ucCargaUbre.sleDiagnosticos.EditValue.ToString() != "" ? (int?)int.Parse(ucCargaUbre.sleDiagnosticos.EditValue.ToString()) : null,
                Diagnostico = ucCargaUbre.sleDiagnosticos.EditValue != null && ucCargaUbre.sleDiagnosticos.EditValue.ToString() != "" ? ucCargaUbre.sleDiagnosticos.Text : null,
                MedicamentoId = ucCargaUbre.sleMedicamento.EditValue != null && ucCargaUbre.sleMedicamento.EditValue.ToString() != "" ? (int?)int.Parse(ucCargaUbre.sleMedicamento.EditValue.ToString()) : null,
                Medicamento = ucCargaUbre.sleMedicamento.EditValue != null && ucCargaUbre.sleMedicamento.EditValue.ToString() != "" ? ucCargaUbre.sleMedicamento.Text : null,

                AccionId = ucCargaUbre.sleAccion.EditValue != null && ucCargaUbre.sleAccion.EditValue.ToString() != "" ? (int?)int.Parse(ucCargaUbre.sleAccion.EditValue.ToString()) : null,
                Accion = ucCargaUbre.sleAccion.EditValue != null && ucCargaUbre.sleAccion.EditValue.ToString() != "" ? ucCargaUbre.sleAccion.Text : null,

                RechazoId = ucCargaUbre.sleRechazo.EditValue != null && ucCargaUbre.sleRechazo.EditValue.ToString() != "" ? (int?)int.Parse(ucCargaUbre.sleRechazo.EditValue.ToString()) : null,
                Rechazo = ucCargaUbre.sleRechazo.EditValue != null && ucCargaUbre.sleRechazo.EditValue.ToString() != "" ? ucCargaUbre.sleRechazo.Text : null,


                CC = ucCargaUbre.seCondicionCorporal.EditValue != null ? (double?)double.Parse(ucCargaUbre.seCondicionCorporal.Text) : null,
                Obs = ucCargaUbre.meNotas.Text,

            };
        }

        /// <summary>
        /// Copies a view-model row into the shared entidadPrincipal_Ubre for saving, stamping
        /// FechaActualizacion with today's date without time and setting the current establishment
        /// and user. The animal is reloaded from the database, with its Lactancias, into the shared
        /// bovino field, replacing whatever that field held. LactanciaId is cleared at the end
        /// whatever the animal is.
        /// </summary>
        private void TransferirEntidadAGuardar_Ubre(VM_CargasUbre vm)
        {
            entidadPrincipal_Ubre.Fecha = vm.Fecha;

            entidadPrincipal_Ubre.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Ubre.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Ubre.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal_Ubre.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Ubre.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Ubre.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Ubre.Observaciones = vm.Observaciones;
            // The row's OrigenCargaId becomes the entity's OrigenEntradaEventoId.
            entidadPrincipal_Ubre.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Ubre.CondicionCorporal = vm.CC;
            entidadPrincipal_Ubre.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Ubre.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            using (var context = new Model())
            {
                var animalId = vm.AnimalId;
                // If vm.AnimalId is null or no animal is found, AnimalId is cleared on
                // entidadPrincipal_Ubre.
                bovino = context.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == vm.AnimalId).FirstOrDefault();
                entidadPrincipal_Ubre.AnimalId = bovino?.AnimalId;
            }
            entidadPrincipal_Ubre.LactanciaId = null;
        }

        /// <summary>
        /// Loads a row into both the shared entity and the form: fields go to entidadPrincipal_Ubre
        /// and rp, and lookup Ids go into the Ubre editors. Unlike TransferirEntidadAGuardar_Ubre,
        /// AnimalId is copied as is, without a database lookup, and bovino is left untouched.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Ubre(VM_CargasUbre vm)
        {
            rp = vm.RP;
            entidadPrincipal_Ubre.Fecha = vm.Fecha;
            entidadPrincipal_Ubre.Observaciones = vm.Observaciones;
            entidadPrincipal_Ubre.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Ubre.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Ubre.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Ubre.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Ubre.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Ubre.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal_Ubre.CondicionCorporal = vm.CC;
            entidadPrincipal_Ubre.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Ubre.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal_Ubre.AnimalId = vm.AnimalId;
            entidadPrincipal_Ubre.OrigenEntradaEventoId = vm.OrigenCargaId;

            // Editors are set only for non-null Ids, so a null Id leaves that editor showing its
            // previous value instead of clearing it.
            if (vm.AccionId != null)
            { ucCargaUbre.sleAccion.EditValue = vm.AccionId; }
            if (vm.RechazoId != null)
            {
                ucCargaUbre.sleRechazo.EditValue = vm.RechazoId;
            }
            if (vm.DiagnosticoId != null)
            {
                ucCargaUbre.sleDiagnosticos.EditValue = vm.DiagnosticoId;
            }
            if (vm.MedicamentoId != null)
            {
                ucCargaUbre.sleMedicamento.EditValue = vm.MedicamentoId;
            }
            if (vm.ResponsableId != null)
            {
                ucCargaUbre.sleResponsable.EditValue = vm.ResponsableId;
            }
        }

        /// <summary>
        /// Fills a new row from the form through ObtenerVM_Ubre and marks it OrigenCargaId 1 and
        /// Estado 0. AnimalId comes from the shared bovino field, not from RP, so bovino must
        /// already hold the animal matching teRP. If bovino is null, AnimalId keeps the view
        /// model's default.
        /// </summary>
        private void TransferirDatosVM_Alta_Ubre(VM_CargasUbre entidadPrincipal)
        {
            VMUnico_Ubre entidadVMPrincipal = ObtenerVM_Ubre();
            entidadPrincipal.RP = entidadVMPrincipal.RP;
            entidadPrincipal.Fecha = entidadVMPrincipal.Fecha;
            entidadPrincipal.MedicamentoId = entidadVMPrincipal.MedicamentoId;
            entidadPrincipal.Medicamento = entidadVMPrincipal.Medicamento;
            entidadPrincipal.ResponsableId = entidadVMPrincipal.ResponsableId;
            entidadPrincipal.Responsable = entidadVMPrincipal.Responsable;
            entidadPrincipal.DiagnosticoId = entidadVMPrincipal.DiagnosticoId;
            entidadPrincipal.Diagnostico = entidadVMPrincipal.Diagnostico; ;
            entidadPrincipal.AccionId = entidadVMPrincipal.AccionId;
            entidadPrincipal.Accion = entidadVMPrincipal.Accion;
            entidadPrincipal.RechazoId = entidadVMPrincipal.RechazoId;
            entidadPrincipal.Rechazo = entidadVMPrincipal.Rechazo;
            entidadPrincipal.CC = entidadVMPrincipal.CC;
            // VMUnico_Ubre calls the notes Obs; here they become Observaciones.
            entidadPrincipal.Observaciones = entidadVMPrincipal.Obs;
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;
            if (bovino != null)
                entidadPrincipal.AnimalId = bovino.AnimalId;

        }

        /// <summary>
        /// Writes the form's current values onto the shared entidadPrincipal_Ubre without building
        /// a row. Only CC, date, establishment, notes, responsible, medicine, diagnosis and user
        /// are written, plus the animal when bovino is set; other fields keep whatever earlier
        /// transfers left.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Ubre()
        {
            VMUnico_Ubre entidadVMPrincipal = ObtenerVM_Ubre();
            entidadPrincipal_Ubre.CondicionCorporal = entidadVMPrincipal.CC;
            entidadPrincipal_Ubre.Fecha = entidadVMPrincipal.Fecha;
            // EstablecimientoId comes from RepositorioParametros.EstablecimientoActual, as in
            // the other mappers.
            entidadPrincipal_Ubre.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Ubre.Observaciones = entidadVMPrincipal.Obs;
            entidadPrincipal_Ubre.ResponsableId = entidadVMPrincipal.ResponsableId;
            entidadPrincipal_Ubre.MedicamentoId = entidadVMPrincipal.MedicamentoId;
            entidadPrincipal_Ubre.DiagnosticoId = entidadVMPrincipal.DiagnosticoId;
            entidadPrincipal_Ubre.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            if (bovino != null)
                entidadPrincipal_Ubre.AnimalId = bovino.AnimalId;
        }

        /// <summary>
        /// Maps an EventoUbre onto a view model column by column, filling each field only when its
        /// name appears in columnasACargar. For columnasACargar {"Fecha", "RP"}, only the date and
        /// the RP are set, plus EntidadOrigen. An exception at any step stops the mapping there and
        /// is discarded, leaving the later columns unset.
        /// </summary>
        private void LlenarVM_Ubre(VM_CargasUbre vm, CDatos.DataModel.EventoUbre entidadOrigen, string[] columnasACargar)
        {
            try
            {
                if (columnasACargar.Contains("Fecha"))
                {
                    vm.Fecha = entidadOrigen.Fecha;
                }
                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = (int)entidadOrigen.AnimalId;

                }
                // RP needs a database lookup. The animal found is stored in the shared bovino
                // field, which is reassigned only when AnimalId is greater than 0, and its RP is
                // then copied.
                if (columnasACargar.Contains("RP"))
                {
                    string RP = null;
                    using (var context = new Model())
                    {
                        if (entidadOrigen.AnimalId > 0)
                            bovino = context.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }
                    if (bovino != null)
                        RP = bovino.RP;

                    vm.RP = RP;
                }
                // Lookup texts come from the cached lists in RepositorioParametros rather than the
                // database. Only the display text is set here, not the Id, and Ids of 0 or below
                // leave the text unset.
                if (columnasACargar.Contains("MedicamentoId"))
                {
                    if (entidadOrigen.MedicamentoId > 0)
                    {
                        var medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                        vm.Medicamento = medicamento.Descripcion;
                    }
                }
                if (columnasACargar.Contains("DiagnosticoId"))
                {
                    if (entidadOrigen.DiagnosticoId > 0)
                    {
                        var diagnostico = RepositorioParametros.Diagnosticos.FirstOrDefault(e => e.DiagnosticoId == entidadOrigen.DiagnosticoId);
                        vm.Diagnostico = diagnostico.Descripcion;
                    }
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
                    if (entidadOrigen.ResponsableId > 0)
                    {
                        var responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsable.Nombre;
                    }
                }
                // Unlike the other loaders, this one stores the EventoUbre entity itself as
                // EntidadOrigen, and only when none was assigned.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }

            }
            catch (Exception ex)
            {
            }
        }
        #endregion


        private void gvParcial_Ubre_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void gvResultadosDeBusqueda_Ubre_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_Ubre_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Ubre.RowCount > 0)
            {
                object EntidadOrigen = null;
                EntidadOrigen = (VM_CargasUbre)gvResultadosDeBusqueda_Ubre.GetFocusedRow();
                if (EntidadOrigen != null)
                {
                    EntidadOrigen = ((VM_CargasUbre)gvResultadosDeBusqueda_Ubre.GetFocusedRow()).EntidadOrigen;
                }
            }
        }

        /// <summary>
        /// Puts the double-clicked row back into the form. The RP of the row's EntidadOrigen goes
        /// into teRP, then BuscarAnimalConsulta runs, and ConsultarRegistro receives whatever
        /// bovino holds after that call. With no focused row, or a row without EntidadOrigen, the
        /// form is left unchanged.
        /// </summary>
        private void gcResultadosDeBusqueda_Ubre_DoubleClick(object sender, EventArgs e)
        {
            object EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasUbre)gvResultadosDeBusqueda_Ubre.GetFocusedRow())?.EntidadOrigen;


            if (EntidadOrigen != null)
            {
                var filaSeleccionada = (VM_CargasUbre)EntidadOrigen;

                teRP.Text = filaSeleccionada.RP;

                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }

        private void gvResultadosDeBusqueda_Ubre_ColumnPositionChanged(object sender, EventArgs e)
        {

        }
    }
}
