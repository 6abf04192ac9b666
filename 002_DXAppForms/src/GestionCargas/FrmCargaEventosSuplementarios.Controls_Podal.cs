/*
 * Loads the EventoPodal records of a Carga into VM_CargasPodal rows on the main results grid, and
 * builds pending rows in a second grid from the ucCargaPodal editors. Pending rows are copied into
 * the main list only after ValidaCargaPodalAsync has run over them. Other methods copy values
 * between the view models, the editors and the shared entidadPrincipal_Podal. These methods share
 * the form fields listaEntidades_Podal, listaEntidadesParciales_Podal, entidadPrincipal_Podal and
 * bovino, so one method can see what another left in them. Each grid reload runs inside
 * BeginUpdate/EndUpdate with FocusedRowChanged detached, and the handler is then called once by
 * hand.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Negocio;
using DXApp.Forms.Eventos.UC;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios
    {
        /// <summary>
        /// Locks or unlocks the form's own header editors, then passes the same flag to both podal
        /// user controls. Any exception is swallowed, so a failure partway through leaves the
        /// editors that come after it in their previous state.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Podal(bool value)
        {
            try
            {
                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                this.sleResponsable.ReadOnly = value;

                this.ucCargaPodal.EstablecerControlesEnSoloLectura(value);
                this.ucCargaPodalMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Loads the rows of a Carga into the main grid and leaves the form read-only. A null carga
        /// keeps the previous idCarga and adds no rows, though the totals are still recomputed.
        /// </summary>
        public void EjecutarBusquedaConsulta_Podal(Carga carga)
        {
            if (carga != null) idCarga = carga.CargaId;

            // Detaching FocusedRowChanged while the list is filled stops the handler from running
            // for every row the grid focuses during the load. The single manual call after
            // EndUpdate then syncs the editors with the row that ends up focused.
            this.gcResultadosDeBusqueda_Podal.BeginUpdate();
            this.gvResultadosDeBusqueda_Podal.FocusedRowChanged -= gvResultadosDeBusqueda_Podal_FocusedRowChanged;

            // Only the field names of visible columns are passed on, and this order repeats in the
            // two Incluir methods below.
            var columnasACargar = gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarConsulta_Podal(this.listaEntidades_Podal, columnasACargar, carga);

            InicializarEstadoDeColumnas_Podal();

            this.gvResultadosDeBusqueda_Podal.FocusedRowChanged += gvResultadosDeBusqueda_Podal_FocusedRowChanged;
            this.gcResultadosDeBusqueda_Podal.EndUpdate();

            gvResultadosDeBusqueda_Podal_FocusedRowChanged(this, null);
            EstablecerControlesEnSoloLectura_Podal(true);
        }

        /// <summary>
        /// The IBindingList must really be a BindingList&lt;VM_CargasPodal&gt;. Otherwise the cast
        /// throws and the empty catch leaves the list untouched without reporting anything. Rows
        /// are appended, never cleared, so calling this twice for the same carga shows each event
        /// twice.
        /// </summary>
        public void BuscarConsulta_Podal(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasPodal> listEntidades = new List<VM_CargasPodal>();
                BindingList<VM_CargasPodal> listVM = (BindingList<VM_CargasPodal>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (Model context = new Model())
                    {
                        // All navigation properties are eager-loaded before ToList, because the
                        // loop reads them after the query has run and the context is disposed once
                        // the using block ends.
                        var query = context.Podales.Include(x => x.Responsable).Include(x => x.Diagnostico).Include(x => x.Animal)
                            .Include(x => x.Medicamento).Include(x => x.AccionRechazo).Include(x => x.AccionRechazo.Rechazo).Include(x => x.AccionASeguir).Include(x => x.AccionASeguir.Accion).Where(x => x.CargaId == carga.CargaId).ToList();


                        foreach (EventoPodal eventoPodal in query)
                        {
                            VM_CargasPodal vm = new VM_CargasPodal();
                            // Events with no Animal are skipped entirely and produce no row.
                            if (eventoPodal.Animal != null)
                            {
                                // The identifier shown as RP falls back in order: RP, then
                                // Trazabilidad, then IdentificadorElectronico. If all three are
                                // null or empty, vm.RP keeps its default.
                                if (eventoPodal.Animal.RP != null && eventoPodal.Animal.RP != "")
                                    vm.RP = eventoPodal.Animal.RP;
                                else if (eventoPodal.Animal.Trazabilidad != null && eventoPodal.Animal.Trazabilidad != "")
                                    vm.RP = eventoPodal.Animal.Trazabilidad;
                                else if (eventoPodal.Animal.IdentificadorElectronico != null && eventoPodal.Animal.IdentificadorElectronico != "")
                                    vm.RP = eventoPodal.Animal.IdentificadorElectronico;
                                if (eventoPodal.Medicamento != null)
                                {
                                    vm.MedicamentoId = eventoPodal.MedicamentoId;
                                    vm.Medicamento = eventoPodal.Medicamento.Descripcion;
                                }
                                if (eventoPodal.Diagnostico != null)
                                {
                                    vm.DiagnosticoId = eventoPodal.DiagnosticoId;
                                    vm.Diagnostico = eventoPodal.Diagnostico.Descripcion;
                                }
                                if (eventoPodal.AccionASeguir != null && eventoPodal.AccionASeguir.Accion != null)
                                {
                                    vm.AccionId = eventoPodal.AccionASeguir.AccionId;
                                    vm.Accion = eventoPodal.AccionASeguir.Accion.Detalle;
                                }
                                if (eventoPodal.AccionRechazo != null && eventoPodal.AccionRechazo.Rechazo != null)
                                {
                                    vm.RechazoId = eventoPodal.AccionRechazo.RechazoId;
                                    vm.Rechazo = eventoPodal.AccionRechazo.Rechazo.Detalle;
                                }
                                if (eventoPodal.CondicionCorporal != null)
                                    vm.CC = (double)eventoPodal.CondicionCorporal.Value;
                                vm.Observaciones = eventoPodal.Observaciones;
                                vm.Fecha = eventoPodal.Fecha;
                                if (eventoPodal.Responsable != null)
                                {
                                    vm.ResponsableId = eventoPodal.ResponsableId;
                                    vm.Responsable = eventoPodal.Responsable.Nombre;
                                }
                                // Estado 1 marks rows read back from the database. Rows built from
                                // the editors or the pending grid get Estado 0.
                                vm.Estado = 1;
                                // Contains relies on VM_CargasPodal's own equality to drop
                                // repeated rows within this batch.
                                if(!listEntidades.Contains(vm)) listEntidades.Add(vm);
                            }
                        }
                    }
                }
                foreach (VM_CargasPodal item in listEntidades)
                {
                    // A row with no EntidadOrigen points at itself.
                    // AgregarPendientesAPrincipal_Podal later reads EntidadOrigen as a
                    // VM_CargasPodal.
                    if (item.EntidadOrigen == null)
                    {
                        item.EntidadOrigen = item;
                    }
                    listVM.Add(item);
                }
                // Totals are recomputed even when no carga was given or nothing was added.
                PonerTotales_Podal();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Moves the current editor values into the pending list.
        /// </summary>
        private void CargarEnPendientes_Podal()
        {
            AgregarAnimalAPendiente_Podal();
        }

        /// <summary>
        /// Moves every pending row into the main grid. Because the method is async void, its caller
        /// cannot await it. The continuation after await resumes on the UI thread through the
        /// WinForms synchronization context, so the grid calls after it are still made on the UI
        /// thread. Unlike EjecutarBusquedaConsulta_Podal, it does not switch the editors to
        /// read-only.
        /// </summary>
        private async void IncluirAnimalesPendientes_Podal()
        {
            this.gcResultadosDeBusqueda_Podal.BeginUpdate();
            this.gvResultadosDeBusqueda_Podal.FocusedRowChanged -= gvResultadosDeBusqueda_Podal_FocusedRowChanged;

            var columnasACargar = gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarPendientesAPrincipal_Podal(listaEntidades_Podal);
            InicializarEstadoDeColumnas_Podal();

            this.gvResultadosDeBusqueda_Podal.FocusedRowChanged += gvResultadosDeBusqueda_Podal_FocusedRowChanged;
            this.gcResultadosDeBusqueda_Podal.EndUpdate();

            gvResultadosDeBusqueda_Podal_FocusedRowChanged(this, null);

        }
        /// <summary>
        /// Same reload sequence as IncluirAnimalesPendientes_Podal, but it awaits
        /// AgregarSeleccionadosAPrincipal_Podal and passes it the visible column field names.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Podal()
        {
            this.gcResultadosDeBusqueda_Podal.BeginUpdate();
            this.gvResultadosDeBusqueda_Podal.FocusedRowChanged -= gvResultadosDeBusqueda_Podal_FocusedRowChanged;
            var columnasACargar = gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarSeleccionadosAPrincipal_Podal(listaEntidades_Podal, columnasACargar);

            InicializarEstadoDeColumnas_Podal();

            this.gvResultadosDeBusqueda_Podal.FocusedRowChanged += gvResultadosDeBusqueda_Podal_FocusedRowChanged;
            this.gcResultadosDeBusqueda_Podal.EndUpdate();

            gvResultadosDeBusqueda_Podal_FocusedRowChanged(this, null);

        }
        /// <summary>
        /// In individual mode, adds one pending row built from the editors. In any other mode, it
        /// only fixes EntidadOrigen and rebinds the pending grid.
        /// </summary>
        private void AgregarAnimalAPendiente_Podal()
        {
            try
            {
                if (this.rbIndividual.Checked)
                {

                    VM_CargasPodal vm = new VM_CargasPodal();
                    TransferirDatosVM_Alta_Podal(vm);

                    // A new row goes in at index 0 unless an equal row is already there or
                    // BuscarEnListaParcial_Podal finds a match. That search uses the raw
                    // teRP.Text, while vm.RP holds the trimmed text, or null when the text is
                    // blank.
                    if (!listaEntidadesParciales_Podal.Contains(vm) && !BuscarEnListaParcial_Podal(teRP.Text, vm.Fecha))
                        listaEntidadesParciales_Podal.Insert(0, vm);
                }
                foreach (VM_CargasPodal itemVM in listaEntidadesParciales_Podal)
                {
                    if (itemVM.EntidadOrigen == null)
                    {
                        itemVM.EntidadOrigen = itemVM;
                    }
                }
                // Setting DataSource to null first forces the grid to rebind even though the same
                // list instance is assigned again.
                this.gridControlParcial_Podal.DataSource = null;
                this.gridControlParcial_Podal.DataSource = listaEntidadesParciales_Podal;
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Copies each pending grid row into a fresh VM_CargasPodal, validates the batch, and
        /// appends it to the main list. The pending list itself is not emptied here.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Podal(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasPodal> listEntidades = new List<VM_CargasPodal>();
                BindingList<VM_CargasPodal> listVM = (BindingList<VM_CargasPodal>)listaDeEntidadesGenerica;

                // Data row handles run from 0 to DataRowCount - 1, so this visits the pending rows
                // in their current grid order, including sorting and filtering.
                for (int i = 0; i < gvParcial_Podal.DataRowCount; i++)
                {
                    object fila = ((VM_CargasPodal)gvParcial_Podal.GetRow(i)).EntidadOrigen;
                    if (fila != null)
                    {
                        VM_CargasPodal entidad = new VM_CargasPodal();
                        // EntidadOrigen is cast back to VM_CargasPodal. If it holds any other
                        // type, the cast throws and the catch abandons the whole batch before
                        // anything is added.
                        VM_CargasPodal filaSeleccionada = (VM_CargasPodal)fila;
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
                        // Like the editor-built rows, these copies get origin 1 and Estado 0.
                        // CodigoValidacion and ErrorValidacion are not copied and are left for
                        // ValidaCargaPodalAsync to fill.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;
                        // A row is skipped if it duplicates one already in this batch, or if
                        // BuscarEnLista_Podal finds its RP and Fecha in the main list. For
                        // example, two pending rows for the same RP on the same day yield only the
                        // first.
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Podal(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }

                // Validation is awaited before the rows reach listVM, so the grid never shows an
                // unvalidated pending row.
                await ValidaCargaPodalAsync(listEntidades);

                foreach (VM_CargasPodal entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                gcResultadosDeBusqueda_Podal.RefreshDataSource();
                // Same null-then-reassign rebind as in AgregarAnimalAPendiente_Podal, this time
                // for the main grid.
                this.gcResultadosDeBusqueda_Podal.DataSource = null;
                this.gcResultadosDeBusqueda_Podal.DataSource = listVM;
                this.gvResultadosDeBusqueda_Podal.RefreshData();
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Reads the editor values into a VMUnico_Podal. RP comes from the form's teRP, while every
        /// other value, including the notes, comes from ucCargaPodal's own editors.
        /// </summary>
        private VMUnico_Podal ObtenerVM_Podal()
        {
            VMUnico_Podal vm = new VMUnico_Podal();
            // Blank or whitespace-only RP text becomes null rather than an empty string.
            vm.RP = String.IsNullOrEmpty(this.teRP.Text.Trim()) ? null : this.teRP.Text.Trim();
            // With no date chosen, Fecha falls back to 1 January 1950. Because day and month are
            // both 01, the parse gives that date under either day-first or month-first culture
            // order.
            if (this.ucCargaPodal.deFecha.EditValue != null && this.ucCargaPodal.deFecha.Text != "")
                vm.Fecha = this.ucCargaPodal.deFecha.DateTime.Date;
            else
                vm.Fecha = DateTime.Parse("01/01/1950");
            // Each lookup editor is read the same way. A non-empty EditValue is parsed as the int
            // id and the editor's display text becomes the name. A value that is not an integer
            // makes int.Parse throw, and nothing in this method catches it.
            if (this.ucCargaPodal.sleResponsable.EditValue != null && this.ucCargaPodal.sleResponsable.EditValue.ToString() != "")
            {
                vm.ResponsableId = int.Parse(this.ucCargaPodal.sleResponsable.EditValue.ToString());
                vm.Responsable = this.ucCargaPodal.sleResponsable.Text;
            }
            if (this.ucCargaPodal.sleDiagnosticos.EditValue != null && this.ucCargaPodal.sleDiagnosticos.EditValue.ToString() != "")
            {
                vm.DiagnosticoId = int.Parse(this.ucCargaPodal.sleDiagnosticos.EditValue.ToString());
                vm.Diagnostico = this.ucCargaPodal.sleDiagnosticos.Text;
            }
            if (this.ucCargaPodal.sleMedicamento.EditValue != null && this.ucCargaPodal.sleMedicamento.EditValue.ToString() != "")
            {
                vm.MedicamentoId = int.Parse(this.ucCargaPodal.sleMedicamento.EditValue.ToString());
                vm.Medicamento = this.ucCargaPodal.sleMedicamento.Text;
            }
            if (this.ucCargaPodal.sleAccion.EditValue != null && this.ucCargaPodal.sleAccion.EditValue.ToString() != "")
            {
                vm.AccionId = int.Parse(this.ucCargaPodal.sleAccion.EditValue.ToString());
                vm.Accion = this.ucCargaPodal.sleAccion.Text;
            }
            if (this.ucCargaPodal.sleRechazo.EditValue != null && this.ucCargaPodal.sleRechazo.EditValue.ToString() != "")
            {
                vm.RechazoId = int.Parse(this.ucCargaPodal.sleRechazo.EditValue.ToString());
                vm.Rechazo = this.ucCargaPodal.sleRechazo.Text;
            }
            // CC parses the displayed text with the current culture, not EditValue. It stays null
            // only when EditValue is null.
            vm.CC = this.ucCargaPodal.seCondicionCorporal.EditValue != null ? (double?)double.Parse(this.ucCargaPodal.seCondicionCorporal.Text) : null;
            vm.Obs = this.ucCargaPodal.meNotas.Text;
            return vm;
        }
        /// <summary>
        /// Copies a grid row into entidadPrincipal_Podal before saving. Establishment and user
        /// always come from the current session, FechaActualizacion is today's date without time,
        /// and LactanciaId is always cleared at the end.
        /// </summary>
        private void TransferirEntidadAGuardar_Podal(VM_CargasPodal vm)
        {
            entidadPrincipal_Podal.Fecha = vm.Fecha;
            entidadPrincipal_Podal.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Podal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Podal.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal_Podal.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Podal.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Podal.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Podal.Observaciones = vm.Observaciones;
            entidadPrincipal_Podal.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Podal.CondicionCorporal = vm.CC;
            entidadPrincipal_Podal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Podal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            using (Model context = new Model())
            {
                if (vm.AnimalId.HasValue)
                {
                    // This overwrites the shared bovino field, setting it to null when no animal
                    // matches. TransferirDatosVM_Alta_Podal and TransferirDatosDeVMAEntidad_Podal
                    // read bovino later. If no animal is found, entidadPrincipal_Podal keeps
                    // whatever AnimalId it already had.
                    bovino = context.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == vm.AnimalId).FirstOrDefault();
                    if (bovino != null)
                    {
                        entidadPrincipal_Podal.AnimalId = bovino.AnimalId;
                    }
                }
            }
            entidadPrincipal_Podal.LactanciaId = null;
        }

        /// <summary>
        /// Loads a grid row into entidadPrincipal_Podal and the rp field, then pushes the row's
        /// lookup ids back into the ucCargaPodal editors. Null ids leave those editors showing
        /// their previous selection.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Podal(VM_CargasPodal vm)
        {
            this.rp = vm.RP;
            entidadPrincipal_Podal.Fecha = vm.Fecha;
            entidadPrincipal_Podal.Observaciones = vm.Observaciones;
            entidadPrincipal_Podal.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Podal.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Podal.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Podal.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Podal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Podal.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal_Podal.CondicionCorporal = vm.CC;
            entidadPrincipal_Podal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Podal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // AnimalId is copied only when vm.AnimalId has a value.
            if (vm.AnimalId.HasValue) entidadPrincipal_Podal.AnimalId = vm.AnimalId.Value;
            entidadPrincipal_Podal.OrigenEntradaEventoId = vm.OrigenCargaId;
            if (vm.AccionId != null) this.ucCargaPodal.sleAccion.EditValue = vm.AccionId;
            if (vm.RechazoId != null) this.ucCargaPodal.sleRechazo.EditValue = vm.RechazoId;
            if (vm.MedicamentoId != null) this.ucCargaPodal.sleMedicamento.EditValue = vm.MedicamentoId;
            if (vm.ResponsableId != null) this.ucCargaPodal.sleResponsable.EditValue = vm.ResponsableId;
            if (vm.DiagnosticoId != null) this.ucCargaPodal.sleDiagnosticos.EditValue = vm.DiagnosticoId;
        }

        /// <summary>
        /// Fills a new row from the editors, with origin 1 and Estado 0, the same values as pending
        /// rows. AnimalId is only set from bovino, whatever an earlier lookup last left there. When
        /// bovino is null, AnimalId stays unset.
        /// </summary>
        private void TransferirDatosVM_Alta_Podal(VM_CargasPodal entidadPrincipal)
        {
            var vm = ObtenerVM_Podal();
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal.Medicamento = vm.Medicamento;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            entidadPrincipal.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal.Diagnostico = vm.Diagnostico;
            entidadPrincipal.AccionId = vm.AccionId;
            entidadPrincipal.Accion = vm.Accion;
            entidadPrincipal.RechazoId = vm.RechazoId;
            entidadPrincipal.Rechazo = vm.Rechazo;
            entidadPrincipal.CC = vm.CC;
            entidadPrincipal.Observaciones = vm.Obs;
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;
            if (bovino != null) entidadPrincipal.AnimalId = bovino.AnimalId;
        }

        /// <summary>
        /// Writes the editor values straight into entidadPrincipal_Podal without a view-model step.
        /// AnimalId is set only when bovino is set.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Podal()
        {
            var vm = ObtenerVM_Podal();
            entidadPrincipal_Podal.CondicionCorporal = vm.CC;
            entidadPrincipal_Podal.Fecha = vm.Fecha;
            // EstablecimientoId comes from the current establishment.
            entidadPrincipal_Podal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Podal.Observaciones = vm.Obs;
            entidadPrincipal_Podal.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Podal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Podal.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal_Podal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            if (bovino != null) entidadPrincipal_Podal.AnimalId = bovino.AnimalId;
        }

        /// <summary>
        /// Fills a view model from an EventoPodal, touching only fields whose names appear in
        /// columnasACargar. Callers pass the visible grid columns, so hidden columns stay unset.
        /// Here EntidadOrigen becomes the EventoPodal itself, not a view model.
        /// </summary>
        private void LlenarVM_Podal(VM_CargasPodal vm, EventoPodal entidadOrigen, string[] columnasACargar)
        {
            try
            {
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
                if (columnasACargar.Contains("RP"))
                {
                    // RP is resolved through a database lookup that stores the animal in the
                    // shared bovino field. vm.RP is then taken from bovino, so it is null when
                    // bovino is null.
                    string rpAnimal = null;
                    using (Model context = new Model())
                    {
                        // Comparing a null nullable id with > 0 gives false, so this test already
                        // excludes null before the != null check runs.
                        if (entidadOrigen.AnimalId > 0 && entidadOrigen.AnimalId != null)
                            bovino = context.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();

                    }
                    if (bovino != null) rpAnimal = bovino.RP;
                    vm.RP = rpAnimal;
                }
                if (columnasACargar.Contains("MedicamentoId"))
                {
                    // Names are resolved from the cached RepositorioParametros lists, and only the
                    // name is written to vm, not the id. The id must be in the cache: if
                    // FirstOrDefault returns null, the dereference throws, and the catch leaves
                    // the remaining columns unfilled.
                    if (entidadOrigen.MedicamentoId > 0 && entidadOrigen.MedicamentoId != null)
                    {
                        Medicamento medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                        vm.Medicamento = medicamento.Descripcion;
                    }
                }
                if (columnasACargar.Contains("DiagnosticoId"))
                {
                    if (entidadOrigen.DiagnosticoId > 0 && entidadOrigen.DiagnosticoId != null)
                    {
                        Diagnostico diagnosticos = RepositorioParametros.Diagnosticos.FirstOrDefault(e => e.DiagnosticoId == entidadOrigen.DiagnosticoId);
                        vm.Diagnostico = diagnosticos.Descripcion;
                    }
                }
                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }
                if (columnasACargar.Contains("CodigoValidacion"))
                {
                    // A null CodigoValidacion leaves the view model's code unset.
                    if (entidadOrigen.CodigoValidacion.HasValue)
                        vm.CodigoValidacion = entidadOrigen.CodigoValidacion.Value;
                }
                if (columnasACargar.Contains("ErrorValidacion"))
                {
                    vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
                }
                if (columnasACargar.Contains("ResponsableId"))
                {
                    // Same cache lookup as for Medicamento, with the same effect when an id is
                    // missing from the cache.
                    if (entidadOrigen.ResponsableId > 0 && entidadOrigen.ResponsableId != null)
                    {
                        Responsable responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsable.Nombre;
                    }
                }
                // An EntidadOrigen set earlier is kept, so refilling an existing row does not
                // replace its source.
                if(vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
