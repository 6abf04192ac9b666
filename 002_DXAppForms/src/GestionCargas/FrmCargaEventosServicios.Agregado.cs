/*
 * Loads "Servicio" events for the current establishment, either one female animal at a time, from
 * a spreadsheet import, or in bulk from animals selected in a grid, and can also reopen an
 * existing load for viewing. Several methods share form state. The found animal sits in bovino.
 * Rows collect in listaEntidades_Servicio. The agregaRango flag decides whether that list is
 * cleared before a new batch, and every batch path resets it to false afterwards.
 * ConfiguraCargaServicio prepares the form first; BuscarAnimal then unlocks the single-entry
 * control, and the import and bulk paths end on the detail tab with PonerTotales_Servicio
 * refreshing the footer count.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosServicios : RibbonForm
    {
        /// <summary>
        /// Finds a female animal by the text in teRP, read as caravana, electronic identifier or
        /// traceability code depending on which radio button is checked. It looks first in the
        /// in-memory list of eligible animals, then falls back to the repository. On success it
        /// unlocks single entry; on failure it shows an error. Empty text does nothing beyond
        /// clearing the previous error.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;

            // Clears any earlier error first, so a message from a past lookup does not stay beside
            // a valid entry.
            dxErrorProvider.SetError(teRP, "");
            rp = teRP.Text;
            if (!string.IsNullOrEmpty(rp))
            {
                //Caravana
                if (rbCaravana.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == (int)CN.tipoSexo.hembra);
                else if (rbIdentificadorElectronico.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == (int)CN.tipoSexo.hembra);
                else if (rbTrazabilidad.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == (int)CN.tipoSexo.hembra);


                // Repository fallback. The typed text goes in the argument slot that matches the
                // chosen identifier, and the other two are empty strings. The search is limited to
                // the current establishment and to females.
                if (bovino == null)
                {
                    if (rbCaravana.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, (int)CN.tipoSexo.hembra);
                    else if (rbIdentificadorElectronico.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, (int)CN.tipoSexo.hembra);
                    else if (rbTrazabilidad.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId, (int)CN.tipoSexo.hembra);
                }

                // A found animal turns the text blue, is handed to the entry control, and enables
                // that control and the Agregar button. Focus goes to the date if it can be edited,
                // otherwise to the control's first field.
                if (bovino != null)
                {
                    teRP.ForeColor = Color.Blue;
                    ucCargaServicio.Bovino = bovino;
                    ucCargaServicio.Enabled = true;
                    sbAgregar.Enabled = true;
                    if (ucCargaServicio.deFecha.Enabled)
                        ucCargaServicio.deFecha.Focus();
                    else
                        ucCargaServicio.EstablecerFocoEnPrimerControl();
                }
                else
                {

                    // The text is selected and focused so the user can type over it at once.
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                    teRP.SelectAll();
                    teRP.Focus();
                }
            }
        }

        /// <summary>
        /// Any edit turns the text back to black, so blue only marks the text that produced the
        /// last successful lookup.
        /// </summary>
        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = Color.Black;
        }

        private void FrmCargaEventosServicios_Activated(object sender, EventArgs e)
        {
            deFechaCarga.Focus();
        }

        /// <summary>
        /// Imports rows from a spreadsheet into the detail grid. Unless agregaRango is set, earlier
        /// rows are cleared first. After the import it moves to the detail tab and turns on saving
        /// and the result filters. Any exception is shown in full and the form keeps its current
        /// state; the cursor is reset on both paths.
        /// </summary>
        private async void bbiExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!agregaRango)
                    listaEntidades_Servicio.Clear();

                await ImportarExcelSpreadSheet_Servicio();
                LimpiarControles_Servicio();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                estaEditando = true;
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                PonerTotales_Servicio();
                Enabled = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Exports a spreadsheet that holds only these column headings, under the name
        /// CargaServicio.
        /// </summary>
        private void bbiCabeceraExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<string> lista = new List<string>()
            {
                "Caravana",
                "Trazabilidad",
                "IdentificadorElectronico",
                "Fecha",
                "Tipo",
                "Toro",
                "Atributo",
                "Medicamento",
                "Responsable",
                "Accion",
                "Rechazo",
                "CondicionCorporal",
                "Observaciones"
            };
            Negocio.Clases.Operatoria.ExportarListaAExcel(lista, $"CargaServicio");
        }

        /// <summary>
        /// Puts a row count in the footer of the first visible column, widens that column to 250
        /// and left-aligns the footer cell. With no visible columns it does nothing. Summary.Clear
        /// runs before Add, so repeated calls leave a single count item.
        /// </summary>
        private void PonerTotales_Servicio()
        {
            if (gvResultadosDeBusqueda_Servicio.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda_Servicio.VisibleColumns[0];
                GridColumnSummaryItem colRP = new GridColumnSummaryItem();
                gvResultadosDeBusqueda_Servicio.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda_Servicio.Columns[firstColumn.AbsoluteIndex].Width = 250;
                colRP.SummaryType = DevExpress.Data.SummaryItemType.Count;
                colRP.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Servicio.Columns[firstColumn.AbsoluteIndex].Summary.Add(colRP);
                gvResultadosDeBusqueda_Servicio.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gvResultadosDeBusqueda_Servicio.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Servicio.OptionsView.ShowFooter = true;
            }
        }

        void SiguienteMasivo_Servicio()
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    return;
                }
                // As in the spreadsheet path, agregaRango set keeps the existing rows, so the new
                // animals are added to them.
                if (!agregaRango)
                    listaEntidades_Servicio.Clear();

                IncluirAnimalesSeleccionados_Servicio();

                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;

                rbTodos.Enabled = false;
                rbConError.Enabled = false;
                estaEditando = true;
                agregaRango = false;
                listaEntidadesParciales_Servicio.Clear();
                // Setting DataSource to null before the list forces the grid to rebind to the
                // cleared list.
                gridControlParcial_Servicio.DataSource = null;
                gridControlParcial_Servicio.DataSource = listaEntidadesParciales_Servicio;
                PonerTotales_Servicio();
            }

        }

        /// <summary>
        /// Builds one VM_CargasServicio per selected row of gridView1, copying shared values from
        /// the bulk-entry control. It validates them all together, appends them to the given list
        /// and rebinds the result grid. The generic list is cast to
        /// BindingList&lt;VM_CargasServicio&gt;, so any other list type throws; that error and any
        /// other are caught and shown, and nothing is added.
        /// </summary>
        private async System.Threading.Tasks.Task AgregarSeleccionadosAPrincipal_Servicio(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<VM_CargasServicio> listEntidades = new List<VM_CargasServicio>();
                BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaDeEntidadesGenerica;

                string rp = null;
                // Walks data rows by index and keeps only those selected; rows whose EntidadOrigen
                // is null are skipped.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        var fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                        if (fila != null)
                        {
                            VM_CargasServicio entidad = new VM_CargasServicio();
                            var filaSeleccionada = (Animal)fila;
                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;
                            // Each lookup field is copied only when its display text is non-empty.
                            // The text goes to the name property and the parsed EditValue to the
                            // matching Id.
                            if (ucCargaServicioMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaServicioMasivo.sleResponsable.Text;
                                // The Id comes from parsing EditValue as an int. A lookup with
                                // text but a null or non-numeric EditValue throws here, and the
                                // catch below then drops the whole batch and shows the error.
                                entidad.ResponsableId = int.Parse(ucCargaServicioMasivo.sleResponsable.EditValue.ToString());

                            }
                            if (ucCargaServicioMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = ucCargaServicioMasivo.sleAccion.Text;
                                entidad.AccionId = int.Parse(ucCargaServicioMasivo.sleAccion.EditValue.ToString());
                            }
                            if (ucCargaServicioMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento = ucCargaServicioMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = int.Parse(ucCargaServicioMasivo.sleMedicamento.EditValue.ToString());
                            }
                            if (ucCargaServicioMasivo.sleTipo.Text != "")
                            {
                                entidad.Tipo = ucCargaServicioMasivo.sleTipo.Text;
                                entidad.TipoId = int.Parse(ucCargaServicioMasivo.sleTipo.EditValue.ToString());
                            }
                            if (ucCargaServicioMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = ucCargaServicioMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(ucCargaServicioMasivo.sleRechazo.EditValue.ToString());
                            }
                            if (ucCargaServicioMasivo.sleAtributo.Text != "")
                            {
                                entidad.Atributo = ucCargaServicioMasivo.sleAtributo.Text;
                                entidad.AtributoId = int.Parse(ucCargaServicioMasivo.sleAtributo.EditValue.ToString());
                            }
                            if (ucCargaServicioMasivo.sleToro.Text != "")
                            {
                                entidad.Toro = ucCargaServicioMasivo.sleToro.Text;
                                entidad.ToroId = int.Parse(ucCargaServicioMasivo.sleToro.EditValue.ToString());
                            }

                            // The time part is dropped, so duplicate checks and stored dates
                            // compare whole days.
                            entidad.Fecha = ucCargaServicioMasivo.deFecha.DateTime.Date;
                            entidad.Observaciones = ucCargaServicioMasivo.meNotas.Text;
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;

                            // A row is skipped when the same object is already in the batch or
                            // when BuscarEnLista_Servicio finds its RP and date. Example: animal
                            // RP 123 selected on a date for which RP 123 already has a row is not
                            // added again.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_Servicio(entidad.RP, entidad.Fecha))
                                listEntidades.Add(entidad);
                        }
                    }
                }
                Cursor.Current = Cursors.WaitCursor;
                Enabled = false;
                // Validation runs on the whole batch before any row reaches the bound list, so
                // rows enter the grid already validated.
                await ValidaCargaServicioAsync(listEntidades);

                foreach (var dato in listEntidades)
                {
                    // Rows still without an EntidadOrigen point to themselves, so every appended
                    // row has a non-null origin.
                    if(dato.EntidadOrigen == null)
                    {
                        dato.EntidadOrigen = dato;
                    }
                    listVM.Add(dato);
                }

                gcResultadosDeBusqueda_Servicio.RefreshDataSource();
                // The data source is reset to null and then assigned again, so the grid picks up
                // the rows added to listVM.
                gcResultadosDeBusqueda_Servicio.DataSource = null;
                gcResultadosDeBusqueda_Servicio.DataSource = listVM;
                gvResultadosDeBusqueda_Servicio.RefreshData();


            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        public void PrepararParaCargaServicio()
        {
            ConfiguraCargaServicio();
        }

        /// <summary>
        /// Prepares the form for a new Servicio load. It starts a fresh load and fixes the event
        /// lookup to the Servicio event type as read-only when that type exists. For a new load it
        /// resolves idCarga from the load date, load type and establishment. It also reads the
        /// female-only search filter, and keeps single entry disabled until BuscarAnimal finds an
        /// animal.
        /// </summary>
        private void ConfiguraCargaServicio()
        {
            lcTitulo.Visible = false;
            lcTitulo.Text = "Servicio";
            NuevaCarga_Servicio();
            var tipoEntidadDeDato = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == (int)FrmCargaEventosPartesDiarios.TipoEntidadDatosEventoBovino.Servicio).FirstOrDefault();
            if (tipoEntidadDeDato != null)
            {
                sleEvento.EditValue = tipoEntidadDeDato.Id;
                sleEvento.ReadOnly = true;
            }
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            // The context only lives long enough to read the filter record, which is kept in
            // filtro after disposal.
            using (Model db = new Model())
            {
                filtro = db.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "AnimalHembra" && x.ClassNameFiltro == "UCFiltrosSoloHembras")
                .FirstOrDefault();
            }
            ucCargaServicio.Enabled = false;
            sbAgregar.Enabled = false;
        }

        private void CargarEntidadEnControles_Servicio()
        {
            // Looks up the animal again from the stored identifier. If the lookup fails, bovino is
            // null and the animal Id is left as it was.
            teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();

            if (bovino != null)
                entidadPrincipal_Servicio.AnimalId = bovino.AnimalId;
            // Lookups are filled only when the stored entity has the value; absent values keep
            // whatever the control already shows.
            ucCargaServicio.deFecha.EditValue = entidadPrincipal_Servicio.Fecha;
            if (entidadPrincipal_Servicio.ResponsableId.HasValue)
                ucCargaServicio.sleResponsable.EditValue = entidadPrincipal_Servicio.ResponsableId.Value;
            if (entidadPrincipal_Servicio.MedicamentoId.HasValue)
                ucCargaServicio.sleMedicamento.EditValue = entidadPrincipal_Servicio.MedicamentoId.Value;
            if (entidadPrincipal_Servicio.Toro != null)
                ucCargaServicio.sleToro.EditValue = entidadPrincipal_Servicio.ToroId.Value;
            if (entidadPrincipal_Servicio.AccionASeguir != null && entidadPrincipal_Servicio.AccionASeguir.Accion != null)
                ucCargaServicio.sleAccion.EditValue = entidadPrincipal_Servicio.AccionASeguir.Accion.AccionId;
            if (entidadPrincipal_Servicio.AccionRechazo != null && entidadPrincipal_Servicio.AccionRechazo.Rechazo != null)
                ucCargaServicio.sleRechazo.EditValue = entidadPrincipal_Servicio.AccionRechazo.Rechazo.RechazoId;
            ucCargaServicio.meNotas.Text = entidadPrincipal_Servicio.Observaciones;
        }

        /// <summary>
        /// Clears both entry controls, forgets the current entity and animal, and makes the
        /// controls editable again.
        /// </summary>
        private void LimpiarControles_Servicio()
        {
            ucCargaServicio.LimpiarControles();
            ucCargaServicioMasivo.LimpiarControles();
            entidadPrincipal_Servicio = null;
            bovino = null;
            EstablecerControlesEnSoloLectura_Servicio(false);
        }

        /// <summary>
        /// Sets read-only on the header fields and both entry controls together. An exception in
        /// any step is swallowed, so the controls after it keep their previous state.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Servicio(bool value)
        {
            try
            {
                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                ucCargaServicio.EstablecerControlesEnSoloLectura(value);
                ucCargaServicioMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Opens an existing load in the detail grid. The focused-row handler is detached while
        /// rows load, so it does not fire for each row. It is then reattached and called once by
        /// hand with null arguments. The field names of the visible columns are captured before the
        /// search so the query can load those columns.
        /// </summary>
        public void EjecutarBusquedaConsulta_Servicio(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (carga != null)
                idCarga = carga.CargaId;

            gcResultadosDeBusqueda_Servicio.BeginUpdate();
            gvResultadosDeBusqueda_Servicio.FocusedRowChanged -= gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
            var columnSalvadas = gvResultadosDeBusqueda_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarConsulta_Servicio(listaEntidades_Servicio, columnSalvadas, carga);

            InicializarEstadoDeColumnas_Servicio();
            gvResultadosDeBusqueda_Servicio.FocusedRowChanged += gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
            gcResultadosDeBusqueda_Servicio.EndUpdate();
            gvResultadosDeBusqueda_Servicio_FocusedRowChanged(this, null);
            // Everything is locked first; responsable and notes are reopened further down, so this
            // order leaves only those two header fields editable.
            EstablecerControlesEnSoloLectura_Servicio(true);

            CargarInfoCarga(carga);

            tnpDetalle.PageVisible = true;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            estaEditando = true;
            agregaRango = false;
            sbAnterior.Visible = false;
            // Saving and importing stay disabled while an existing load is shown.
            sbGuardar.Enabled = false;
            rgpSalir.Visible = true;
            OcultarfilaBotones(true);
            sleResponsable.ReadOnly = false;
            bbiImportar.Enabled = false;
            meNotas.ReadOnly = false;
            
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the load's date, responsable and notes into the header. A null load leaves the
        /// header unchanged.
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
    }
}
