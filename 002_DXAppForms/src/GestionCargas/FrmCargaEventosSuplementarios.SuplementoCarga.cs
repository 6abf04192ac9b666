/*
 * Turns animals into supplement-event rows for a load and shows them in the main results grid,
 * gcResultadosDeBusqueda_Suplemento, bound to listaEntidades_Suplemento. Rows come from one of
 * three sources: animals selected in gridView1 with values taken from the bulk control, pending
 * rows built one at a time in the individual control, or the events already stored for an existing
 * Carga, which are loaded read-only for viewing. New rows go through ValidaCargaSuplementoAsync
 * before they are appended. Each fill of the main grid is wrapped in BeginUpdate/EndUpdate, with
 * FocusedRowChanged detached during the fill and invoked by hand afterwards. The methods share
 * listaEntidades_Suplemento, listaEntidadesParciales_Suplemento, entidadPrincipal_Suplemento,
 * bovino and the agregaRango and estaEditando flags.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using auxFechas = Negocio.Clases.Validaciones;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Puts a row-count summary in the footer under the first visible column, widens that
        /// column to 250 and left-aligns its footer cell. When no columns are visible it does
        /// nothing.
        /// </summary>
        private void PonerTotales_Suplemento()
        {
            if (this.gvResultadosDeBusqueda_Suplemento.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda_Suplemento.VisibleColumns[0];

                DevExpress.XtraGrid.GridColumnSummaryItem totalItem = new DevExpress.XtraGrid.GridColumnSummaryItem();
                // The column's summaries are cleared first, so calling this after every refill
                // leaves a single count item and not one per call.
                this.gvResultadosDeBusqueda_Suplemento.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                this.gvResultadosDeBusqueda_Suplemento.Columns[firstColumn.AbsoluteIndex].Width = 250;
                totalItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                totalItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                this.gvResultadosDeBusqueda_Suplemento.Columns[firstColumn.AbsoluteIndex].Summary.Add(totalItem);

                // The footer draw handler only changes alignment for the first-visible column
                // captured above. Other footer cells keep their default appearance.
                this.gvResultadosDeBusqueda_Suplemento.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == this.gvResultadosDeBusqueda_Suplemento.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }

                };
                this.gvResultadosDeBusqueda_Suplemento.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Moves the bulk flow to the detail tab. The selected animals are added to the main list
        /// only when the load date is set and passes the date check.
        /// </summary>
        private void SiguienteMasivo_Suplemento()
        {
            // Clears any earlier error so a date that is now valid no longer shows the old
            // message.
            this.dxErrorProvider.SetError(this.deFechaCarga, "");
            // Both the editor value and its text must be non-empty. Otherwise the method does
            // nothing and the tabs stay as they are.
            if (this.deFechaCarga.EditValue != null && this.deFechaCarga.Text != "")
            {
                // If ValidarFecha rejects the date, the error is shown and the method returns
                // before any list or tab is changed.
                if (!auxFechas.ValidarFecha(this.deFechaCarga.DateTime))
                { this.dxErrorProvider.SetError(this.deFechaCarga, "La fecha de carga no puede ser superior a hoy."); return; }

                // When agregaRango is set, the new selection is appended to the rows already in
                // the main list. Otherwise the list is emptied first. The flag is reset below, so
                // each range append needs it set again.
                if (!agregaRango) this.listaEntidades_Suplemento.Clear();

                // This call is async void and cannot be awaited. It returns at its first pending
                // await, so the tab switch and the pending-list reset below can run before the new
                // rows reach the grid.
                IncluirAnimalesSeleccionados_Suplemento();

                this.tnpDetalle.PageVisible = true;
                this.tnpCargaIndividual.PageVisible = false;
                this.tnpCargaMasiva.PageVisible = false;
                this.tabPane1.SelectedPage = tnpDetalle;
                this.rbTodos.Enabled = false;
                this.rbConError.Enabled = false;
                estaEditando = true;
                agregaRango = false;
                // The pending list is emptied, then the partial grid is unbound and rebound so it
                // shows the empty list.
                this.listaEntidadesParciales_Suplemento.Clear();

                this.gridControlParcial_Suplemento.DataSource = null;
                this.gridControlParcial_Suplemento.DataSource = this.listaEntidadesParciales_Suplemento;

                PonerTotales_Suplemento();
            }
        }

        /// <summary>
        /// Builds one row per selected row of gridView1, taking lookup values, date and notes from
        /// the bulk control, then validates the batch and appends it to the bound list. The generic
        /// list must really be a BindingList of VM_CargasSuplemento, or the cast throws and the
        /// catch shows the message.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Suplemento(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<VM_CargasSuplemento> listEntidades = new List<VM_CargasSuplemento>();
                BindingList<VM_CargasSuplemento> listVM = (BindingList<VM_CargasSuplemento>)listaDeEntidadesGenerica;

                string rp = null;
                // Walks data-row indexes and keeps only rows the user has selected. Every row is
                // expected to be a VM_Animal whose EntidadOrigen is an Animal.
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    if (this.gridView1.IsRowSelected(i))
                    {
                        object fila = ((VM_Animal)this.gridView1.GetRow(i)).EntidadOrigen;

                        if (fila != null)
                        {
                            VM_CargasSuplemento entidad = new VM_CargasSuplemento();
                            Animal filaSeleccionada = ((Animal)fila);
                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;

                            // Each lookup is copied only when its editor shows text, and its
                            // EditValue is parsed as the integer id. For example, EditValue 15
                            // becomes ResponsableId 15. An empty lookup leaves both the name and
                            // the id unset.
                            if (this.ucCargaSuplementoMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = this.ucCargaSuplementoMasivo.sleResponsable.Text;
                                entidad.ResponsableId = int.Parse(this.ucCargaSuplementoMasivo.sleResponsable.EditValue.ToString());
                            }

                            if (this.ucCargaSuplementoMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = this.ucCargaSuplementoMasivo.sleAccion.Text;
                                entidad.AccionId = int.Parse(this.ucCargaSuplementoMasivo.sleAccion.EditValue.ToString());
                            }

                            if (this.ucCargaSuplementoMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento = this.ucCargaSuplementoMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = int.Parse(this.ucCargaSuplementoMasivo.sleMedicamento.EditValue.ToString());
                            }

                            if (this.ucCargaSuplementoMasivo.sleLote.Text != "")
                            {
                                entidad.LoteNuevo = this.ucCargaSuplementoMasivo.sleLote.Text;
                                entidad.LoteDestinoId = int.Parse(this.ucCargaSuplementoMasivo.sleLote.EditValue.ToString());
                            }

                            if (this.ucCargaSuplementoMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = this.ucCargaSuplementoMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(this.ucCargaSuplementoMasivo.sleRechazo.EditValue.ToString());
                            }

                            // Body condition is set only when the spin editor has a value, so an
                            // empty editor leaves CC unset.
                            if (this.ucCargaSuplementoMasivo.seCondicionCorporal.EditValue != null)
                                entidad.CC = Convert.ToDouble(this.ucCargaSuplementoMasivo.seCondicionCorporal.Value);

                            // Only the date part of the bulk control's date is stored, so all rows
                            // of one batch share the same day.
                            entidad.Fecha = this.ucCargaSuplementoMasivo.deFecha.DateTime.Date;
                            entidad.Observaciones = this.ucCargaSuplementoMasivo.meNotas.Text;
                            // New bulk rows start with Estado 0 and OrigenCargaId 2. The
                            // pending-list path uses OrigenCargaId 1 with the same Estado.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;

                            // A row is skipped when the batch already contains an equal item, or
                            // when BuscarEnLista_Suplemento finds the same RP and date in the main
                            // list. This keeps repeated selections from adding the same animal
                            // twice on one day.
                            if (!listEntidades.Contains(entidad)
                                && !BuscarEnLista_Suplemento(entidad.RP, entidad.Fecha))
                                listEntidades.Add(entidad);
                        }
                    }
                }

                // The whole batch is validated before any row is added to the bound list.
                await ValidaCargaSuplementoAsync(listEntidades);

                foreach (VM_CargasSuplemento entidadOrigen in listEntidades)
                {
                    // A row with no source becomes its own source. The pending path reads
                    // EntidadOrigen to get a row's data.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                // The grid is unbound and rebound to listVM so it shows the rows just appended.
                this.gcResultadosDeBusqueda_Suplemento.RefreshDataSource();
                this.gcResultadosDeBusqueda_Suplemento.DataSource = null;
                this.gcResultadosDeBusqueda_Suplemento.DataSource = listVM;
                this.gvResultadosDeBusqueda_Suplemento.RefreshData();
            }
            catch (Exception ex)
            {
                // Any failure is reported in a message box. Rows added to listVM before the
                // failure stay there.
                MessageBox.Show("Error al agregar los animales seleccionados: " + ex.Message);
            }
        }

        public void PrepararParaCargaSuplemento()
        {
            ConfiguraCargaSuplemento();
        }

        /// <summary>
        /// Sets the form up for supplement loads. The event type is fixed to the entry whose
        /// ValorReferencia is 7 and locked. If no such entry exists, the selector stays editable.
        /// </summary>
        private void ConfiguraCargaSuplemento()
        {
            this.lcTitulo.Text = "Suplemento";
            TipoDeEntidadDeDatosEventoBovino tipo = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino
                .Where(x => x.ValorReferencia == 7)
                .FirstOrDefault();
            if (tipo != null)
            {
                this.sleEvento.EditValue = tipo.Id;
                this.sleEvento.ReadOnly = true;
            }

            // Only for a new load, the load id is looked up from the load date, the load type, the
            // current id and the current establishment.
            if (this.EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            // The animal filter definition is read in a short-lived context, and the filter entity
            // is kept after the context is disposed.
            using (Model c = new Model())
            {
                this.filtro = c.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }
            // The individual editor and the add button start disabled.
            this.ucCargaSuplemento.Enabled = false;
            this.sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Copies entidadPrincipal_Suplemento into the individual editors. BuscarAnimal must leave
        /// bovino set, because its AnimalId is written back to the entity right after.
        /// </summary>
        private void CargarEntidadEnControles_Suplemento()
        {
            this.teRP.Text = string.IsNullOrEmpty(this.rp) ? string.Empty : this.rp;

            BuscarAnimal();

            entidadPrincipal_Suplemento.AnimalId = bovino.AnimalId;

            ucCargaSuplemento.deFecha.EditValue = entidadPrincipal_Suplemento.Fecha;
            // Lookups are set only when the entity has them, so editors for missing values keep
            // whatever they held before.
            if (entidadPrincipal_Suplemento.ResponsableId.HasValue) this.ucCargaSuplemento.sleResponsable.EditValue = entidadPrincipal_Suplemento.ResponsableId.Value;
            if (entidadPrincipal_Suplemento.MedicamentoId.HasValue) this.ucCargaSuplemento.sleMedicamento.EditValue = entidadPrincipal_Suplemento.MedicamentoId.Value;
            if (entidadPrincipal_Suplemento.CambioLote != null) ucCargaSuplemento.sleLote.EditValue = entidadPrincipal_Suplemento.CambioLote.LoteDestinoId.Value;
            if (entidadPrincipal_Suplemento.AccionASeguir != null && entidadPrincipal_Suplemento.AccionASeguir.Accion != null) this.ucCargaSuplemento.sleAccion.EditValue = entidadPrincipal_Suplemento.AccionASeguir.Accion.AccionId;
            if (entidadPrincipal_Suplemento.AccionRechazo != null && entidadPrincipal_Suplemento.AccionRechazo.Rechazo != null) this.ucCargaSuplemento.sleRechazo.EditValue = entidadPrincipal_Suplemento.AccionRechazo.Rechazo.RechazoId;
            // Body condition and notes are assigned even when null, which clears those editors.
            this.ucCargaSuplemento.seCondicionCorporal.EditValue = entidadPrincipal_Suplemento.CondicionCorporal;
            this.ucCargaSuplemento.meNotas.Text = entidadPrincipal_Suplemento.Observaciones;
        }

        /// <summary>
        /// Resets both the individual and bulk controls, drops the current entity and animal, and
        /// makes the controls editable again.
        /// </summary>
        private void LimpiarControles_Suplemento()
        {
            this.ucCargaSuplemento.LimpiarControles();
            this.ucCargaSuplementoMasivo.LimpiarControles();
            this.entidadPrincipal_Suplemento = null;
            this.bovino = null;
            EstablecerControlesEnSoloLectura_Suplemento(false);
        }

        /// <summary>
        /// Locks or unlocks the header editors and both supplement controls together. Any exception
        /// is swallowed, so a failure part way through can leave some controls changed and others
        /// not.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Suplemento(bool value)
        {
            try
            {
                this.teRP.ReadOnly = value;
                this.deFechaCarga.ReadOnly = value;
                this.meNotas.ReadOnly = value;
                this.sleResponsable.ReadOnly = value;

                this.ucCargaSuplemento.EstablecerControlesEnSoloLectura(value);
                this.ucCargaSuplementoMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Fills the main grid with the stored events of a load so they can be viewed, then locks
        /// the editors. A null carga keeps the current idCarga and adds nothing.
        /// </summary>
        public void EjecutarBusquedaConsulta_Suplemento(Carga carga)
        {
            if (carga != null) idCarga = carga.CargaId;

            this.gcResultadosDeBusqueda_Suplemento.BeginUpdate();
            // The focus handler is detached during the fill so row changes while loading do not
            // fire it. It is reattached after and called once with null args to sync with the
            // final focused row.
            this.gvResultadosDeBusqueda_Suplemento.FocusedRowChanged -= gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;

            string[] columnasACargar = this.gvResultadosDeBusqueda_Suplemento.VisibleColumns
                .Select(c => c.FieldName)
                .ToArray();

            BuscarConsulta_Suplemento(this.listaEntidades_Suplemento, columnasACargar, carga);

            this.InicializarEstadoDeColumnas_Suplemento();

            this.gvResultadosDeBusqueda_Suplemento.FocusedRowChanged += gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;
            this.gcResultadosDeBusqueda_Suplemento.EndUpdate();

            this.gvResultadosDeBusqueda_Suplemento_FocusedRowChanged(this, null);

            EstablecerControlesEnSoloLectura_Suplemento(true);
        }

        /// <summary>
        /// Appends to the given list one row per stored supplement event of the load. It does not
        /// clear the list first. The navigation properties are loaded eagerly in one query so they
        /// can be read after the context is disposed.
        /// </summary>
        public void BuscarConsulta_Suplemento(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasSuplemento> ListVM = new List<VM_CargasSuplemento>();
                BindingList<VM_CargasSuplemento> listaEntidades = (BindingList<VM_CargasSuplemento>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (Model c = new Model())
                    {
                        List<EventoSuplemento> Resultados = c.Suplementos
                            .Include(x => x.Responsable)
                            .Include(x => x.Animal)
                            .Include(x => x.Medicamento)
                            .Include(x => x.CambioLote)
                            .Include(x => x.CambioLote.LoteDestino)
                            .Include(x => x.AccionRechazo)
                            .Include(x => x.AccionRechazo.Rechazo)
                            .Include(x => x.AccionASeguir)
                            .Include(x => x.AccionASeguir.Accion)
                            .Where(x => x.CargaId == carga.CargaId).ToList();

                        foreach (EventoSuplemento g in Resultados)
                        {
                            VM_CargasSuplemento entidad = new VM_CargasSuplemento();
                            // Events without an animal are skipped. The displayed id falls back
                            // from RP to Trazabilidad to IdentificadorElectronico, and it stays
                            // unset when all three are empty.
                            if (g.Animal != null)
                            {
                                if (g.Animal.RP != null && g.Animal.RP != "")
                                    entidad.RP = g.Animal.RP;
                                else if (g.Animal.Trazabilidad != null && g.Animal.Trazabilidad != "")
                                    entidad.RP = g.Animal.Trazabilidad;
                                else if (g.Animal.IdentificadorElectronico != null && g.Animal.IdentificadorElectronico != "")
                                    entidad.RP = g.Animal.IdentificadorElectronico;
                                if (g.Medicamento != null)
                                {
                                    entidad.MedicamentoId = g.MedicamentoId;
                                    entidad.Medicamento = g.Medicamento.Descripcion;
                                }
                                if (g.CambioLote != null && g.CambioLote.LoteDestino != null)
                                {
                                    entidad.LoteDestinoId = g.CambioLote.LoteDestinoId;
                                    entidad.LoteNuevo = g.CambioLote.LoteDestino.Descripcion;
                                }
                                if (g.AccionASeguir != null && g.AccionASeguir.Accion != null)
                                {
                                    entidad.AccionId = g.AccionASeguir.AccionId;
                                    entidad.Accion = g.AccionASeguir.Accion.Detalle;
                                }
                                if (g.AccionRechazo != null && g.AccionRechazo.Rechazo != null)
                                {
                                    entidad.RechazoId = g.AccionRechazo.RechazoId;
                                    entidad.Rechazo = g.AccionRechazo.Rechazo.Detalle;
                                }

                                if (g.CondicionCorporal.HasValue)
                                    entidad.CC = Convert.ToDouble(g.CondicionCorporal.Value);
                                entidad.Observaciones = g.Observaciones;

                                entidad.Fecha = g.Fecha;
                                if (g.Responsable != null)
                                {
                                    entidad.ResponsableId = g.ResponsableId;
                                    entidad.Responsable = g.Responsable.Nombre;
                                }
                                // Stored rows get Estado 1, unlike the Estado 0 of rows added in
                                // this session.
                                entidad.Estado = 1;
                                if (!ListVM.Contains(entidad)) ListVM.Add(entidad);
                            }
                        }
                    }
                }

                foreach (VM_CargasSuplemento entidadOrigen in ListVM)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listaEntidades.Add(entidadOrigen);
                }

                // Totals are refreshed even when carga is null. Any exception in this method is
                // swallowed, so a failed query leaves the list as it was.
                PonerTotales_Suplemento();
            }
            catch (Exception ex) { }
        }

        private void CargarEnPendientes_Suplemento()
        {
            AgregarAnimalAPendiente_Suplemento();
        }

        /// <summary>
        /// Same bracket as the selected-animals path, but moves the pending grid's rows into the
        /// main list. Being async void, it cannot be awaited by callers.
        /// </summary>
        private async void IncluirAnimalesPendientes_Suplemento()
        {
            this.gcResultadosDeBusqueda_Suplemento.BeginUpdate();
            this.gvResultadosDeBusqueda_Suplemento.FocusedRowChanged -= gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;

            var columnasACargar = this.gvResultadosDeBusqueda_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();

            await AgregarPendientesAPrincipal_Suplemento(this.listaEntidades_Suplemento);

            this.InicializarEstadoDeColumnas_Suplemento();

            this.gvResultadosDeBusqueda_Suplemento.FocusedRowChanged += gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;
            this.gcResultadosDeBusqueda_Suplemento.EndUpdate();

            this.gvResultadosDeBusqueda_Suplemento_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Wraps the selected-animals append in the grid update bracket and the detach/reattach of
        /// the focus handler, then syncs the detail with the focused row.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Suplemento()
        {
            this.gcResultadosDeBusqueda_Suplemento.BeginUpdate();
            this.gvResultadosDeBusqueda_Suplemento.FocusedRowChanged -= gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;

            var columnasACargar = this.gvResultadosDeBusqueda_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();

            await AgregarSeleccionadosAPrincipal_Suplemento(this.listaEntidades_Suplemento, columnasACargar);

            this.InicializarEstadoDeColumnas_Suplemento();

            this.gvResultadosDeBusqueda_Suplemento.FocusedRowChanged += gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;
            this.gcResultadosDeBusqueda_Suplemento.EndUpdate();

            this.gvResultadosDeBusqueda_Suplemento_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// In individual mode, builds one pending row from the editors and inserts it at the top of
        /// the pending list. Other modes only refresh the existing pending rows and rebind.
        /// </summary>
        private void AgregarAnimalAPendiente_Suplemento()
        {
            try
            {
                if (this.rbIndividual.Checked)
                {
                    VM_CargasSuplemento entidad = new VM_CargasSuplemento();
                    TransferirDatosVM_Alta_Suplemento(entidad);

                    // A pending row is skipped when an equal row is already listed, or when the
                    // pending list already has the RP typed in teRP with the same date.
                    if (!listaEntidadesParciales_Suplemento.Contains(entidad)
                        && !BuscarEnListaParcial_Suplemento(this.teRP.Text, entidad.Fecha))
                        this.listaEntidadesParciales_Suplemento.Insert(0, entidad);
                }

                // Every pending row without a source becomes its own source, so
                // AgregarPendientesAPrincipal_Suplemento can read it back through EntidadOrigen.
                foreach (VM_CargasSuplemento entidadOrigen in this.listaEntidadesParciales_Suplemento)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                }

                this.gridControlParcial_Suplemento.DataSource = null;
                this.gridControlParcial_Suplemento.DataSource = this.listaEntidadesParciales_Suplemento;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Copies every data row of the pending grid into new rows, not only the selected ones, so
        /// the main list does not share instances with the pending list. Rows from this path are
        /// marked OrigenCargaId 1 and Estado 0. Duplicates are filtered as in the selected-animals
        /// path, the batch is validated, and the rows are appended and rebound.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Suplemento(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasSuplemento> listEntidades = new List<VM_CargasSuplemento>();
                BindingList<VM_CargasSuplemento> listVM = (BindingList<VM_CargasSuplemento>)listaDeEntidadesGenerica;

                for (int i = 0; i < this.gvParcial_Suplemento.DataRowCount; i++)
                {
                    object fila = ((VM_CargasSuplemento)this.gvParcial_Suplemento.GetRow(i)).EntidadOrigen;

                    if (fila != null)
                    {
                        VM_CargasSuplemento entidad = new VM_CargasSuplemento();
                        VM_CargasSuplemento filaSeleccionada = ((VM_CargasSuplemento)fila);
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
                        if (!listEntidades.Contains(entidad)
                            && !BuscarEnLista_Suplemento(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }

                await ValidaCargaSuplementoAsync(listEntidades);

                foreach (VM_CargasSuplemento entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                this.gcResultadosDeBusqueda_Suplemento.RefreshDataSource();
                this.gcResultadosDeBusqueda_Suplemento.DataSource = null;
                this.gcResultadosDeBusqueda_Suplemento.DataSource = listVM;
                this.gvResultadosDeBusqueda_Suplemento.RefreshData();
            }
            catch (Exception ex) { }
        }
    }
}
