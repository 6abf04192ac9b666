/*
 * Handles the weighing ("Pesada") event in the daily event-loading form. In bulk mode it builds
 * VM_CargasPesada rows from the animals selected in gridView1. In individual mode it builds them
 * from the pending grid. Either way the rows are validated with ValidaCargaPesadaAsync and
 * appended to listaEntidades_Pesada, the list bound to gcResultadosDeBusqueda_Pesada. An existing
 * Carga can instead be read from the database into that same list for consultation, and
 * TransferirEntidadAGuardar_Pesada copies a row into entidadPrincipal_Pesada before saving. The
 * methods share form state: the two entity lists, entidadPrincipal_Pesada, bovino, agregaRango and
 * idCarga.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Moves from the bulk selection step to the detail tab. It does nothing while the load
        /// date editor is empty.
        /// </summary>
        private void SiguienteMasivo_Pesada()
        {
            // Clears any earlier error so a previous rejection does not stay visible after the
            // date is corrected.
            dxErrorProvider.SetError(deFechaCarga, "");
            if ((deFechaCarga.EditValue != null) && (deFechaCarga.Text != ""))
            {
                // A date rejected by ValidarFecha stops the step here, so the lists and tabs stay
                // unchanged.
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    return;
                }

                // When agregaRango is false the previous detail rows are discarded; when it is
                // true the new selection is appended to them. The flag is reset to false below, so
                // appending has to be requested again each time.
                if (!(agregaRango))
                    listaEntidades_Pesada.Clear();

                // Asynchronous and not awaited, so the lines below can run before the selected
                // animals have been added.
                IncluirAnimalesSeleccionados_Pesada();

                // Shows only the detail tab, leaving the individual and bulk entry tabs hidden.
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;

                rbTodos.Enabled = false;
                rbConError.Enabled = false;
                estaEditando = true;

                agregaRango = false;
                // Empties the pending list and rebinds the partial grid so it shows no rows.
                listaEntidadesParciales_Pesada.Clear();
                gridControlParcial_Pesada.DataSource = null;
                gridControlParcial_Pesada.DataSource = listaEntidadesParciales_Pesada;

                PonerTotales_Pesada();
            }
        }

        /// <summary>
        /// Turns each selected row of gridView1 into a new VM_CargasPesada filled from the
        /// bulk-entry control. The new rows are validated and then added to the list behind the
        /// results grid. columnasACargar is not read here.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Pesada(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<VM_CargasPesada> listEntidades = new List<VM_CargasPesada>();
                var listVM = (BindingList<VM_CargasPesada>)listaDeEntidadesGenerica;
                // Declared outside the loop and overwritten for every selected row.
                string rp = null;

                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        // Rows whose VM_Animal has no EntidadOrigen are skipped. The others are
                        // cast to Animal below.
                        var fila = ((DXApp.Forms.GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                        if (fila is null)
                            continue;

                        var entidad = new VM_CargasPesada();
                        var filaSeleccionada = (Animal)fila;

                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        rp = filaSeleccionada.RP;
                        entidad.RP = rp;

                        // Each lookup is copied only when its text is not empty. The id is then
                        // parsed from EditValue, so a text without a numeric EditValue throws, and
                        // the catch below ends the whole batch.
                        if (ucCargaPesadaMasivo.sleResponsable.Text != "")
                        {
                            entidad.Responsable = ucCargaPesadaMasivo.sleResponsable.Text;
                            entidad.ResponsableId = int.Parse(ucCargaPesadaMasivo.sleResponsable.EditValue.ToString());
                        }

                        if (ucCargaPesadaMasivo.sleLote.Text != "")
                        {
                            entidad.LoteNuevo = ucCargaPesadaMasivo.sleLote.Text;
                            entidad.LoteDestinoId = int.Parse(ucCargaPesadaMasivo.sleLote.EditValue.ToString());
                        }

                        if (ucCargaPesadaMasivo.sleAccion.Text != "")
                        {
                            entidad.Accion = ucCargaPesadaMasivo.sleAccion.Text;
                            entidad.AccionId = int.Parse(ucCargaPesadaMasivo.sleAccion.EditValue.ToString());
                        }

                        if (ucCargaPesadaMasivo.sleRechazo.Text != "")
                        {
                            entidad.Rechazo = ucCargaPesadaMasivo.sleRechazo.Text;
                            entidad.RechazoId = int.Parse(ucCargaPesadaMasivo.sleRechazo.EditValue.ToString());
                        }

                        // The weight is parsed from the editor's display text, not from EditValue.
                        if (ucCargaPesadaMasivo.sePeso.EditValue != null)
                            entidad.Peso = double.Parse(ucCargaPesadaMasivo.sePeso.Text);

                        // Every row in the batch gets the same date, notes and responsible person
                        // from the bulk-entry control. Only AnimalId and RP differ between rows.
                        entidad.Fecha = ucCargaPesadaMasivo.deFecha.DateTime.Date;
                        entidad.Observaciones = ucCargaPesadaMasivo.meNotas.Text;
                        // New rows start with Estado 0 and OrigenCargaId 2. Rows from the pending
                        // list use OrigenCargaId 1, and rows read from the database get Estado 1.
                        entidad.Estado = 0;
                        entidad.OrigenCargaId = 2;

                        // A row is added only if it is not already in this batch and
                        // BuscarEnLista_Pesada returns false for its RP and date.
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Pesada(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }

                // Validation runs on the whole batch before any row reaches the bound list.
                await ValidaCargaPesadaAsync(listEntidades);

                foreach (var entidadOrigen in listEntidades)
                {
                    // A row with no EntidadOrigen gets itself, so grid code that reads
                    // EntidadOrigen always finds an object.
                    if (entidadOrigen.EntidadOrigen is null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                gcResultadosDeBusqueda_Pesada.RefreshDataSource();
                // Setting DataSource to null and back to the same list forces the grid to rebind
                // and show the added rows.
                gcResultadosDeBusqueda_Pesada.DataSource = null;
                gcResultadosDeBusqueda_Pesada.DataSource = listVM;
                gvResultadosDeBusqueda_Pesada.RefreshData();
            }
            catch (Exception)
            {
            }
        }

        public void PrepararParaCargaPesada()
        {
            ConfiguraCargaPesada();
        }

        /// <summary>
        /// Sets up the form for a weighing load. It locks the event selector, finds an existing
        /// load when creating a new one, and loads the saved animal filter.
        /// </summary>
        private void ConfiguraCargaPesada()
        {
            lcTitulo.Text = "Pesada";
            NuevaCarga_Pesada();
            // Picks the event data type whose ValorReferencia equals 8. If none matches, sleEvento
            // is left unchanged and stays editable.
            var tipoEntidadDeDatos1 = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 8).FirstOrDefault();
            if (tipoEntidadDeDatos1 != null)
            {
                sleEvento.EditValue = tipoEntidadDeDatos1.Id;
                sleEvento.ReadOnly = true;
            }

            // For a new load, RutinasCargas.BuscarCarga receives the load date, type, current
            // idCarga and current establishment, and its result replaces idCarga.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            // The context is disposed as soon as the filter row is read. filtro is null when no
            // row has class names "Animal" and "UCFiltrosAnimales".
            using (var dbContext = new CDatos.Model())
            {
                filtro = dbContext.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }

            // Individual entry and the add button stay disabled after setup.
            ucCargaPesada.Enabled = false;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Fills the individual-entry controls from entidadPrincipal_Pesada, with teRP taken from
        /// rp.
        /// </summary>
        private void CargarEntidadEnControles_Pesada()
        {
            teRP.Text = string.IsNullOrEmpty(rp) ? String.Empty : rp;
            // bovino is read right after BuscarAnimal, so it must be non-null at this point.
            BuscarAnimal();
            entidadPrincipal_Pesada.AnimalId = bovino.AnimalId;
            teRP.Text = string.IsNullOrEmpty(rp) ? String.Empty : rp;

            ucCargaPesada.deFecha.EditValue = entidadPrincipal_Pesada.Fecha;

            if (entidadPrincipal_Pesada.ResponsableId.HasValue)
                ucCargaPesada.sleResponsable.EditValue = entidadPrincipal_Pesada.ResponsableId.Value;

            // The condition tests only CambioLoteId, while the value comes through CambioLote, so
            // that navigation property has to be loaded here.
            if (entidadPrincipal_Pesada.CambioLoteId.HasValue)
                ucCargaPesada.sleLote.EditValue = entidadPrincipal_Pesada.CambioLote.LoteDestinoId.Value;

            // Action and rejection are shown only when both the link and its catalogue entry are
            // present.
            if (entidadPrincipal_Pesada.AccionASeguir is not null && entidadPrincipal_Pesada.AccionASeguir.Accion is not null)
                ucCargaPesada.sleAccion.EditValue = entidadPrincipal_Pesada.AccionASeguir.Accion.AccionId;

            if (entidadPrincipal_Pesada.AccionRechazo is not null && entidadPrincipal_Pesada.AccionRechazo.Rechazo is not null)
                ucCargaPesada.sleRechazo.EditValue = entidadPrincipal_Pesada.AccionRechazo.Rechazo.RechazoId;

            ucCargaPesada.sePeso.EditValue = entidadPrincipal_Pesada.Peso;
            ucCargaPesada.meNotas.Text = entidadPrincipal_Pesada.Observaciones;
        }

        /// <summary>
        /// Resets both entry controls, drops the current entity and animal, and makes the controls
        /// editable again.
        /// </summary>
        private void LimpiarControles_Pesada()
        {
            ucCargaPesada.LimpiarControles();
            ucCargaPesadaMasivo.LimpiarControles();
            entidadPrincipal_Pesada = null;
            bovino = null;
            EstablecerControlesEnSoloLectura_Pesada(false);
        }

        /// <summary>
        /// Applies one read-only state to the form's RP, date, notes and responsible editors and to
        /// both weighing controls. Any exception is caught and ignored.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Pesada(bool value)
        {
            try
            {
                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;

                ucCargaPesada.EstablecerControlesEnSoloLectura(value);
                ucCargaPesadaMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads the events of an existing load into the results grid in read-only mode. A null
        /// carga leaves idCarga unchanged.
        /// </summary>
        public void EjecutarBusquedaConsulta_Pesada(Carga carga)
        {
            if (carga is not null)
                idCarga = carga.CargaId;

            // Grid updates are batched, and the FocusedRowChanged handler is detached while the
            // list fills so it does not fire for each row added.
            gcResultadosDeBusqueda_Pesada.BeginUpdate();
            this.gvResultadosDeBusqueda_Pesada.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Pesada_FocusedRowChanged);
            string[] columnasACargar = gvResultadosDeBusqueda_Pesada.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta_Pesada(listaEntidades_Pesada, columnasACargar: columnasACargar, carga);
            InicializarEstadoDeColumnas_Pesada();
            this.gvResultadosDeBusqueda_Pesada.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Pesada_FocusedRowChanged);
            gcResultadosDeBusqueda_Pesada.EndUpdate();
            // The handler is called once by hand, with null arguments, after it is reattached so
            // the controls reflect the focused row.
            gvResultadosDeBusqueda_Pesada_FocusedRowChanged(this, null);
            EstablecerControlesEnSoloLectura_Pesada(true);
        }

        /// <summary>
        /// Reads the EventoPesada rows of carga with their related entities and appends one VM row
        /// per event to the bound list. A null carga adds no rows, but the totals are still
        /// refreshed.
        /// </summary>
        public void BuscarConsulta_Pesada(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasPesada> listEntidades = new List<VM_CargasPesada>();
                var listVM = (BindingList<VM_CargasPesada>)listaDeEntidadesGenerica;

                if (carga is not null)
                {
                    using (var dbContext = new CDatos.Model())
                    {
                        // Responsible, animal, lot change with destination lot, rejection and
                        // action are eager-loaded, so the loop below reads them without more
                        // queries.
                        List<EventoPesada> data = dbContext.Pesadas.Include(x => x.Responsable).Include(x => x.Animal)
                                                                                       .Include(x => x.CambioLote)
                                                                                       .Include(x => x.CambioLote.LoteDestino)
                                                                                       .Include(x => x.AccionRechazo)
                                                                                       .Include(x => x.AccionRechazo.Rechazo)
                                                                                       .Include(x => x.AccionASeguir)
                                                                                       .Include(x => x.AccionASeguir.Accion)
                                                                                       .Where(x => x.CargaId == carga.CargaId).ToList();

                        foreach (var eventoPesada in data)
                        {
                            VM_CargasPesada VMbase = new VM_CargasPesada();

                            // Events with no Animal are left out entirely.
                            if (eventoPesada.Animal is not null)
                            {
                                // The identifier falls back in order: RP, then Trazabilidad, then
                                // IdentificadorElectronico. For example, an animal with RP "" and
                                // Trazabilidad "X" shows "X". If all three are empty, RP stays
                                // unset.
                                if (eventoPesada.Animal.RP is not null && eventoPesada.Animal.RP != "")
                                    VMbase.RP = eventoPesada.Animal.RP;
                                else if (eventoPesada.Animal.Trazabilidad is not null && eventoPesada.Animal.Trazabilidad != "")
                                    VMbase.RP = eventoPesada.Animal.Trazabilidad;
                                else if (eventoPesada.Animal.IdentificadorElectronico is not null && eventoPesada.Animal.IdentificadorElectronico != "")
                                    VMbase.RP = eventoPesada.Animal.IdentificadorElectronico;

                                if (eventoPesada.CambioLote is not null)
                                {
                                    // The lot fields are filled only when the destination lot is
                                    // loaded, so its description can be shown.
                                    if (eventoPesada.CambioLote.LoteDestino is not null)
                                    {
                                        VMbase.LoteDestinoId = eventoPesada.CambioLote.LoteDestinoId;
                                        VMbase.LoteNuevo = eventoPesada.CambioLote.LoteDestino.Descripcion;
                                    }
                                }

                                if (eventoPesada.AccionASeguir is not null && eventoPesada.AccionASeguir.Accion is not null)
                                {
                                    VMbase.AccionId = eventoPesada.AccionASeguir.AccionId;
                                    VMbase.Accion = eventoPesada.AccionASeguir.Accion.Detalle;
                                }

                                if (eventoPesada.AccionRechazo is not null && eventoPesada.AccionRechazo.Rechazo is not null)
                                {
                                    VMbase.RechazoId = eventoPesada.AccionRechazo.RechazoId;
                                    VMbase.Rechazo = eventoPesada.AccionRechazo.Rechazo.Detalle;
                                }

                                if (eventoPesada.Peso.HasValue)
                                    VMbase.Peso = eventoPesada.Peso.Value;
                                VMbase.Observaciones = eventoPesada.Observaciones;
                                VMbase.Fecha = eventoPesada.Fecha;
                                if (eventoPesada.Responsable is not null)
                                {
                                    VMbase.ResponsableId = eventoPesada.ResponsableId;
                                    VMbase.Responsable = eventoPesada.Responsable.Nombre;
                                }
                                // Estado 1 marks rows read from the database, while rows built in
                                // this form use Estado 0.
                                VMbase.Estado = 1;
                                if (!listEntidades.Contains(VMbase))
                                    listEntidades.Add(VMbase);
                            }
                        }
                    }
                }

                // Rows read from the database also get themselves as EntidadOrigen before being
                // added to the bound list.
                foreach (var vMCargasPesada in listEntidades)
                {
                    if (vMCargasPesada.EntidadOrigen is null)
                    {
                        vMCargasPesada.EntidadOrigen = vMCargasPesada;
                    }

                    listVM.Add(vMCargasPesada);
                }

                PonerTotales_Pesada();
            }
            catch (System.Exception)
            {
            }
        }

        private void CargarEnPendientes_Pesada()
        {
            AgregarAnimalAPendiente_Pesada();
        }

        /// <summary>
        /// Moves the pending rows into the results grid, with the same detach, update and reattach
        /// sequence used for the consultation load.
        /// </summary>
        private async void IncluirAnimalesPendientes_Pesada()
        {
            gcResultadosDeBusqueda_Pesada.BeginUpdate();
            this.gvResultadosDeBusqueda_Pesada.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Pesada_FocusedRowChanged);
            string[] columnasACargar = gvResultadosDeBusqueda_Pesada.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarPendientesAPrincipal_Pesada(listaEntidades_Pesada);
            InicializarEstadoDeColumnas_Pesada();
            this.gvResultadosDeBusqueda_Pesada.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Pesada_FocusedRowChanged);
            gcResultadosDeBusqueda_Pesada.EndUpdate();
            gvResultadosDeBusqueda_Pesada_FocusedRowChanged(this, null);
        }

        private async void IncluirAnimalesSeleccionados_Pesada()
        {
            gcResultadosDeBusqueda_Pesada.BeginUpdate();
            this.gvResultadosDeBusqueda_Pesada.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Pesada_FocusedRowChanged);
            string[] columnasACargar = gvResultadosDeBusqueda_Pesada.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarSeleccionadosAPrincipal_Pesada(listaEntidades_Pesada, columnasACargar: columnasACargar);
            InicializarEstadoDeColumnas_Pesada();
            this.gvResultadosDeBusqueda_Pesada.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Pesada_FocusedRowChanged);
            gcResultadosDeBusqueda_Pesada.EndUpdate();
            gvResultadosDeBusqueda_Pesada_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// In individual mode, builds a VM from the entry controls and puts it at the top of the
        /// pending list.
        /// </summary>
        private void AgregarAnimalAPendiente_Pesada()
        {
            try
            {
                if (rbIndividual.Checked)
                {
                    VM_CargasPesada VM = new VM_CargasPesada();
                    TransferirDatosVM_Alta_Pesada(VM);

                    // The duplicate check uses teRP.Text rather than the VM's RP, together with
                    // the VM's date.
                    if (!(listaEntidadesParciales_Pesada.Contains(VM)) && !BuscarEnListaParcial_Pesada(teRP.Text, VM.Fecha))
                        listaEntidadesParciales_Pesada.Insert(0, VM);
                }

                // Pending rows get themselves as EntidadOrigen. Without it,
                // AgregarPendientesAPrincipal_Pesada would skip them, because it ignores rows with
                // a null EntidadOrigen.
                foreach (var vMCargasPesada in listaEntidadesParciales_Pesada)
                {
                    if (vMCargasPesada.EntidadOrigen is null)
                    {
                        vMCargasPesada.EntidadOrigen = vMCargasPesada;
                    }
                }

                // Rebinding the same list makes the partial grid show the inserted row.
                gridControlParcial_Pesada.DataSource = null;
                gridControlParcial_Pesada.DataSource = listaEntidadesParciales_Pesada;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies every row of the pending grid, not only selected ones, into new VM objects. The
        /// copies are validated and appended to the main list.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Pesada(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasPesada> listEntidades = new List<VM_CargasPesada>();
                var listVM = (BindingList<VM_CargasPesada>)listaDeEntidadesGenerica;

                for (int i = 0; i < gvParcial_Pesada.DataRowCount; i++)
                {
                    var fila = ((VM_CargasPesada)gvParcial_Pesada.GetRow(i)).EntidadOrigen;
                    if (fila is null)
                        continue;

                    var entidad = new VM_CargasPesada();
                    var filaSeleccionada = (VM_CargasPesada)fila;

                    entidad.AnimalId = filaSeleccionada.AnimalId;
                    entidad.AnimalId = filaSeleccionada.AnimalId;
                    entidad.RP = filaSeleccionada.RP;
                    entidad.ResponsableId = filaSeleccionada.ResponsableId;
                    entidad.Responsable = filaSeleccionada.Responsable;
                    entidad.AccionId = filaSeleccionada.AccionId;
                    entidad.Accion = filaSeleccionada.Accion;
                    entidad.LoteDestinoId = filaSeleccionada.LoteDestinoId;
                    entidad.LoteNuevo = filaSeleccionada.LoteNuevo;
                    entidad.RechazoId = filaSeleccionada.RechazoId;
                    entidad.Rechazo = filaSeleccionada.Rechazo;
                    entidad.Peso = filaSeleccionada.Peso;
                    entidad.Fecha = filaSeleccionada.Fecha;
                    entidad.Observaciones = filaSeleccionada.Observaciones;
                    // Rows that come from the pending list get OrigenCargaId 1 and start with
                    // Estado 0.
                    entidad.OrigenCargaId = 1;
                    entidad.Estado = 0;

                    // This uses the same duplicate rule as the bulk path: not already in the
                    // batch, and not matched by BuscarEnLista_Pesada for the same RP and date.
                    if (!listEntidades.Contains(entidad) && !BuscarEnLista_Pesada(entidad.RP, entidad.Fecha))
                        listEntidades.Add(entidad);
                }

                await ValidaCargaPesadaAsync(listEntidades);

                foreach (var entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen is null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listVM.Add(entidadOrigen);
                }

                gcResultadosDeBusqueda_Pesada.RefreshDataSource();
                gcResultadosDeBusqueda_Pesada.DataSource = null;
                gcResultadosDeBusqueda_Pesada.DataSource = listVM;
                gvResultadosDeBusqueda_Pesada.RefreshData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the individual-entry controls into a VMUnico_Pesada. Blank fields are left unset
        /// instead of throwing.
        /// </summary>
        private VMUnico_Pesada ObtenerVM_Pesada()
        {
            VMUnico_Pesada VM = new VMUnico_Pesada();
            // A blank or whitespace-only RP is stored as null. Any other RP is stored trimmed.
            VM.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            // If the date editor is empty, the date falls back to a fixed value parsed from a
            // string.
            if ((ucCargaPesada.deFecha.EditValue != null) && (ucCargaPesada.deFecha.Text != ""))
                VM.Fecha = ucCargaPesada.deFecha.DateTime.Date;
            else
                VM.Fecha = DateTime.Parse("01/01/1950");

            // Each lookup is copied only when EditValue has non-empty text. The id is then parsed
            // from it with int.Parse.
            if ((ucCargaPesada.sleResponsable.EditValue != null) && (ucCargaPesada.sleResponsable.EditValue.ToString() != ""))
            {
                VM.ResponsableId = int.Parse(ucCargaPesada.sleResponsable.EditValue.ToString());
                VM.Responsable = ucCargaPesada.sleResponsable.Text;
            }
            if ((ucCargaPesada.sleLote.EditValue != null) && (ucCargaPesada.sleLote.EditValue.ToString() != ""))
            {
                VM.LoteDestinoId = int.Parse(ucCargaPesada.sleLote.EditValue.ToString());
                VM.LoteDestino = ucCargaPesada.sleLote.Text;
            }
            if ((ucCargaPesada.sleAccion.EditValue != null) && (ucCargaPesada.sleAccion.EditValue.ToString() != ""))
            {
                VM.AccionId = int.Parse(ucCargaPesada.sleAccion.EditValue.ToString());
                VM.Accion = ucCargaPesada.sleAccion.Text;
            }
            if ((ucCargaPesada.sleRechazo.EditValue != null) && (ucCargaPesada.sleRechazo.EditValue.ToString() != ""))
            {
                VM.RechazoId = int.Parse(ucCargaPesada.sleRechazo.EditValue.ToString());
                VM.Rechazo = ucCargaPesada.sleRechazo.Text;
            }

            // The weight is null when the editor has no value. Otherwise it is parsed from the
            // display text.
            VM.Peso = ucCargaPesada.sePeso.EditValue is not null ? double.Parse(ucCargaPesada.sePeso.Text) : (double?)null;
            VM.Obs = ucCargaPesada.meNotas.Text;

            return VM;
        }

        /// <summary>
        /// Copies the VM fields onto entidadPrincipal_Pesada, which must already exist. It also
        /// stamps the entity with today's date, the current establishment and the current user.
        /// </summary>
        private void TransferirEntidadAGuardar_Pesada(VM_CargasPesada vm)
        {
            entidadPrincipal_Pesada.Fecha = vm.Fecha;
            entidadPrincipal_Pesada.ResponsableId = vm.ResponsableId;
            // Only the date part of DateTime.Now is kept.
            entidadPrincipal_Pesada.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Pesada.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Pesada.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Pesada.Observaciones = vm.Observaciones;
            entidadPrincipal_Pesada.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Pesada.Peso = vm.Peso;
            entidadPrincipal_Pesada.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Pesada.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            // The animal is loaded, with its lactations, only when the VM has an AnimalId. It is
            // kept in bovino, which otherwise keeps its previous value.
            if (vm.AnimalId.HasValue)
            {
                using (var dbContext = new CDatos.Model())
                {
                    bovino = dbContext.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == vm.AnimalId).FirstOrDefault();

                    // If no animal matches, the entity keeps whatever AnimalId it already had.
                    if (bovino is not null)
                    {
                        entidadPrincipal_Pesada.AnimalId = bovino.AnimalId;
                    }
                }
            }

            // LactanciaId is set to null in every case, even when the animal was loaded with its
            // lactations.
            entidadPrincipal_Pesada.LactanciaId = null;
        }
    }
}
