/*
 * Deletes a supplement load and drives the profilaxis load screens. Profilaxis events reach the
 * shared results list `listaEntidades_Profilaxis` in two ways: imported from a semicolon-separated
 * `Pro*.sw` file, or built from the animals selected in `gridView1`. Either way they pass through
 * `ValidaCargaProfilaxisAsync` before being appended. Other methods set up the screen for a
 * profilaxis load, fill or clear the single-entry controls, and reload an existing load as
 * read-only. Most grid refreshes detach `FocusedRowChanged`, update inside
 * `BeginUpdate`/`EndUpdate`, then reattach the handler and call it once by hand. The methods share
 * form state such as `idCarga`, `agregaRango`, `entidadPrincipal_Profilaxis` and `bovino`.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Metodos Carga Suplemento

        /// <summary>
        /// Removes the load `idCarga`'s supplement events and those of its lot changes that are
        /// still each animal's latest. It saves and commits, then deletes the load if it is now
        /// empty, or otherwise sets `Visible` to 1. Returns false when the load is not found or
        /// anything throws, and true otherwise.
        /// </summary>
        private async Task<bool> EliminarEntidad_Suplemento()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (Model d = new Model())
                {
                    using (var transaction = d.Database.BeginTransaction())
                    {
                        try
                        {
                            Trace.TraceInformation("Iniciando EliminarCargaSuplemento..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            // When the load is missing, the method returns false before anything
                            // is removed; the uncommitted transaction is disposed by its `using`.
                            var carga = d.Cargas.Find(idCarga);
                            if (carga == null)
                            {
                                System.Windows.Forms.Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            List<EventoSuplemento> suplementosABorrar = d.Suplementos.Where(a => a.CargaId == idCarga).ToList();
                            Trace.TraceInformation(string.Format("Eliminando carga con ID: {0}", idCarga));

                            Trace.TraceInformation(string.Format("Se encontraron {0} suplementos a borrar.", suplementosABorrar.Count));
                            d.Suplementos.RemoveRange(suplementosABorrar);

                            //BOVINOS
                            Trace.TraceInformation("Eliminando acciones realacionadas");

                            // A lot change of this load is removed only if it is still the
                            // animal's most recent one by `Fecha`. Example: if this load moved an
                            // animal on day 5 and nothing later exists, that change is removed; if
                            // another load moved it again on day 8, the day-5 change is kept.
                            List<EventoCambioLote> loteosABorrar = new List<EventoCambioLote>();
                            var loteosPorAnimal = d.CambiosLote.Where(x => x.CargaId == idCarga).ToList();
                            foreach (var loteo in loteosPorAnimal)
                            {
                                // This issues one query per lot change of the load, ordering all
                                // of that animal's lot changes.
                                var uloteo = d.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uloteo != null)
                                {
                                    if (uloteo.CambioLoteId == loteo.CambioLoteId)
                                        loteosABorrar.Add(loteo);
                                }
                            }
                            d.CambiosLote.RemoveRange(loteosABorrar);

                            // The removals are saved and committed before
                            // `Validaciones.CargaVacia` is asked. It receives only the id, not
                            // this context, so it cannot see pending changes.
                            await d.SaveChangesAsync();
                            transaction.Commit();
                            SplashScreenManager.CloseForm();
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                //si la carga no tiene eventos asociados, borro la carga
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                CDatos.DataModel.Carga cargaABorrar = d.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    d.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                CDatos.DataModel.Carga cargaABorrar = d.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    // Marking the entry `Modified` makes the next save update the
                                    // row even if `Visible` already held 1.
                                    cargaABorrar.Visible = 1;
                                    d.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }

                            await d.SaveChangesAsync();

                            Trace.TraceInformation("Borrado Ok");
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception e)
                        {
                            // Failures inside the transaction are rolled back; the outer catch
                            // covers failures in creating the context or beginning the
                            // transaction.
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaSuplemento: " + e.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en EliminarCargaSuplemento: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Enables the partial-delete button only when the focused row of the partial grid is a
        /// `VM_CargasSuplemento`.
        /// </summary>
        private void gridControlParcial_Suplemento_Click(object sender, EventArgs e)
        {
            object entidad = null;
            VM_CargasSuplemento filaFoco = gvParcial_Suplemento.GetFocusedRow() as VM_CargasSuplemento;
            if (filaFoco == null) return;
            entidad = filaFoco.EntidadOrigen;

            sbEliminarParcial.Enabled = true;
        }
        #endregion
        #region Metodos Carga Profilaxis
        public async Task ImportarSW_Profilaxis()
        {
            // `enActualizacion` is true between `BeginUpdate` and `EndUpdate`. The catch passes it
            // to `RestaurarEstadoImportacion` so that routine knows whether the grid is mid-update
            // and the focus handler is detached.
            bool enActualizacion = false;
            string ruta = "";

            // Declared outside the loop so the catch can show the last line read.
            string line = "";
            // cc and rp are reset for each line, so a line with an empty or unparsable field 9
            // gets CC 0, and a line with no usable RP field is skipped.
            double cc = 0;
            string rp = "";
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Profilaxiss (Pro*.sw)|Pro*.sw";
                openfile1.Title = "Seleccione el archivo de Profilaxiss";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        // A wait form is shown and the whole form is disabled while the file is
                        // read and validated.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        listaImportada_Profilaxis = new List<VM_CargasProfilaxis>();
                        listaImportada_Profilaxis.Clear();

                        gcResultadosDeBusqueda_Profilaxis.BeginUpdate();
                        enActualizacion = true;
                        // Detaching the handler stops focus events from firing while rows are
                        // added; it is reattached and invoked once at the end.
                        gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged -= gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;

                        string[] columnasACargar = gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();
                        // `Encoding.Default` reads the file in the system's default code page.
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                // Any line whose first field is "110" must have at least 12
                                // fields; otherwise indexing throws, and the whole import stops at
                                // the catch.
                                string[] fields = line.Split(';');

                                // Only records tagged "110" are imported; every other line is
                                // ignored.
                                if (fields[0] == "110")
                                {
                                    rp = "";
                                    cc = 0;
                                    // RP priority: field 1 as is, else field 2 trimmed, else field
                                    // 3 trimmed unless it is "0". Example: "110;;A12 ;..." gives
                                    // RP "A12". A field 2 of only spaces gives an empty RP, so the
                                    // line is skipped without trying field 3.
                                    if (fields[1] != "") { rp = fields[1]; }
                                    else if (fields[2] != "") { rp = fields[2].Trim(); }
                                    else if (fields[3] != "" && fields[3] != "0") { rp = fields[3].Trim(); }
                                    if (rp == "") continue;

                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        // `TryParse` uses the current culture, so whether "4,5" or
                                        // "4.5" parses depends on the machine's regional settings;
                                        // a failed parse leaves CC at 0.
                                        if (double.TryParse(fields[9], out double ccValue))
                                        {
                                            cc = ccValue;
                                        }
                                    }
                                    VM_CargasProfilaxis entidad = new VM_CargasProfilaxis();
                                    entidad.RP = rp;
                                    // The date must be exactly dd/MM/yyyy; any other format throws
                                    // and aborts the import.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);

                                    entidad.Medicamento = fields[5].Trim();

                                    // Field 8 routes field 7: "1" makes it a rejection, any other
                                    // integer or an empty flag makes it an action. A non-numeric
                                    // flag throws in `int.Parse`.
                                    if (fields[8] != null && fields[8] != "")
                                    {
                                        if (int.Parse(fields[8]) == 1)
                                            entidad.Rechazo = fields[7].Trim();
                                        else
                                            entidad.Accion = fields[7].Trim();
                                    }
                                    else
                                        entidad.Accion = fields[7].Trim();

                                    entidad.Responsable = fields[10].Trim();
                                    entidad.Observaciones = fields[11].Trim();
                                    entidad.CC = cc;
                                    entidad.Estado = 0;
                                    // Origin 5 marks file-imported rows; rows built from selected
                                    // animals use origin 2.
                                    entidad.OrigenCargaId = 5;
                                    // A duplicate found by `ValidaBuscarEnLista_Profilaxis` is
                                    // flagged with code 1 but still added, so it shows in the grid
                                    // as an error instead of being dropped.
                                    if (ValidaBuscarEnLista_Profilaxis(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    listaImportada_Profilaxis.Add(entidad);
                                }
                            }
                        }

                        // Validation runs on the imported list before any of its rows reach the
                        // bound list.
                        await ValidaCargaProfilaxisAsync(listaImportada_Profilaxis);
                        // The cast requires `listaEntidades_Profilaxis` to be a
                        // `BindingList<VM_CargasProfilaxis>`; otherwise it throws into the catch.
                        var listVM = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;

                        foreach (var entidadOrigen in listaImportada_Profilaxis)
                        {
                            // Rows with no source entity point to themselves, so code reading
                            // `EntidadOrigen` gets the row itself.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        InicializarEstadoDeColumnas_Profilaxis();
                        gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged += gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;
                        gcResultadosDeBusqueda_Profilaxis.EndUpdate();
                        enActualizacion = false;
                        // Called once with null arguments to bring dependent controls in line with
                        // the row now focused.
                        gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged(this, null);

                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Profilaxis, gvResultadosDeBusqueda_Profilaxis, gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged, enActualizacion);
                // Any error is shown together with the last line read, which identifies the
                // failing record.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }
        /// <summary>
        /// Puts a row-count summary, shown left-aligned, on the first visible column and turns the
        /// footer on; with no visible columns nothing changes.
        /// </summary>
        private void PonerTotales_Profilaxis()
        {
            if (gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda_Profilaxis.VisibleColumns[0];

                GridColumnSummaryItem c = new GridColumnSummaryItem();
                // Clearing first keeps a repeat call from stacking a second count summary on the
                // same column.
                gvResultadosDeBusqueda_Profilaxis.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda_Profilaxis.Columns[firstColumn.AbsoluteIndex].Width = 250;
                c.SummaryType = SummaryItemType.Count;
                c.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Profilaxis.Columns[firstColumn.AbsoluteIndex].Summary.Add(c);

                // Each call subscribes another footer-drawing handler; every such handler
                // left-aligns the same column.
                gvResultadosDeBusqueda_Profilaxis.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == this.gvResultadosDeBusqueda_Profilaxis.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Moves from bulk selection to the detail page once the load date is set and passes
        /// `Validaciones.ValidarFecha`. An empty date does nothing and shows no error.
        /// </summary>
        private void SiguienteMasivo_Profilaxis()
        {
            // The previous date error is cleared first, so only the current check's result is
            // shown.
            dxErrorProvider.SetError(deFechaCarga, "");
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                else
                {
                    // Unless `agregaRango` asks to append, the results list is emptied before the
                    // selected animals are added; the flag is reset afterwards so only one step
                    // appends.
                    if (!agregaRango) listaEntidades_Profilaxis.Clear();
                    IncluirAnimalesSeleccionados_Profilaxis();

                    tnpDetalle.PageVisible = true;
                    tnpCargaIndividual.PageVisible = false;
                    tnpCargaMasiva.PageVisible = false;
                    tabPane1.SelectedPage = tnpDetalle;
                    rbTodos.Enabled = false;
                    rbConError.Enabled = false;
                    estaEditando = true;
                    agregaRango = false;

                    listaEntidadesParciales_Profilaxis.Clear();
                    // Setting `DataSource` to null before reassigning the same list makes the grid
                    // rebind to the now-empty list.
                    gridControlParcial_Profilaxis.DataSource = null;
                    gridControlParcial_Profilaxis.DataSource = listaEntidadesParciales_Profilaxis;
                    PonerTotales_Profilaxis();


                }
            }
        }
        /// <summary>
        /// Builds one profilaxis row for each selected row of `gridView1` from the bulk-entry
        /// controls, validates the new rows and appends them to the given list. Any exception
        /// discards the whole batch and shows a message.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Profilaxis(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<VM_CargasProfilaxis> listEntidades = new List<VM_CargasProfilaxis>();
                var listVM = (BindingList<VM_CargasProfilaxis>)listaDeEntidadesGenerica;
                string rp = null;
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        // Rows of `gridView1` must be `VM_Animal` whose `EntidadOrigen` is an
                        // `Animal`; rows with a null source are skipped.
                        object fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                        if (fila != null)
                        {
                            VM_CargasProfilaxis entidad = new VM_CargasProfilaxis();
                            CDatos.DataModel.Animal filaSeleccionada = (CDatos.DataModel.Animal)fila;
                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;

                            if (ucCargaProfilaxisMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaProfilaxisMasivo.sleResponsable.Text;
                                // The EditValue is expected to hold an integer id whenever the
                                // text is non-empty; otherwise int.Parse throws. The catch then
                                // discards the whole batch and shows the error.
                                entidad.ResponsableId = int.Parse(ucCargaProfilaxisMasivo.sleResponsable.EditValue.ToString());
                            }
                            if (ucCargaProfilaxisMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = ucCargaProfilaxisMasivo.sleAccion.Text;
                                // As with the responsible person, a non-empty text needs an
                                // integer `EditValue`, or `int.Parse` throws.
                                entidad.AccionId = int.Parse(ucCargaProfilaxisMasivo.sleAccion.EditValue.ToString());
                            }
                            if (ucCargaProfilaxisMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento = ucCargaProfilaxisMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = int.Parse(ucCargaProfilaxisMasivo.sleMedicamento.EditValue.ToString());
                            }
                            if (ucCargaProfilaxisMasivo.sleLote.Text != "")
                            {
                                entidad.LoteNuevo = ucCargaProfilaxisMasivo.sleLote.Text;
                                entidad.LoteDestinoId = int.Parse(ucCargaProfilaxisMasivo.sleLote.EditValue.ToString());
                            }
                            if (ucCargaProfilaxisMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = ucCargaProfilaxisMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(ucCargaProfilaxisMasivo.sleRechazo.EditValue.ToString());
                            }
                            // CC is set only when the spin editor holds a value, and otherwise
                            // keeps its default.
                            if (ucCargaProfilaxisMasivo.seCondicionCorporal.EditValue != null)
                                entidad.CC = (double)ucCargaProfilaxisMasivo.seCondicionCorporal.Value;

                            // Only the date part is kept, so all rows of one batch share the same
                            // midnight timestamp.
                            entidad.Fecha = ucCargaProfilaxisMasivo.deFecha.DateTime.Date;
                            entidad.Observaciones = ucCargaProfilaxisMasivo.meNotas.Text;
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;

                            // Rows for which `BuscarEnLista_Profilaxis` finds the RP and date are
                            // dropped here, unlike the import, which keeps and flags them.
                            if (!listEntidades.Contains(entidad)
                               && !BuscarEnLista_Profilaxis(entidad.RP, entidad.Fecha))
                                    listEntidades.Add(entidad);
                        }
                    }
                }

                await ValidaCargaProfilaxisAsync(listEntidades);
                foreach (var entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }
                gcResultadosDeBusqueda_Profilaxis.RefreshDataSource();
                // Rebinding through null forces the grid to pick up the rows just appended to
                // `listVM`.
                gcResultadosDeBusqueda_Profilaxis.DataSource = null;
                gcResultadosDeBusqueda_Profilaxis.DataSource = listVM;

                gvResultadosDeBusqueda_Profilaxis.RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al agregar los animales seleccionados: " + ex.Message);
            }
        }
        public void PrepararParaCargaProfilaxis()
        {
            ConfiguraCargaProfilaxis();
        }
        private void ConfiguraCargaProfilaxis()
        {
            lcTitulo.Text = "Profilaxis";
            // The event type whose `ValorReferencia` is 5 is selected and locked; if none exists,
            // the selector stays editable.
            var tipoEvento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 5).FirstOrDefault();
            if (tipoEvento != null)
            {
                sleEvento.EditValue = tipoEvento.Id;
                sleEvento.ReadOnly = true;
            }

            // For a new load, `idCarga` is resolved from the load date, load type, current id and
            // current establishment.
            if (EsAlta) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            using (CDatos.Model d = new CDatos.Model())
            {
                // The saved search filter for animals with `UCFiltrosAnimales` is loaded; `filtro`
                // is null if none exists.
                filtro = d.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == nameof(Animal) && x.ClassNameFiltro == nameof(DXApp.Forms.GestionFiltros.FiltrosAnimales.UCFiltrosAnimales)).FirstOrDefault();
            }

            // The single-entry control and the add button start disabled.
            ucCargaProfilaxis.Enabled = false;
            sbAgregar.Enabled = false;
        }
        /// <summary>
        /// Shows `entidadPrincipal_Profilaxis` in the single-entry controls. `BuscarAnimal` must
        /// leave `bovino` set, because its `AnimalId` is copied into the entity next.
        /// </summary>
        private void CargarEntidadEnControles_Profilaxis()
        {
            teRP.Text = String.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();
            entidadPrincipal_Profilaxis.AnimalId = bovino.AnimalId;
            ucCargaProfilaxis.deFecha.EditValue = entidadPrincipal_Profilaxis.Fecha;
            if (entidadPrincipal_Profilaxis.ResponsableId.HasValue)
                ucCargaProfilaxis.sleResponsable.EditValue = entidadPrincipal_Profilaxis.ResponsableId.Value;
            if (entidadPrincipal_Profilaxis.MedicamentoId != null)
                ucCargaProfilaxis.sleMedicamento.EditValue = entidadPrincipal_Profilaxis.MedicamentoId.Value;
            if (entidadPrincipal_Profilaxis.CambioLote != null)
                ucCargaProfilaxis.sleLote.EditValue = entidadPrincipal_Profilaxis.CambioLote.LoteDestinoId.Value;
            // Action and rejection selectors are set only when both the wrapper and its inner
            // entity exist.
            if (entidadPrincipal_Profilaxis.AccionASeguir != null)
                if (entidadPrincipal_Profilaxis.AccionASeguir.Accion != null)
                    ucCargaProfilaxis.sleAccion.EditValue = entidadPrincipal_Profilaxis.AccionASeguir.Accion.AccionId;
            if (entidadPrincipal_Profilaxis.AccionRechazo != null)
                if (entidadPrincipal_Profilaxis.AccionRechazo.Rechazo != null)
                    ucCargaProfilaxis.sleRechazo.EditValue = entidadPrincipal_Profilaxis.AccionRechazo.Rechazo.RechazoId;
            ucCargaProfilaxis.seCondicionCorporal.EditValue = entidadPrincipal_Profilaxis.CondicionCorporal;
            ucCargaProfilaxis.meNotas.Text = entidadPrincipal_Profilaxis.Observaciones;

        }
        private void LimpiarControles_Profilaxis()
        {
            ucCargaProfilaxis.LimpiarControles();
            ucCargaProfilaxisMasivo.LimpiarControles();

            // Both the current entity and the animal are cleared, so a later fill must set them
            // again.
            entidadPrincipal_Profilaxis = null;
            bovino = null;

            EstablecerControlesEnSoloLectura_Profilaxis(false);
        }
        private void EstablecerControlesEnSoloLectura_Profilaxis(bool value)
        {
            try
            {
                // Any exception while toggling is caught and ignored, so some controls may keep
                // their previous state.
                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                ucCargaProfilaxis.EstablecerControlesEnSoloLectura(value);
                ucCargaProfilaxisMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Reloads the results grid for a load, then locks the controls for viewing. A null load
        /// keeps the current `idCarga`.
        /// </summary>
        public void EjecutarBusquedaConsulta_Profilaxis(CDatos.DataModel.Carga carga)
        {
            if (carga != null) idCarga = carga.CargaId;
            gcResultadosDeBusqueda_Profilaxis.BeginUpdate();
            gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged -= gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta_Profilaxis(listaEntidades_Profilaxis, columnasACargar, carga);
            InicializarEstadoDeColumnas_Profilaxis();
            gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged += gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;
            gcResultadosDeBusqueda_Profilaxis.EndUpdate();
            gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged(this, null);

            EstablecerControlesEnSoloLectura_Profilaxis(true);
        }
        #endregion
    }
}
