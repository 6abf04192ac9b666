/*
 * Runs the Desparacitado event load inside the form: it configures the form for the event, turns
 * animals picked in bulk or queued one by one into view-model rows, and appends them to the main
 * list after validation. It can also reload the events of an existing load from the database and
 * show them read-only. The code shares the main list listaEntidades_Desparacitado, the pending
 * list listaEntidadesParciales_Desparacitado and form fields such as agregaRango, estaEditando,
 * idCarga, entidadPrincipal_Desparacitado and bovino. Grid refreshes follow one pattern: suspend
 * the grid, detach FocusedRowChanged, load, reattach, then run the handler once by hand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos.DataModel;
using CDatos;
using Negocio.Clases;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DXApp.Forms.Eventos.UC;
using Conexion;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        #region Desparacitado

        /// <summary>
        /// Bulk "next" step: it validates the load date, fills the main list from the animals
        /// selected in gridView1 and moves the user to the detail tab. An empty date makes it
        /// return silently without setting an error.
        /// </summary>
        private void SiguienteMasivo_Desparacitado()
        {
            //Validar que se ingrese la Fecha de carga.
            dxErrorProvider.SetError(deFechaCarga, "");
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {

                // If ValidarFecha returns false, the error is set and the method stops, leaving
                // the lists and tabs unchanged.
                if (!Negocio.Clases.Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga,
                        "La fecha de carga no puede ser superior a hoy.");

                    return;
                }

                // With agregaRango true, earlier rows stay and the new selection is appended;
                // otherwise the selection replaces them.
                if (!agregaRango)
                    listaEntidades_Desparacitado.Clear();

                // This call is async void, so the lines below run as soon as it reaches its first
                // await, not after the rows have been added.
                IncluirAnimalesSeleccionados_Desparacitado();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;

                rbTodos.Enabled = false;
                rbConError.Enabled = false;
                estaEditando = true;
                // Reset so the next bulk step replaces the list again unless agregaRango is set
                // once more.
                agregaRango = false;

                // The pending list is emptied, and the DataSource is set to null and back to force
                // the partial grid to rebind to the now empty list.
                listaEntidadesParciales_Desparacitado.Clear();
                gridControlParcial_Desparacitado.DataSource = null;
                gridControlParcial_Desparacitado.DataSource = listaEntidadesParciales_Desparacitado;
                PonerTotales_Desparacitado();
            }
        }

        /// <summary>
        /// Builds one row per selected gridView1 row whose VM_Animal.EntidadOrigen is set, using
        /// the shared values of the bulk control, and appends the validated rows to the main list.
        /// Any exception, including a failed cast or parse, is shown in a message box, and the rows
        /// built so far are not added.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Desparacitado(IBindingList listaDeEntidadesGenerica,
            string[] columnasACargar)
        {
            try
            {
                List<VM_CargasDesparacitado> listEntidades = new List<VM_CargasDesparacitado>();
                BindingList<VM_CargasDesparacitado> listVM = (BindingList<VM_CargasDesparacitado>)listaDeEntidadesGenerica;

                string rp = null;
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i) == true)
                    {
                        // The grid row must be a GestionAnimales.VM_Animal and its EntidadOrigen
                        // an Animal; otherwise the casts throw.
                        object fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;

                        if (fila != null)
                        {
                            VM_CargasDesparacitado entidad = new VM_CargasDesparacitado();
                            Animal filaSeleccionada = (Animal)fila;

                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;
                            if (ucCargaDesparacitadoMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable =
                                    ucCargaDesparacitadoMasivo.sleResponsable.Text;
                                // EditValue must hold an integer id whenever the text is not
                                // empty. Otherwise int.Parse throws and the catch below drops
                                // the whole selection and shows the error.
                                entidad.ResponsableId = int.Parse(ucCargaDesparacitadoMasivo.sleResponsable.EditValue.ToString());
                            }

                            // Each lookup follows the same pairing as above: empty text leaves
                            // both the name and the id unset, and non-empty text needs an integer
                            // EditValue.
                            if (ucCargaDesparacitadoMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion =
                                    ucCargaDesparacitadoMasivo.sleAccion.Text;
                                entidad.AccionId = int.Parse(ucCargaDesparacitadoMasivo.sleAccion.EditValue.ToString());
                            }

                            if (ucCargaDesparacitadoMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento =
                                    ucCargaDesparacitadoMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = int.Parse(ucCargaDesparacitadoMasivo.sleMedicamento.EditValue.ToString());
                            }

                            if (ucCargaDesparacitadoMasivo.sleLote.Text != "")
                            {
                                entidad.LoteNuevo =
                                    ucCargaDesparacitadoMasivo.sleLote.Text;
                                entidad.LoteDestinoId = int.Parse(ucCargaDesparacitadoMasivo.sleLote.EditValue.ToString());
                            }

                            if (ucCargaDesparacitadoMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo =
                                    ucCargaDesparacitadoMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(ucCargaDesparacitadoMasivo.sleRechazo.EditValue.ToString());
                            }

                            // CC is parsed from the editor's Text with double.Parse, so it follows
                            // the current culture's number format.
                            if (ucCargaDesparacitadoMasivo.seCondicionCorporal.EditValue != null)
                                entidad.CC = double.Parse(ucCargaDesparacitadoMasivo.seCondicionCorporal.Text);
                            // Only the date part is kept. The duplicate check below compares RP
                            // and this date, so two selections on the same day count as the same
                            // event.
                            entidad.Fecha =
                                ucCargaDesparacitadoMasivo.deFecha.DateTime.Date;
                            entidad.Observaciones =
                                ucCargaDesparacitadoMasivo.meNotas.Text;
                            // The bulk path marks rows with Estado 0 and OrigenCargaId 2. The
                            // pending path uses OrigenCargaId 1, and rows read from the database
                            // get Estado 1.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;
                            // Skips a row already in this batch (by the type's Equals) or one
                            // whose RP and date are already in the main list.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_Desparacitado(entidad.RP, entidad.Fecha))
                                listEntidades.Add(entidad);
                        }
                    }
                }

                // Validation is awaited on the new batch only, before any of its rows reaches
                // listVM.
                await ValidaCargaDesparacitadoAsync(listEntidades);

                foreach (VM_CargasDesparacitado entidadOrigen in listEntidades)
                {

                    // Each row points to itself as EntidadOrigen, the same shape the other loading
                    // paths give their rows.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                gcResultadosDeBusqueda_Desparacitado.RefreshDataSource();
                gcResultadosDeBusqueda_Desparacitado.DataSource = null;
                gcResultadosDeBusqueda_Desparacitado.DataSource = listVM;
                gvResultadosDeBusqueda_Desparacitado.RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al agregar los animales seleccionados: " + ex.Message);
            }
        }

        /// <summary>
        /// Public entry that prepares the form for a Desparacitado load.
        /// </summary>
        public void PrepararParaCargaDesparacitado()
        {
            ConfiguraCargaDesparacitado();
        }

        /// <summary>
        /// Sets the title and locks the event selector to the matching entity type. For a new load
        /// it resolves idCarga, reads the animal search filter and disables the individual control
        /// and the add button.
        /// </summary>
        private void ConfiguraCargaDesparacitado()
        {
            lcTitulo.Text = "Desparacitado";
            // buscar la necesidad de carga para este evento
            var necesidad = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino
                .Where(x => x.ValorReferencia == 6).FirstOrDefault();
            // If no entity type matches, the selector stays editable and keeps its value.
            if (necesidad != null)
            {
                sleEvento.EditValue = necesidad.Id;
                sleEvento.ReadOnly = true; // desactivar el control
            }

            // For a new load, BuscarCarga gets the current date, load type, idCarga and
            // establishment id, and its result replaces idCarga.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga,
                    Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            using (Model context = new Model())
            {
                // FirstOrDefault leaves filtro null when no filter row matches these class names.
                filtro = context.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }

            ucCargaDesparacitado.Enabled = false;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Fills the individual control from entidadPrincipal_Desparacitado. Both that field and
        /// bovino (after BuscarAnimal) must be non-null, or the assignments throw
        /// NullReferenceException.
        /// </summary>
        private void CargarEntidadEnControles_Desparacitado()
        {
            teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();
            entidadPrincipal_Desparacitado.AnimalId = bovino.AnimalId;
            ucCargaDesparacitado.deFecha.EditValue = entidadPrincipal_Desparacitado.Fecha;
            if (entidadPrincipal_Desparacitado.ResponsableId.HasValue)
                ucCargaDesparacitado.sleResponsable.EditValue =
                    entidadPrincipal_Desparacitado.ResponsableId.Value;
            if (entidadPrincipal_Desparacitado.MedicamentoId.HasValue)
                ucCargaDesparacitado.sleMedicamento.EditValue =
                    entidadPrincipal_Desparacitado.MedicamentoId.Value;
            // A non-null CambioLote also needs a LoteDestinoId value, because .Value throws on an
            // empty nullable.
            if (entidadPrincipal_Desparacitado.CambioLote != null)
                ucCargaDesparacitado.sleLote.EditValue = entidadPrincipal_Desparacitado.CambioLote.LoteDestinoId.Value;
            if (entidadPrincipal_Desparacitado.AccionASeguir != null && entidadPrincipal_Desparacitado.AccionASeguir.Accion != null)
                ucCargaDesparacitado.sleAccion.EditValue =
                    entidadPrincipal_Desparacitado.AccionASeguir.Accion.AccionId;
            if ((entidadPrincipal_Desparacitado.AccionRechazo != null) && (entidadPrincipal_Desparacitado.AccionRechazo.Rechazo != null) ) ucCargaDesparacitado.sleRechazo.EditValue = entidadPrincipal_Desparacitado.AccionRechazo.Rechazo.RechazoId;
            // Assigned even when CondicionCorporal is null, which clears any earlier value in the
            // editor.
            ucCargaDesparacitado.seCondicionCorporal.EditValue = entidadPrincipal_Desparacitado.CondicionCorporal;
            ucCargaDesparacitado.meNotas.Text = entidadPrincipal_Desparacitado.Observaciones;


        }

        /// <summary>
        /// Resets both controls, drops the current entity and animal, and makes the controls
        /// editable again.
        /// </summary>
        private void LimpiarControles_Desparacitado()
        {
            ucCargaDesparacitado.LimpiarControles();
            ucCargaDesparacitadoMasivo.LimpiarControles();
            entidadPrincipal_Desparacitado = null;
            bovino = null;
            EstablecerControlesEnSoloLectura_Desparacitado(false);
        }

        /// <summary>
        /// Any exception is swallowed, so if one control fails, the controls after it keep their
        /// previous read-only state.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Desparacitado(bool value)
        {
            try
            {
                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                ucCargaDesparacitado.EstablecerControlesEnSoloLectura(value);
                ucCargaDesparacitadoMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows an existing load. It records its id, loads its events into the main list and
        /// leaves the controls read-only. With a null carga, idCarga is kept and nothing is loaded.
        /// </summary>
        public void EjecutarBusquedaConsulta_Desparacitado(Carga carga)
        {
            if (carga != null)
                idCarga = carga.CargaId;

            gcResultadosDeBusqueda_Desparacitado.BeginUpdate();
            // The handler is detached so it does not run while rows are loaded, and it is run once
            // by hand after EndUpdate to sync with the final focused row.
            gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged -=
                gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged;
            string[] columnasACargar =
                gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta_Desparacitado(listaEntidades_Desparacitado, columnasACargar, carga);
            InicializarEstadoDeColumnas_Desparacitado();
            gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged +=
                gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged;
            gcResultadosDeBusqueda_Desparacitado.EndUpdate();
            gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged(this, null);

            EstablecerControlesEnSoloLectura_Desparacitado(true);
        }

        /// <summary>
        /// Reads every event of the load, with its related entities, and appends one row per event
        /// to the list. Rows are appended; the list is not cleared here. Exceptions are swallowed,
        /// so a failure leaves the list as far as it got.
        /// </summary>
        public void BuscarConsulta_Desparacitado(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasDesparacitado> listEntidades = new List<VM_CargasDesparacitado>();
                BindingList<VM_CargasDesparacitado> listVM = (BindingList<VM_CargasDesparacitado>)listaDeEntidadesGenerica;
                if (carga != null)
                {
                    using (Model context = new Model())
                    {
                        // The Include calls load the related entities together with the events, so
                        // they can still be read after the context is disposed at the end of the
                        // using block.
                        List<EventoDesparacitado> listEvento = context.Desparacitados.Include(x => x.Responsable)
                           .Include(x => x.Animal)
                           .Include(x => x.Medicamento)
                           .Include(x => x.CambioLote)
                           .Include(x => x.CambioLote.LoteDestino)
                           .Include(x => x.AccionRechazo)
                           .Include(x => x.AccionRechazo.Rechazo)
                           .Include(x => x.AccionASeguir)
                           .Include(x => x.AccionASeguir.Accion)
                           .Where(x => x.CargaId == carga.CargaId)
                           .ToList();

                        foreach (var item in listEvento)
                        {
                            VM_CargasDesparacitado entidad = new VM_CargasDesparacitado();
                            // Events with no Animal are skipped entirely.
                            if (item.Animal != null)
                            {
                                // The RP column falls back in order: RP, then Trazabilidad, then
                                // IdentificadorElectronico. For example, an empty RP with a
                                // Trazabilidad value shows that value. If all three are empty, RP
                                // stays unset.
                                if ((item.Animal.RP != null) && (item.Animal.RP != "")) entidad.RP = item.Animal.RP;
                                else if ((item.Animal.Trazabilidad != null) && (item.Animal.Trazabilidad != "")) entidad.RP = item.Animal.Trazabilidad;
                                else if ((item.Animal.IdentificadorElectronico != null) && (item.Animal.IdentificadorElectronico != "")) entidad.RP = item.Animal.IdentificadorElectronico;
                                if (item.Medicamento != null)
                                {
                                    entidad.MedicamentoId = item.MedicamentoId;
                                    entidad.Medicamento = item.Medicamento.Descripcion;
                                }
                                // Lot, action and rejection are filled only when both the link and
                                // its detail entity were loaded.
                                if (item.CambioLote != null  &&  item.CambioLote.LoteDestino!=null)
                                {
                                    entidad.LoteDestinoId = item.CambioLote.LoteDestinoId;
                                    entidad.LoteNuevo = item.CambioLote.LoteDestino.Descripcion;
                                }
                                if (item.AccionASeguir != null  &&  item.AccionASeguir.Accion!=null)
                                {
                                    entidad.AccionId = item.AccionASeguir.AccionId;
                                    entidad.Accion = item.AccionASeguir.Accion.Detalle;
                                }
                                if ((item.AccionRechazo != null) &&  (item.AccionRechazo.Rechazo != null  ) )
                                {
                                    entidad.RechazoId = item.AccionRechazo.RechazoId;
                                    entidad.Rechazo = item.AccionRechazo.Rechazo.Detalle;
                                }
                                if (item.CondicionCorporal.HasValue) entidad.CC = item.CondicionCorporal.Value;
                                entidad.Observaciones = item.Observaciones;
                                entidad.Fecha = item.Fecha;
                                if (item.Responsable != null)
                                {
                                    entidad.ResponsableId = item.ResponsableId;
                                    entidad.Responsable = item.Responsable.Nombre;
                                }
                                // Estado 1 marks rows read from an existing load, unlike the 0
                                // given to newly added rows.
                                entidad.Estado = 1;
                                if (!listEntidades.Contains(entidad))
                                    listEntidades.Add(entidad);
                            }
                        }
                    }
                }
                // Self-referencing EntidadOrigen, as in the other paths, before appending to the
                // bound list.
                foreach (VM_CargasDesparacitado entidadOrigen in listEntidades)
                {

                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                // Totals are updated even when carga is null and nothing was added.
                PonerTotales_Desparacitado();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Queues the animal in the individual controls into the pending grid.
        /// </summary>
        private void CargarEnPendientes_Desparacitado()
        {
            AgregarAnimalAPendiente_Desparacitado();
        }

        /// <summary>
        /// Moves every pending row into the main list, using the same suspend, detach and resync
        /// pattern. Unlike the selection path, it does not update totals afterwards.
        /// </summary>
        private async void IncluirAnimalesPendientes_Desparacitado()
        {

            gcResultadosDeBusqueda_Desparacitado.BeginUpdate();
            gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged -=
                gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged;
            string[] columnasACargar =
                gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarPendientesAPrincipal_Desparacitado(listaEntidades_Desparacitado);
            InicializarEstadoDeColumnas_Desparacitado();
            gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged +=
                gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged;
            gcResultadosDeBusqueda_Desparacitado.EndUpdate();
            gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged(this, null);

        }

        /// <summary>
        /// Moves the bulk selection into the main list and then updates totals. Being async void,
        /// it gives its caller no point at which to wait for it.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Desparacitado()
        {

            gcResultadosDeBusqueda_Desparacitado.BeginUpdate();
            gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged -=
                gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged;
            string[] columnasACargar =
                gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarSeleccionadosAPrincipal_Desparacitado(listaEntidades_Desparacitado, columnasACargar);
            InicializarEstadoDeColumnas_Desparacitado();
            gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged +=
                gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged;
            gcResultadosDeBusqueda_Desparacitado.EndUpdate();
            gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged(this, null);
            PonerTotales_Desparacitado();

        }

        /// <summary>
        /// In individual mode, builds a new row from the form controls and inserts it at the top of
        /// the pending list unless it is a duplicate. Exceptions are swallowed.
        /// </summary>
        private void AgregarAnimalAPendiente_Desparacitado()
        {
            try
            {
                if (rbIndividual.Checked)
                {

                    // Siempre agregar una entidad nueva
                    VM_CargasDesparacitado entidad = new VM_CargasDesparacitado();
                    // The row is always new, so an earlier pending row is never overwritten.
                    TransferirDatosVM_Alta_Desparacitado(entidad);

                    // Verificar si ya existe en la lista antes de insertarlo
                    if (!listaEntidadesParciales_Desparacitado.Contains(entidad) && !BuscarEnListaParcial_Desparacitado(teRP.Text, entidad.Fecha))
                        listaEntidadesParciales_Desparacitado.Insert(0, entidad);
                }

                // Every pending row gets itself as EntidadOrigen, because
                // AgregarPendientesAPrincipal_Desparacitado skips rows whose EntidadOrigen is
                // null.
                foreach (VM_CargasDesparacitado entidadOrigen in listaEntidadesParciales_Desparacitado)
                {

                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                }

                gridControlParcial_Desparacitado.DataSource = null;
                gridControlParcial_Desparacitado.DataSource = listaEntidadesParciales_Desparacitado;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies each pending grid row into a new row with OrigenCargaId 1, validates the batch
        /// and appends it to the main list. Failures are swallowed silently, unlike the bulk path,
        /// which shows a message.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Desparacitado(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasDesparacitado> listEntidades = new List<VM_CargasDesparacitado>();
                BindingList<VM_CargasDesparacitado> listVM = (BindingList<VM_CargasDesparacitado>)listaDeEntidadesGenerica;
                for (int i = 0; i < gvParcial_Desparacitado.DataRowCount; i++)
                {
                    // Grid rows must be VM_CargasDesparacitado; any other type throws
                    // InvalidCastException, which the catch swallows.
                    object fila = ((VM_CargasDesparacitado)gvParcial_Desparacitado.GetRow(i)).EntidadOrigen;

                    if (fila != null)
                    {
                        // A fresh copy is made, so the main list and the pending list do not share
                        // row instances.
                        VM_CargasDesparacitado entidad = new VM_CargasDesparacitado();
                        VM_CargasDesparacitado filaSeleccionada = (VM_CargasDesparacitado)fila;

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
                        entidad.LoteDestinoId = filaSeleccionada.LoteDestinoId;
                        entidad.LoteNuevo = filaSeleccionada.LoteNuevo;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;

                        // Same deduplication as the bulk path: within this batch, and by RP and
                        // date against the main list.
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Desparacitado(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }

                // Validation runs on the copied batch before it reaches the main list.
                await ValidaCargaDesparacitadoAsync(listEntidades);

                foreach (VM_CargasDesparacitado entidadOrigen in listEntidades)
                {

                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                // Rebinds the main grid so it shows the appended rows.
                gcResultadosDeBusqueda_Desparacitado.RefreshDataSource();
                gcResultadosDeBusqueda_Desparacitado.DataSource = null;
                gcResultadosDeBusqueda_Desparacitado.DataSource = listVM;
                gvResultadosDeBusqueda_Desparacitado.RefreshData();
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
