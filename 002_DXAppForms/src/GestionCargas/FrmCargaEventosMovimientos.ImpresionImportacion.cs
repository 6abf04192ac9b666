/*
 * Holds the individual, bulk and import paths for loading three animal movement events: lot
 * change, establishment change and ear-tag (RP) change. sleEvento's numeric value selects the
 * event (1 lot, 2 establishment, 19 RP). In the individual path, BuscarAnimal resolves the typed
 * identifier into the shared field bovino and hands it to the matching entry control. In the bulk
 * and import paths, each event has its own list, grid, cleanup and totals routines; the import
 * handlers fill the list, then switch to the detail page and enable saving and the result filters.
 * The flags guardarEnProceso, eliminarPlus and eventoManejado make the '*' key act as a submit key
 * across the KeyDown, KeyPress, KeyUp and TextChanged handlers.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionFiltros;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region MetodosAuxiliares
        #region BuscarDatosBasicosDelAnimal
        

        #region BuscarAnimal
        /// <summary>
        /// Leaves its result in the field bovino, which teRP_KeyPress reads right after calling it.
        /// With empty text nothing runs, so bovino keeps whatever value it had before.
        /// </summary>
        private void BuscarAnimal()
        {

            string rp = null;
            // Clears any message from the previous lookup before the new one starts.
            dxErrorProvider.SetError(teRP, "");


            rp = teRP.Text;




            if (!string.IsNullOrEmpty(rp))
            {

                

                // Only the checked radio button is honoured, tested in the order caravan,
                // electronic ID, traceability. Matches ignore case and skip animals whose field is
                // null.
                if (rbCaravana.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase));
                else if (rbIdentificadorElectronico.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase));
                else if (rbTrazabilidad.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase));


                // Falls back to the business layer only when the in-memory list has no match. The
                // identifier goes in the parameter slot for the chosen field, with empty strings
                // in the other two, scoped to the current establishment.
                if (bovino == null)
                {
                    if (rbCaravana.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    else if (rbIdentificadorElectronico.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    else if (rbTrazabilidad.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }

                // A found animal is shown in blue. teRP_CambioRP_EditValueChanged turns the text
                // black again on the next edit.
                if (bovino != null)
                {
                    dxErrorProvider.SetError(teRP, "");
                    teRP.ForeColor = Color.Blue;

                    // int.Parse on the editor's text form throws if the value is not numeric.
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 1)
                    {
                        ucCargaCambioLote.Bovino = bovino;
                        ucCargaCambioLote.Enabled = true;
                        sbAgregar.Enabled = true;
                        // Focus goes to the control's date editor when it is enabled, otherwise to
                        // the control's first field, so the user can continue typing straight
                        // away.
                        if (ucCargaCambioLote.deFecha.Enabled)
                            ucCargaCambioLote.deFecha.Focus();
                        else
                            ucCargaCambioLote.EstablecerFocoEnPrimerControl();
                    }
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 2)
                    {
                        ucCargaCambioEstablecimiento.Bovino = bovino;
                        ucCargaCambioEstablecimiento.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaCambioEstablecimiento.deFecha.Enabled)
                            ucCargaCambioEstablecimiento.deFecha.Focus();
                        else
                            ucCargaCambioEstablecimiento.EstablecerFocoEnPrimerControl();
                    }
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 19)
                    {
                        ucCargaCambioRP.Bovino = bovino;
                        ucCargaCambioRP.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaCambioRP.deFecha.Enabled)
                            ucCargaCambioRP.deFecha.Focus();
                        else
                            ucCargaCambioRP.EstablecerFocoEnPrimerControl();
                    }
                    else
                    {
                        // An animal was found, but the selected event is not 1, 2 or 19, so the
                        // same "not found" message is shown as when no animal exists.
                        dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
                else
                {
                    // Selecting the text lets the next typed identifier replace it.
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                    teRP.SelectAll();
                    teRP.Focus();
                }

            }

        }

        /// <summary>
        /// Checkbox multi-select plus the SelectionChanged subscription keep animalesSeleccionados
        /// in step with the rows the user ticks.
        /// </summary>
        private void FrmCargaEventos_Load(object sender, EventArgs e)
        {
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.SelectionChanged += GridView1_SelectionChanged;
            teRP.Focus();
            teRP.SelectAll();
        }

        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        /// <summary>
        /// Records which columns were visible before anything is hidden, so columnasCargadas keeps
        /// the grid's original visible set.
        /// </summary>
        private void InicializarEstadoDeColumnasAnimales()
        {
            columnasCargadas = new List<string>();

            var visibleFieldNames = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var fieldName in visibleFieldNames)
            {
                columnasCargadas.Add(fieldName);
            }

            var columns = gridView1.Columns.ToArray();

            foreach (var column in columns)
            {
                // These six columns are hidden by control name, whatever field they bind to.
                if (column.Name == "colEntidadOrigen")
                    column.Visible = false;
                if (column.Name == "colMadre")
                    column.Visible = false;
                if (column.Name == "colPadre")
                    column.Visible = false;
                if (column.Name == "colOrigen")
                    column.Visible = false;
                if (column.Name == "colTipoAnimal")
                    column.Visible = false;
                if (column.Name == "colOrigenBiologico")
                    column.Visible = false;


                // Any field whose name ends in "Id" (AnimalId, for example) is also hidden.
                if (column.FieldName.EndsWith("Id"))
                    column.Visible = false;
            }

        }

        /// <summary>
        /// Rebuilds the selected-animal list from scratch on every selection change, using the
        /// grid's row handles.
        /// </summary>
        private void ShowSelection()
        {

            var filasSeleccionadas = gridView1.GetSelectedRows();
            ArrayToString(filasSeleccionadas);

        }

        /// <summary>
        /// Empties animalesSeleccionados first, so the list reflects only the current selection. A
        /// null array leaves it empty.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();
            if (arr != null)
            {
                foreach (var item in arr)
                {
                    // Each row handle is turned back into the VM_Animal bound to it, and that
                    // row's AnimalId is stored.
                    var animalActual = (gridView1.GetRow(item) as DXApp.Forms.GestionAnimales.VM_Animal);

                    if (animalActual.AnimalId > 0)
                        animalesSeleccionados.Add(animalActual.AnimalId);
                    else
                        animalesSeleccionados.Add(animalActual.AnimalId);
                }
            }

        }




        #region SiguienteMasivo
        /// <summary>
        /// The bulk routine runs only in bulk mode. The controls below are enabled in either mode,
        /// and the button row is then collapsed.
        /// </summary>
        private void sbSiguienteMasivo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            dxErrorProvider.SetError(deFechaCarga, "");


            if (rbMasiva.Checked)
            {

                // These are three separate ifs, but one EditValue can match at most one of them,
                // so exactly one routine runs for events 1, 2 and 19.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 19)  //Cambio de RP
                {
                    SiguienteMasivo_CambioRP();

                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 1)  //Cambio de Lote
                {
                    SiguienteMasivo_CambioLote();

                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 2)  //Cambio de Establecimiento
                {
                    SiguienteMasivo_CambioEstablecimiento();


                }
            }
            sbGuardar.Enabled = true;
            rbTodos.Enabled = true;
            rbConError.Enabled = true;
            rbConAdvertencia.Enabled = true;
            OcultarfilaBotones(true);





            Cursor.Current = Cursors.Default;


        }







        /// <summary>
        /// Row 1 of tlpContenido holds the buttons. Its SizeType is set to Absolute in both
        /// branches so that Height takes effect: 0 hides the row and 28 shows it.
        /// </summary>
        private void OcultarfilaBotones(bool ocultar)
        {

            if (ocultar)
            {
                this.tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                this.tlpContenido.RowStyles[1].Height = 0F;
            }
            else
            {
                this.tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                this.tlpContenido.RowStyles[1].Height = 28F;
            }

        }
        #endregion


        #region GridControl
        /// <summary>
        /// The grid row is a VM_Animal wrapping its source entity. Only CDatos.DataModel.Animal
        /// sources open a form: female animals open the female form, any other Sexo opens the male
        /// form.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {

            object animalAEditar = null;
            animalAEditar = (gridView1.GetFocusedRow() as DXApp.Forms.GestionAnimales.VM_Animal).EntidadOrigen;
            if (animalAEditar != null)
            {

                if (animalAEditar is CDatos.DataModel.Animal && ((CDatos.DataModel.Animal)animalAEditar).Sexo == (int)CN.tipoSexo.hembra)
                    ConsultarAnimalHembra((CDatos.DataModel.Animal)animalAEditar);
                else if (animalAEditar is CDatos.DataModel.Animal)
                    ConsultarAnimalMacho((CDatos.DataModel.Animal)animalAEditar);

            }

        }

        /// <summary>
        /// If a female form is already an MDI child, it is only brought to the front and does not
        /// load this animal. Otherwise a new form opens modally in Consultar mode for the current
        /// establishment.
        /// </summary>
        private void ConsultarAnimalHembra(CDatos.DataModel.Animal entidad)
        {
            Form existente = MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra);
            if (existente != null)
            {
                existente.BringToFront();
            }
            else
            {
                FrmCRUDHembra frmcrud = new FrmCRUDHembra(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // The entity is passed by ref because PrepararFormulario takes it that way. Any
                // reassignment affects only this method's parameter.
                frmcrud.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref entidad);
                frmcrud.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as the female case, using FrmCRUDMacho.
        /// </summary>
        private void ConsultarAnimalMacho(CDatos.DataModel.Animal entidad)
        {
            Form existente = MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho);
            if (existente != null)
            {
                existente.BringToFront();
            }
            else
            {
                FrmCRUDMacho frmcrud = new FrmCRUDMacho(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                frmcrud.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref entidad);
                frmcrud.ShowDialog();
            }
        }

        /// <summary>
        /// With the record-card setting (19) at 2 the reduced card opens; otherwise the male or
        /// female form, chosen by Sexo.
        /// </summary>
        private void ConsultarRegistro(CDatos.DataModel.Animal bovino)
        {
            // A null animal gets an error box and no form.
            if (bovino == null)
            {
                XtraMessageBox.Show("Animal No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The reduced card opens without blocking (Show), while the male and female forms are
            // modal. Here Sexo 1 selects the male form and every other value the female one.
            if ((int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 19 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor == 2)
                new FrmFichaReducidaAnimal { AnimalSeleccionado = bovino }.Show();
            else if (bovino.Sexo == 1)
                ConsultarAnimalMacho(bovino);
            else
                ConsultarAnimalHembra(bovino);
        }

        /// <summary>
        /// Every animal found by the filter starts out selected, so all of them go into the bulk
        /// load.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            // Row handles 0 to RowCount-1 cover the grid's data rows. The selection handler
            // updates animalesSeleccionados as rows become selected.
            for (int i = 0; i < gridView1.RowCount; i++)
                gridView1.SelectRow(i);
        }

        /// <summary>
        /// Shows the individual or the bulk entry page, as the radio button says, and empties the
        /// filtered animals.
        /// </summary>
        private void HabilitarBotonesCarga()
        {
            // The detail page is hidden on every mode change, so results from an earlier load do
            // not stay visible.
            tnpDetalle.PageVisible = false;
            tnpCargaIndividual.PageVisible = rbIndividual.Checked;
            tnpCargaMasiva.PageVisible = !rbIndividual.Checked;
            tabPane1.SelectedPage = rbIndividual.Checked ? tnpCargaIndividual : tnpCargaMasiva;
            // Only individual mode turns these controls on. Bulk mode leaves them in their current
            // state.
            if (rbIndividual.Checked)
            {
                lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                bbiImportar.Enabled = true;
                sbSiguiente.Visible = true;
            }
            // All three lists are emptied in place. Setting DataSource to null first makes the
            // grid rebind to the same (now empty) listaAnimales instance.
            listEntidadesH.Clear();
            listEntidadesM.Clear();
            listaAnimales.Clear();
            gridControl.DataSource = null;
            gridControl.DataSource = listaAnimales;
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }


        #endregion

        #endregion eventos




        #region teRP_CambioRP

        /// <summary>
        /// Any edit to the identifier marks all three entry controls as a load and drops the blue
        /// "found" colour.
        /// </summary>
        private void teRP_CambioRP_EditValueChanged(object sender, EventArgs e)
        {
            ucCargaCambioRP.EsCarga = true;
            ucCargaCambioLote.EsCarga = true;
            ucCargaCambioEstablecimiento.EsCarga = true;

            teRP.ForeColor = Color.Black;

        }

        private void ucCargaCambioRP_Leave(object sender, EventArgs e)
        {

        }

        private void meNotas_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing the Down arrow inside the RP control queues the current entry as a pending row.
        /// </summary>
        private void ucCargaCambioRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Down))
            {
                AgregarFilaPendiente();
            }
        }
        #endregion


        #region eventos filtro 1

        /// <summary>
        /// Changing the sex filter re-enables the search button.
        /// </summary>
        private void rbHembras_CheckedChanged(object sender, EventArgs e)
        {
            sbBuscar.Enabled = true;
        }

        private void rbMachos_CheckedChanged(object sender, EventArgs e)
        {
            sbBuscar.Enabled = true;
        }

        #endregion


        private void sbGenerarCabeceraExcel_Click(object sender, EventArgs e)
        {

        }


        #region Imprimir y Grabar
        /// <summary>
        /// The subtitle is date, person responsible and notes, followed by the establishment and
        /// its owner. With no owner, nombreProductor stays null and concatenates as empty, giving
        /// "()".
        /// </summary>
        private void bbiImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {

            string filtros = null;

            string nombreProductor = null;

            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                nombreProductor = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            filtros = "Fecha Carga: " + deFechaCarga.DateTime.ToShortDateString() + " / Responsable: "
                + sleResponsable.Text + "Obs: " + meNotas.Text;

            // Each event prints its own results grid under its own title. Only the grid for the
            // selected event is printed.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 19)   //Cambio de RP
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_CambioRP, "Carga de Cambios de Caravana", filtros +
                    " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreProductor + ")", true);
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 1)   //Cambio de Lote
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_CambioLote, "Carga de Cambios de Lotes", filtros +
                    " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreProductor + ")", true);
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 2) //Cambio de Establecimiento
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_CambioEstablecimiento, "Carga de Cambios de Establecimientos", filtros +
                    " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreProductor + ")", true);



        }
        #endregion



        /// <summary>
        /// async void event handler. Exceptions from the awaited imports are caught below and shown
        /// in a message box, and the cursor is reset after either outcome.
        /// </summary>
        private async void bbiExcel_ItemClick(object sender, ItemClickEventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;

            try
            {

                sbSiguiente.Enabled = false;

                // The load id is looked up only while it is still unset (zero or negative), using
                // the load date, load type and current establishment. Later imports reuse it.
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);




                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 19)  //Cambio de RP
                {
                    // agregaRango true means append to the existing list. Otherwise the list is
                    // cleared before importing.
                    if (!agregaRango)
                        listaEntidades_CambioRP.Clear();

                    await ImportarExcelSpreadSheet_CambioRP();
                    LimpiarControles_CambioRP();
                    PonerTotales_CambioRP();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 1)  //Cambio de Lote
                {
                    if (!agregaRango)
                        listaEntidades_CambioLote.Clear();

                    await ImportarExcelSpreadSheet_CambioLote();
                    LimpiarControles_CambioLote();
                    PonerTotales_CambioLote();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 2)  //Cambio de Establecimiento
                {
                    if (!agregaRango)
                        listaEntidades_CambioEstablecimiento.Clear();

                    await ImportarExcelSpreadSheet_CambioEstablecimiento();
                    LimpiarControles_CambioEstablecimiento();
                    PonerTotales_CambioEstablecimiento();
                }

                // This runs whatever the event, so the detail page opens even if no import
                // matched.
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                estaEditando = true;
                // Append mode lasts for one import only, so the next import replaces the list
                // unless it is turned on again.
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                Cursor.Current = Cursors.Default;
                // Checking rbTodos shows every imported row, not a filtered view.
                rbTodos.Checked = true;

                this.Enabled = true;

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());



            }

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Exports an empty header template whose columns match the chosen event's import layout.
        /// </summary>
        private void bbiCabeceraExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 1)  //Cambio de Lote
            {
                // The lot and establishment templates have the same nine columns, differing only
                // in the fifth (Lote versus Establecimiento).
                List<string> baseDeComparacion = new List<string> { "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Lote", "Responsable", "Accion", "Rechazo", "Observaciones" };
                Negocio.Clases.Operatoria.ExportarListaAExcel(baseDeComparacion, "CambioLote");
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 2)  //Cambio de Establecimiento
            {
                List<string> baseDeComparacion = new List<string> { "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Establecimiento", "Responsable", "Accion", "Rechazo", "Observaciones" };
                Negocio.Clases.Operatoria.ExportarListaAExcel(baseDeComparacion, "CambioEstablecimiento");
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 19)  //Cambio de RP
            {
                // The caravan-change template has five columns: current and new caravan, date,
                // person responsible, notes.
                List<string> baseDeComparacion = new List<string> { "CaravanaActual", "Fecha", "CaravanaNueva", "Responsable", "Observaciones" };
                Negocio.Clases.Operatoria.ExportarListaAExcel(baseDeComparacion, "CambioCaravana");
            }
        }


        /// <summary>
        /// All three grids are refiltered regardless of the selected event. Each shows only rows
        /// whose CodigoValidacion is 0, and its totals are recomputed.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)

            {
                //Cambio de RP
                BindingList<VM_CargasCambioRP> listaCambioRP = (BindingList<VM_CargasCambioRP>)listaEntidades_CambioRP;
                // This explicit cast needs the field to actually hold a BindingList of this type,
                // otherwise it throws InvalidCastException.
                var listaFiltradoCambioRP = listaCambioRP.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda_CambioRP.DataSource = listaFiltradoCambioRP;
                PonerTotales_CambioRP();

                //Cambio de Lote
                BindingList<VM_CargasCambioLote> listaCambioLote = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;
                var listaFiltradoCambioLote = listaCambioLote.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda_CambioLote.DataSource = listaFiltradoCambioLote;
                PonerTotales_CambioLote();

                //Cambio de Establecimiento
                BindingList<VM_CargasCambioEstablecimiento> listaCambioEstablecimiento = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades_CambioEstablecimiento;
                var listaFiltradoCambioEstablecimiento = listaCambioEstablecimiento.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda_CambioEstablecimiento.DataSource = listaFiltradoCambioEstablecimiento;
                PonerTotales_CambioEstablecimiento();
            }
        }

        /// <summary>
        /// Same flow as the Excel import, but only lot change (event 1) has an SW import. Other
        /// events still switch to the detail page with nothing imported.
        /// </summary>
        private async void bbiSW_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {

                sbSiguiente.Enabled = false;

                // The load id is looked up the same way, only while it is still unset.
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 1)  //Cambio de Lote
                {
                    // Clears the lot list unless append mode is on.
                    if (!agregaRango)
                        listaEntidades_CambioLote.Clear();

                    await ImportarSW_CambioLote();
                    LimpiarControles_CambioLote();
                    PonerTotales_CambioLote();
                }


                // As in the Excel import, the detail page opens and append mode is reset after the
                // import.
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

                this.Enabled = true;

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());



            }

            Cursor.Current = Cursors.Default;
        }

        #endregion
        #endregion

        #region RP
        /// <summary>
        /// The numeric-keypad '*' in teLetra acts as the bulk "Next" button, but only once
        /// ValidaInicial_CambioRP accepts the input.
        /// </summary>
        private void teLetra_KeyDown(object sender, KeyEventArgs e)
        {
            // Detectar la tecla *
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                // Marking the key handled and suppressed keeps the '*' out of the text.
                e.Handled = true;  // Indicar que el evento ya fue manejado
                e.SuppressKeyPress = true;  // Evitar que el evento se propague más allá de este punto

                // eventoManejado blocks re-entry while PerformClick runs the bulk handler, and is
                // cleared once that finishes.
                if (!eventoManejado)  // Verificar si el evento ya fue manejado
                {
                    eventoManejado = true;  // Establecer el indicador en true

                    if (ValidaInicial_CambioRP())
                        sbSiguienteMasivo.PerformClick();


                    eventoManejado = false;  // Restaurar el indicador
                }
            }
        }

        /// <summary>
        /// This is the key-up half of a '*' submit started in teRP_KeyPress: it strips any trailing
        /// asterisks, reselects the text for the next identifier and clears both flags.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// Typing '*' submits the identifier: it looks the animal up and, if one is found, clicks
        /// Add. Handled = true keeps the character out of the text.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('*') == true)
            {
                e.Handled = true;
                guardarEnProceso = true;

                BuscarAnimal();


                if (bovino != null)
                    sbAgregar.PerformClick();

                // Set after the lookup, so the next TextChanged strips a trailing '*' if one
                // reached the text.
                eliminarPlus = true;
            }
        }

        /// <summary>
        /// Runs only after a '*' submit. It trims trailing asterisks and resets both flags, so
        /// ordinary edits are left alone.
        /// </summary>
        private void teRP_TextChanged(object sender, EventArgs e)
        {
            if (eliminarPlus)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        #endregion

        /// <summary>
        /// Clears any earlier date error, then reformats short entries from the value the editor
        /// has already parsed.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {


            //SolucionParaFormatoDateEdit
            dxErrorProvider.SetError(deFechaCarga, "");
            // Verificar si el sender es un DateEdit y su texto ha cambiado
            var dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime fechaActual)
            {
                // Si el usuario ha ingresado solo día (longitud de 2 caracteres)
                if (dateEdit.Text.Length == 2)
                {
                    // A two-character entry is shown again as day and month. The "/" in a custom
                    // format string becomes the current culture's date separator.
                    dateEdit.Text = fechaActual.ToString("dd/MM");
                }
                // Si el usuario ha ingresado solo día y mes (longitud de 5 caracteres)
                else if (dateEdit.Text.Length == 5)
                {
                    // A five-character entry (day and month) is expanded to include the four-digit
                    // year from the parsed value.
                    dateEdit.Text = fechaActual.ToString("dd/MM/yyyy");
                }
            }






        }

        /// <summary>
        /// The field label follows the chosen identifier type, and focus returns to the input so
        /// the user can type at once.
        /// </summary>
        private void rbCaravana_Click(object sender, EventArgs e)
        {
            lciRP.Text = "Caravana *";
            teRP.Focus();
        }

        private void rbTrazabilidad_Click(object sender, EventArgs e)
        {
            lciRP.Text = "Trazabilidad *";
            teRP.Focus();
        }

        private void rbIdentificadorElectronico_Click(object sender, EventArgs e)
        {
            lciRP.Text = "ID Electr. *";
            teRP.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
