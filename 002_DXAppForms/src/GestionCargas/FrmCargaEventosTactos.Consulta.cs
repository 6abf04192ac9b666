/*
 * Builds the rows shown in the tacto results grid and switches the form between its load pages and
 * its detail page. Rows come from one of two places: animals selected in gridView1, combined with
 * the values typed in the bulk-entry control, or the EventoTacto records of an existing Carga read
 * through Entity Framework. Both paths turn their data into VM_CargasTacto objects and append them
 * to a caller-supplied BindingList that the results grid is bound to, and PonerTotales_Tacto adds
 * a row-count footer to that grid. The methods share form fields such as listaEntidades_Tacto,
 * agregaRango, estaEditando, idCarga, diffechas, dias, entidadPrincipal_Tacto and bovino, so the
 * order in which they run decides what those fields hold.
 */
#region Namespaces

using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion Namespaces

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosTactos : RibbonForm
    {
        /// <summary>
        /// Puts a row-count total in the footer of the leftmost visible column of the tacto grid
        /// and widens that column to 250. When the grid has no visible columns, nothing changes and
        /// the footer keeps its current state.
        /// </summary>
        private void PonerTotales_Tacto()
        {
            if (gvResultadosDeBusqueda_Tacto.VisibleColumns.Count > 0)
            {
                // VisibleColumns is ordered by on-screen position, while Columns is indexed by
                // absolute position, so AbsoluteIndex maps the leftmost visible column back into
                // the Columns collection.
                GridColumn firstColumn = gvResultadosDeBusqueda_Tacto.VisibleColumns[0];

                // Agrega el resumen
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls, from SiguienteMasivo_Tacto and from
                // EjecutarBusquedaConsulta_Tacto, from stacking several count items on the same
                // column.
                gvResultadosDeBusqueda_Tacto.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda_Tacto.Columns[firstColumn.AbsoluteIndex].Width = 250;

                // Count totals the data rows, and {0} receives that number; with 12 rows loaded
                // the footer text reads Total: 12.
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Tacto.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);

                // Only the footer cell of the column captured above is changed. Setting
                // UseTextOptions is what makes the grid apply the Near (left) alignment instead of
                // the default appearance.
                gvResultadosDeBusqueda_Tacto.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Tacto.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Habilita el pie de página para mostrar los totales
                gvResultadosDeBusqueda_Tacto.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Moves from the bulk selection to the detail page once a load date is present. With an
        /// empty date it does nothing, and a date that ValidarFecha rejects only sets the error
        /// shown next to the date box.
        /// </summary>
        private void SiguienteMasivo_Tacto()
        {
            // The old error is cleared up front so that a message from an earlier attempt doesn't
            // stay after the date has been corrected.
            dxErrorProvider.SetError(deFechaCarga, "");

            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                }
                else
                {
                    // When agregaRango is false the main list is emptied, so the selection starts
                    // a new batch; when it is true the selected animals are added to the rows
                    // already there.
                    if (!agregaRango)
                        listaEntidades_Tacto.Clear();

                    IncluirAnimalesSeleccionados_Tacto();
                    tnpDetalle.PageVisible = true;
                    tnpCargaIndividual.PageVisible = false;
                    tnpCargaMasiva.PageVisible = false;
                    tabPane1.SelectedPage = tnpDetalle;
                    rbTodos.Enabled = false;
                    rbConError.Enabled = false;
                    estaEditando = true;
                    // The flag is reset so that the next pass clears the list again unless
                    // agregaRango is set once more.
                    agregaRango = false;
                    listaEntidadesParciales_Tacto.Clear();
                    // Assigning null and then the same list object again makes the grid rebind to
                    // the now-empty partial list.
                    gridControlParcial_Tacto.DataSource = null;
                    gridControlParcial_Tacto.DataSource = listaEntidadesParciales_Tacto;

                    PonerTotales_Tacto();
                }
            }
        }

        /// <summary>
        /// Builds one pending row for each selected animal in gridView1, copies the same bulk
        /// values from ucCargaTactoMasivo into every row, validates the batch, and then appends it
        /// to the bound list. Any exception, such as a failed Int32.Parse, is shown in a message
        /// box, and then no row of this call reaches the list.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Tacto(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                var listEntidades = new List<VM_CargasTacto>();

                // The caller must pass a BindingList<VM_CargasTacto>. Any other IBindingList makes
                // this cast throw, and the catch below reports it.
                BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaDeEntidadesGenerica;
                string rp = null;
                // DataRowCount and IsRowSelected work with data-row handles 0 to n-1, so group
                // rows, which have negative handles, are never visited.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        // EntidadOrigen of the grid's VM_Animal holds the underlying Animal, and
                        // selected rows without one are skipped.
                        var fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;

                        if (fila != null)
                        {
                            VM_CargasTacto entidad = new VM_CargasTacto();
                            Animal filaSeleccionada = (Animal)fila;

                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;

                            entidad.RP = rp;

                            // Each lookup is copied only when its text is non-empty: the display
                            // text goes to the name property and EditValue is parsed as the id. An
                            // empty lookup leaves both properties at their defaults.
                            if (ucCargaTactoMasivo.sleDiagnosticos.Text != "")
                            {
                                entidad.Diagnostico = ucCargaTactoMasivo.sleDiagnosticos.Text;
                                entidad.DiagnosticoId = Int32.Parse(ucCargaTactoMasivo.sleDiagnosticos.EditValue.ToString());
                            }

                            if (ucCargaTactoMasivo.sleServicio.Text != "")
                            {
                                entidad.Servicio = ucCargaTactoMasivo.sleServicio.Text;
                                entidad.ServicioId = Int32.Parse(ucCargaTactoMasivo.sleServicio.EditValue.ToString());
                            }

                            if (ucCargaTactoMasivo.sleToro.Text != "")
                            {
                                entidad.Toro = ucCargaTactoMasivo.sleToro.Text;
                                entidad.ToroId = Int32.Parse(ucCargaTactoMasivo.sleToro.EditValue.ToString());
                            }

                            if (ucCargaTactoMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaTactoMasivo.sleResponsable.Text;
                                entidad.ResponsableId = Int32.Parse(ucCargaTactoMasivo.sleResponsable.EditValue.ToString());
                            }

                            if (ucCargaTactoMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento = ucCargaTactoMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = Int32.Parse(ucCargaTactoMasivo.sleMedicamento.EditValue.ToString());
                            }

                            if (ucCargaTactoMasivo.sleLote.Text != "")
                            {
                                entidad.LoteNuevo = ucCargaTactoMasivo.sleLote.Text;
                                entidad.LoteDestinoId = Int32.Parse(ucCargaTactoMasivo.sleLote.EditValue.ToString());
                            }

                            if (ucCargaTactoMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = ucCargaTactoMasivo.sleAccion.Text;
                                entidad.AccionId = Int32.Parse(ucCargaTactoMasivo.sleAccion.EditValue.ToString());
                            }

                            if (ucCargaTactoMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = ucCargaTactoMasivo.sleRechazo.Text;
                                entidad.RechazoId = Int32.Parse(ucCargaTactoMasivo.sleRechazo.EditValue.ToString());
                            }

                            if (ucCargaTactoMasivo.sleServicio.Text != "")
                            {
                                entidad.Servicio = ucCargaTactoMasivo.sleServicio.Text;
                                entidad.ServicioId = Int32.Parse(ucCargaTactoMasivo.sleServicio.EditValue.ToString());
                            }
                            // CC is parsed from the editor's Text with double.Parse, so the
                            // decimal separator it accepts follows the current culture.
                            if (ucCargaTactoMasivo.seCondicionCorporal.EditValue != null)
                                entidad.CC = double.Parse(ucCargaTactoMasivo.seCondicionCorporal.Text);

                            // Only the date part is kept, so rows compare by day in the duplicate
                            // check below.
                            entidad.Fecha = ucCargaTactoMasivo.deFecha.DateTime.Date;
                            // DG counts back from the tacto date: with DG 60, FechaServicio is 60
                            // days before Fecha.
                            if (ucCargaTactoMasivo.seDG.EditValue != null)
                            {
                                entidad.DG = Int32.Parse(ucCargaTactoMasivo.seDG.Text);
                                entidad.FechaServicio = entidad.Fecha.AddDays(-entidad.DG.Value);
                                // The probable calving date is counted forward from that service
                                // date by the RutinasCargas.DGParto offset.
                                entidad.FechaProbableParto = entidad.FechaServicio.Value.AddDays(RutinasCargas.DGParto);
                            }

                            entidad.Observaciones = ucCargaTactoMasivo.meNotas.Text;

                            // New rows start as Pendiente with a manual origin, while
                            // BuscarConsulta_Tacto marks rows read from the database as Insertado.
                            entidad.Estado = (Int32)RutinasCargas.EstadoCarga.Pendiente;
                            entidad.OrigenCargaId = (Int32)VM_CargasCambioLote.OrigenCarga.manual;

                            // A row is added only when it is not already in this batch and
                            // BuscarEnLista_Tacto returns false for its RP and date.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_Tacto(entidad.RP, entidad.Fecha))
                                listEntidades.Add(entidad);
                        }
                    }
                }

                // Validation runs over the whole batch before any row reaches the bound list.
                await ValidaCargaTactoAsync(listEntidades);

                foreach (var entidadOrigen in listEntidades)
                {
                    // A row without a source object becomes its own EntidadOrigen, so code reading
                    // EntidadOrigen finds an object here as it does for the animal grid rows.
                    if (entidadOrigen.EntidadOrigen == null) { entidadOrigen.EntidadOrigen = entidadOrigen; }
                    listVM.Add(entidadOrigen);
                }

                gcResultadosDeBusqueda_Tacto.RefreshDataSource();

                // The list is unbound and bound again, then RefreshData redraws the rows, so the
                // appended rows and the footer count show up.
                gcResultadosDeBusqueda_Tacto.DataSource = null;
                gcResultadosDeBusqueda_Tacto.DataSource = listVM;
                gvResultadosDeBusqueda_Tacto.RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public entry point that prepares the form for tacto loads by delegating to
        /// ConfiguraCargaTacto.
        /// </summary>
        public void PrepararParaCargaTacto()
        {
            ConfiguraCargaTacto();
        }

        private void ConfiguraCargaTacto()
        {
            lcTitulo.Visible = false;
            lcTitulo.Text = "Tacto";

            // Picks the event-type parameter whose ValorReferencia equals the Tacto enum value.
            // When none matches, sleEvento stays unset and editable.
            var tipoTacto = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == (int)FrmCargaEventosPartesDiarios.TipoEntidadDatosEventoBovino.Tacto).FirstOrDefault();
            if (tipoTacto != null)
            {
                sleEvento.EditValue = tipoTacto.Id;
                sleEvento.ReadOnly = true;
            }

            // BuscarCarga runs only for new loads, with the current date, load type, load id and
            // establishment; its return value isn't used here.
            if (EsAlta)
                RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            using (Model ctx = new Model())
            {
                // The filter row is matched by its two class names. The context is disposed right
                // after, so filtro holds a detached entity, or null when no row matches.
                filtro = ctx.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "AnimalHembra" && x.ClassNameFiltro == "UCFiltrosSoloHembras").FirstOrDefault();
            }

            // The single-entry control and the Agregar button start disabled.
            ucCargaTacto.Enabled = false;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Copies entidadPrincipal_Tacto into the single-entry control. entidadPrincipal_Tacto must
        /// be set, and BuscarAnimal must leave bovino non-null, before the AnimalId assignment
        /// below runs.
        /// </summary>
        private void CargarEntidadEnControles_Tacto()
        {
            teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;

            BuscarAnimal();

            entidadPrincipal_Tacto.AnimalId = bovino.AnimalId;

            ucCargaTacto.deFecha.EditValue = entidadPrincipal_Tacto.Fecha;

            if (entidadPrincipal_Tacto.DiagnosticoId.HasValue)
                ucCargaTacto.sleDiagnosticos.EditValue = entidadPrincipal_Tacto.DiagnosticoId.Value;
            // DG is rebuilt as the whole days between the tacto and its stored service, so a
            // service 75 days before the tacto shows 75. diffechas and dias are form fields shared
            // with BuscarConsulta_Tacto.
            if (entidadPrincipal_Tacto.ServicioId.HasValue)
            {
                ucCargaTacto.sleServicio.EditValue = entidadPrincipal_Tacto.ServicioId.Value;

                using (Model ctx = new Model())
                {
                    var servicio = ctx.Servicios.Include(x => x.Toro).Where(x => x.ServicioId == entidadPrincipal_Tacto.ServicioId).FirstOrDefault();
                    if (servicio != null) diffechas = entidadPrincipal_Tacto.Fecha - servicio.Fecha;

                    dias = diffechas.Days;
                    ucCargaTacto.seDG.EditValue = dias;

                    if (servicio != null)
                        ucCargaTacto.sleToro.EditValue = servicio.ToroId;
                }
            }

            if (entidadPrincipal_Tacto.MedicamentoId.HasValue)
                ucCargaTacto.sleMedicamento.EditValue = entidadPrincipal_Tacto.MedicamentoId.Value;
            if (entidadPrincipal_Tacto.ResponsableId.HasValue)
                ucCargaTacto.sleResponsable.EditValue = entidadPrincipal_Tacto.ResponsableId.Value;
            // The CambioLote navigation must already be loaded whenever CambioLoteId has a value,
            // because its LoteDestinoId is read directly.
            if (entidadPrincipal_Tacto.CambioLoteId.HasValue)
                ucCargaTacto.sleLote.EditValue = entidadPrincipal_Tacto.CambioLote.LoteDestinoId.Value;
            if (entidadPrincipal_Tacto.AccionASeguir != null && entidadPrincipal_Tacto.AccionASeguir.Accion != null)
                ucCargaTacto.sleAccion.EditValue = entidadPrincipal_Tacto.AccionASeguir.Accion.AccionId;
            if (entidadPrincipal_Tacto.AccionRechazo != null && entidadPrincipal_Tacto.AccionRechazo.Rechazo != null)
                ucCargaTacto.sleRechazo.EditValue = entidadPrincipal_Tacto.AccionRechazo.Rechazo.RechazoId;
            ucCargaTacto.seCondicionCorporal.EditValue = entidadPrincipal_Tacto.CondicionCorporal;
            ucCargaTacto.meNotas.Text = entidadPrincipal_Tacto.Observaciones;
        }

        /// <summary>
        /// Clears both entry controls, drops the current entity and animal, and unlocks the
        /// controls for a new entry.
        /// </summary>
        private void LimpiarControles_Tacto()
        {
            ucCargaTacto.LimpiarControles();
            ucCargaTactoMasivo.LimpiarControles();
            entidadPrincipal_Tacto = null;
            bovino = null;
            EstablecerControlesEnSoloLectura_Tacto(false);
        }

        /// <summary>
        /// Switches the RP box, load date, notes, responsible person and bulk control between
        /// read-only and editable together. An exception is caught here and not passed to the
        /// caller.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Tacto(bool value)
        {
            try
            {
                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;

                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                ucCargaTactoMasivo.EstablecerControlesEnSoloLectura(value);

                ucCargaTactoMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Opens an existing Carga for viewing. BeginUpdate and the detached FocusedRowChanged
        /// handler keep the grid from redrawing and raising row events while rows are loaded. After
        /// EndUpdate the handler is called once, so the detail follows the final focused row.
        /// </summary>
        public void EjecutarBusquedaConsulta_Tacto(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;

            // With a null carga, idCarga keeps its earlier value and BuscarConsulta_Tacto adds no
            // rows.
            if (carga != null) idCarga = carga.CargaId;

            gcResultadosDeBusqueda_Tacto.BeginUpdate();
            gvResultadosDeBusqueda_Tacto.FocusedRowChanged -= gvResultadosDeBusqueda_Tacto_FocusedRowChanged;

            // Field names of the visible columns, in on-screen order.
            string[] columnasACargar = (from c in gvResultadosDeBusqueda_Tacto.VisibleColumns.Cast<GridColumn>()
                                        select c.FieldName).ToArray();

            BuscarConsulta_Tacto(listaEntidades_Tacto, columnasACargar, carga);

            PonerTotales_Tacto();

            InicializarEstadoDeColumnas_Tacto();

            gvResultadosDeBusqueda_Tacto.FocusedRowChanged += gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
            gcResultadosDeBusqueda_Tacto.EndUpdate();
            // The handler is called with null event args, so it must not depend on e.
            gvResultadosDeBusqueda_Tacto_FocusedRowChanged(this, null);

            // Everything is locked first. Responsible person and notes are reopened further down,
            // and that must come after this call, or they would stay read-only.
            EstablecerControlesEnSoloLectura_Tacto(true);
            CargarInfoCarga(carga);

            tnpDetalle.PageVisible = true;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            estaEditando = true;
            agregaRango = false;

            // In this view mode Anterior is hidden, saving is disabled and only the exit group is
            // offered.
            sbAnterior.Visible = false;
            sbGuardar.Enabled = false;
            rgpSalir.Visible = true;
            OcultarfilaBotones(true);

            sleResponsable.ReadOnly = false;
            bbiImportar.Enabled = false;
            meNotas.ReadOnly = false;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the load's date, responsible person and notes into the header controls. Without a
        /// ResponsableId the lookup keeps its earlier value, and a null carga changes nothing.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;
            }
        }

        /// <summary>
        /// Reads every EventoTacto of the given Carga and turns each one that has an animal into a
        /// VM_CargasTacto marked Insertado, then appends the rows to the supplied BindingList.
        /// Errors are reported in a message box.
        /// </summary>
        public void BuscarConsulta_Tacto(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                var listEntidades = new List<VM_CargasTacto>();

                BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (Model ctx = new Model())
                    {
                        // Each navigation read below is listed in Include, so it is loaded in this
                        // one query before the context is disposed at the end of the using block.
                        List<EventoTacto> listado = ctx.Tactos.Include(x => x.Responsable).Include(x => x.Medicamento).Include(x => x.Diagnostico).Include(x => x.Servicio).Include(x => x.Servicio.Toro).Include(x => x.Animal)
                   .Include(x => x.Animal).Include(x => x.Pesada).Include(x => x.CambioLote).Include(x => x.CambioLote.LoteDestino).Include(x => x.AccionRechazo).Include(x => x.AccionRechazo.Rechazo).Include(x => x.AccionASeguir).Include(x => x.AccionASeguir.Accion).Where(x => x.CargaId == carga.CargaId).ToList();

                        foreach (var item in listado)
                        {
                            VM_CargasTacto entidad = new VM_CargasTacto();

                            // Events without an animal produce no row at all.
                            if (item.Animal != null)
                            {
                                // The shown identifier falls back from RP to Trazabilidad to
                                // IdentificadorElectronico. When all three are null or empty, RP
                                // stays unset.
                                if (item.Animal.RP != null && item.Animal.RP != "")
                                    entidad.RP = item.Animal.RP;
                                else if (item.Animal.Trazabilidad != null && item.Animal.Trazabilidad != "")
                                    entidad.RP = item.Animal.Trazabilidad;
                                else if (item.Animal.IdentificadorElectronico != null && item.Animal.IdentificadorElectronico != "")
                                    entidad.RP = item.Animal.IdentificadorElectronico;

                                if (item.Medicamento != null)
                                {
                                    entidad.MedicamentoId = item.MedicamentoId;
                                    entidad.Medicamento = item.Medicamento.Descripcion;
                                }
                                if (item.Diagnostico != null)
                                {
                                    entidad.DiagnosticoId = item.DiagnosticoId;
                                    entidad.Diagnostico = item.Diagnostico.Descripcion;
                                }

                                if (item.Pesada != null)
                                {
                                    entidad.Peso = item.Pesada.Peso;
                                }

                                if (item.Servicio != null)
                                {
                                    entidad.ServicioId = item.ServicioId;

                                    // TimeSpan.Days truncates, so 90 days and some hours between
                                    // the service and the tacto give DG 90. FechaProbableParto is
                                    // taken from the stored event, not recomputed.
                                    diffechas = item.Fecha - item.Servicio.Fecha;
                                    dias = diffechas.Days;
                                    entidad.DG = dias;

                                    entidad.FechaServicio = item.Servicio.Fecha;
                                    entidad.FechaProbableParto = item.FechaProbableParto.Value;

                                    // The service text is the service date in short format, then "
                                    // - " and the bull's Apodo.
                                    entidad.Servicio = item.Servicio.Fecha.ToShortDateString() + " - " + item.Servicio.Toro.Apodo;

                                    entidad.ToroId = item.Servicio.ToroId;

                                    // toroInfo starts as null, and concatenating null with a
                                    // string gives that string. So with no Apodo but an RP the
                                    // text starts with "/ RP: ". When every field is null, Toro
                                    // stays null.
                                    string toroInfo = null;

                                    if (item.Servicio.Toro.Apodo != null)
                                        toroInfo = "Apodo: " + item.Servicio.Toro.Apodo;
                                    if (item.Servicio.Toro.HBA != null)
                                        toroInfo = toroInfo + "/ HBA: " + item.Servicio.Toro.HBA;
                                    if (item.Servicio.Toro.RP != null)
                                        toroInfo = toroInfo + "/ RP: " + item.Servicio.Toro.RP;
                                    if (item.Servicio.Toro.Nombre != null)
                                        toroInfo = toroInfo + "/ Nombre: " + item.Servicio.Toro.Nombre;
                                    if (item.Servicio.Toro.Trazabilidad != null)
                                        toroInfo = toroInfo + "/ Trazab.: " + item.Servicio.Toro.Trazabilidad;
                                    if (item.Servicio.Toro.NumeroHerdBook != null)
                                        toroInfo = toroInfo + "/ NAAB: " + item.Servicio.Toro.NumeroHerdBook;
                                    if (item.Servicio.Toro.IdentificadorElectronico != null)
                                        toroInfo = toroInfo + "/ ID Elec.: " + item.Servicio.Toro.IdentificadorElectronico;

                                    entidad.Toro = toroInfo;
                                }

                                if (item.CambioLote != null && item.CambioLote.LoteDestino != null)
                                {
                                    entidad.LoteDestinoId = item.CambioLote.LoteDestinoId;
                                    entidad.LoteNuevo = item.CambioLote.LoteDestino.Descripcion;
                                }

                                if (item.AccionASeguir != null && item.AccionASeguir.Accion != null)
                                {
                                    entidad.AccionId = item.AccionASeguir.AccionId;
                                    entidad.Accion = item.AccionASeguir.Accion.Detalle;
                                }
                                if (item.AccionRechazo != null && item.AccionRechazo.Rechazo != null)
                                {
                                    entidad.RechazoId = item.AccionRechazo.RechazoId;
                                    entidad.Rechazo = item.AccionRechazo.Rechazo.Detalle;
                                }

                                // Result code 1 shows as Vacía and 2 as Preñada; any other value
                                // leaves Resultado unset.
                                if (item.Resultado == 1)
                                    entidad.Resultado = "Vacía";
                                else if (item.Resultado == 2)
                                    entidad.Resultado = "Preñada";

                                if (item.CondicionCorporal.HasValue)
                                    entidad.CC = item.CondicionCorporal.Value;

                                entidad.Observaciones = item.Observaciones;

                                entidad.Fecha = item.Fecha;

                                if (item.Responsable != null)
                                {
                                    entidad.ResponsableId = item.ResponsableId;
                                    entidad.Responsable = item.Responsable.Nombre;
                                }

                                entidad.Diente = item.Diente;
                                entidad.ScorePeson = item.ScorePeson;
                                entidad.ScoreUbre = item.ScoreUbre;
                                // Insertado marks rows that already exist in the database, as
                                // opposed to the Pendiente rows built from a selection.
                                entidad.Estado = (Int32)RutinasCargas.EstadoCarga.Insertado;

                                if (!listEntidades.Contains(entidad))
                                    listEntidades.Add(entidad);
                            }
                        }
                    }
                }

                foreach (var entidadOrigen in listEntidades)
                {
                    // As with selected animals, each row becomes its own EntidadOrigen before it
                    // is added to the bound list.
                    if (entidadOrigen.EntidadOrigen == null) { entidadOrigen.EntidadOrigen = entidadOrigen; }
                    listVM.Add(entidadOrigen);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the current single entry to the pending rows by delegating to
        /// AgregarAnimalAPendiente_Tacto.
        /// </summary>
        private void CargarEnPendientes_Tacto()
        {
            AgregarAnimalAPendiente_Tacto();
        }
    }
}
