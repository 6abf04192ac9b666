/*
 * Handles the buttons, radio buttons, grids and keys of a form that loads abortion events for
 * animals, entered one by one through teRP or in bulk, then reviewed on a detail page and saved as
 * one load. The tabPane1 pages tnpCargaIndividual, tnpCargaMasiva and tnpDetalle are swapped as
 * the user moves between steps, and the fields agregaRango, estaEditando, guardarEnProceso and
 * eliminarPlus carry state from one handler to the next. The working list listaEntidades_Aborto,
 * cast to BindingList<VM_CargasAborto>, feeds the results grid; the filter radios rebind it by
 * CodigoValidacion and CambioDG, and LogicadelBotonGuardar hands it to
 * RutinasCargas.GuardarCarga_AbortoAsync. OcultarfilaBotones collapses or restores the button row
 * of tlpContenido as the steps change.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Base;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosAbortos : RibbonForm
    {
        /// <summary>
        /// Reuses an open FrmCRUDMacho child if one exists; otherwise builds one for the current
        /// establishment, prepares it in Consultar mode with the animal and shows it modally, so
        /// this call blocks until that form closes. The ref only rebinds this method's parameter,
        /// not the caller's variable.
        /// </summary>
        private void ConsultarAnimalMacho(Animal entidad)
        {
            Form ejecutandoFormulario = MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho);

            if (ejecutandoFormulario != null)
            {
                ejecutandoFormulario.BringToFront();
            }
            else
            {
                FrmCRUDMacho frmCRUDMacho = new FrmCRUDMacho(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                frmCRUDMacho.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref entidad);
                frmCRUDMacho.ShowDialog();
            }
        }

        /// <summary>
        /// Runs only when gridView1 has visible columns, and assumes a second column exists. It
        /// puts a Count summary on column 1, widens that column to 200 and shows the footer, so 12
        /// visible rows read "Animales Filtrados: 12", left-aligned.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                // Clearing first keeps a single Count item on the column when this runs again.
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item);
                // The footer draw handler left-aligns only column 1's cell, to match the
                // left-aligned HTML in the format string.
                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gridView1.OptionsView.ShowFooter = true;
            }            
        }

        /// <summary>
        /// Deletes the focused result row's origin entity through Borrar_Aborto, with a wait cursor
        /// meanwhile. Nothing happens when the focused row is not a VM_CargasAborto or its
        /// EntidadOrigen is null.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            object entidad = null;
            if (gvResultadosDeBusqueda_Aborto.GetFocusedRow() is VM_CargasAborto)
                entidad = ((VM_CargasAborto)gvResultadosDeBusqueda_Aborto.GetFocusedRow()).EntidadOrigen;
            if (entidad != null) Borrar_Aborto(entidad);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows only the individual or the bulk entry page, chosen by rbIndividual, and empties
        /// listaAnimales either way. Bulk mode also empties the H and M lists and the partial list;
        /// individual mode rebinds gridControl to the cleared list.
        /// </summary>
        private void HabilitarBotonesCarga()
        {
            if (rbIndividual.Checked)
            {
                tnpCargaIndividual.PageVisible = true;
                tnpCargaMasiva.PageVisible = false;
                tnpDetalle.PageVisible = false;

                tabPane1.SelectedPage = tnpCargaIndividual;
                lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                bbiImportar.Enabled = true;
                sbSiguiente.Visible = true;
                listaAnimales.Clear();
                // Setting DataSource to null and then back makes the grid rebind the same list
                // instance, now empty.
                gridControl.DataSource = null;
                gridControl.DataSource = listaAnimales;
            }
            else
            {
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                listaAnimales.Clear();
                tnpCargaMasiva.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpDetalle.PageVisible = false;
                tabPane1.SelectedPage = tnpCargaMasiva;
                // 23. Parciales
                listaEntidadesParciales_Aborto.Clear();
                gridControlParcial_Aborto.DataSource = null;
                gridControlParcial_Aborto.DataSource = listaEntidadesParciales_Aborto;
                sbCancelarSeleccionados.Visible = true;
            }
        }
        /// <summary>
        /// Starts adding more entries to the current load instead of starting over. It locks the
        /// load date and sets agregaRango, so the next sbSiguiente or import keeps what is already
        /// loaded.
        /// </summary>
        private void sbAgregarRango_Click(object sender, EventArgs e)
        {
            LimpiarControles_Aborto();
            tnpDetalle.PageVisible = false;
            tnpCargaIndividual.PageVisible = true;
            tabPane1.SelectedPage = tnpCargaIndividual;
            // 23. Parciales
            listaEntidadesParciales_Aborto.Clear();
            gridControlParcial_Aborto.DataSource = null;
            gridControlParcial_Aborto.DataSource = listaEntidadesParciales_Aborto;

            // The individual page was just selected, but this call picks the page by rbIndividual,
            // so with rbMasiva checked the bulk page ends up shown.
            HabilitarBotonesCarga();
            // The bulk control takes the load date, and deFechaCarga becomes read-only so new
            // entries share the same date.
            ucCargaAbortoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaAbortoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            deFechaCarga.ReadOnly = true;

            agregaRango = true;
            estaEditando = false;

            sbSiguiente.Visible = true;
            rbIndividual.Enabled = true;
            rbMasiva.Enabled = true;
            bbiImportar.Enabled = true;
            rbIndividual.Visible = true;
            rbMasiva.Visible = true;
            OcultarfilaBotones(false);

            // 23. Evenos Aborto
            teRP.Enabled = true;
            // An empty, focused teRP is ready for the next identifier to be typed.
            teRP.Text = "";
            teRP.Focus();
        }

        private void sbAgregar_Click(object sender, EventArgs e)
        {
            // Queues the current animal, then disables ucCargaAborto and sbAgregar so the same
            // entry cannot be added twice by repeated clicks or '*' presses.
            AgregarFilaPendiente();
            ucCargaAborto.Enabled = false;
            sbAgregar.Enabled = false;
        }
        /// <summary>
        /// Goes back to the entry page of the current mode and throws away all entered data: the
        /// animal lists, the partial list and listaEntidades_Aborto are cleared, the filter
        /// captions reset and agregaRango dropped.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            LimpiarControles_Aborto();
            tnpDetalle.PageVisible = false;
            if (rbIndividual.Checked)
            {
                tnpCargaIndividual.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaIndividual;
            }
            else
            {
                tnpCargaMasiva.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaMasiva;
            }
            lciRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            rbIndividual.Enabled = true;
            rbMasiva.Enabled = true;
            rbIndividual.Visible = true;
            rbMasiva.Visible = true;
            bbiImportar.Enabled = true;
            sbSiguiente.Visible = true;

            estaEditando = false;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            listEntidadesH.Clear();
            listEntidadesM.Clear();
            listaAnimales.Clear();
            listaEntidades_Aborto.Clear();
            agregaRango = false;
            listaEntidadesParciales_Aborto.Clear();
            gridControlParcial_Aborto.DataSource = null;
            gridControlParcial_Aborto.DataSource = listaEntidadesParciales_Aborto;
            OcultarfilaBotones(false);
        }

        /// <summary>
        /// Moves to the detail page without touching any list, enables saving and shows the control
        /// for removing partial grid rows.
        /// </summary>
        private void sbCerrar_Click(object sender, EventArgs e)
        {
            LimpiarControles_Aborto();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            lciSacarFilaGrillaParcial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// The async void handler only awaits the save routine, so the UI thread stays free while
        /// it runs.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            await LogicadelBotonGuardar();
        }

        /// <summary>
        /// Disables the form and shows a splash while saving. On success it clears the
        /// active-animal cache and then reloads bull data and animal indicators; on failure it
        /// shows an error and keeps the list. Either way it rebinds the results grid and hides the
        /// filter radios.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            // Habilitar el SplashScreen
            SplashScreenManager.ShowForm(this, typeof(DXApp.WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // A null or empty selection leaves ResponsableId at 0; a selected value of "17" gives
            // 17.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            // The cast needs listaEntidades_Aborto to really be a BindingList<VM_CargasAborto>;
            // any other list type throws InvalidCastException here.
            bool guardo = await RutinasCargas.GuardarCarga_AbortoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasAborto>)listaEntidades_Aborto);

            if (!guardo)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                // On a failed save the working list is kept, so the entries can be saved again.
            }
            else
            {
                // The cache is cleared before the reloads, so the data read afterwards is not
                // served from stale cached animals.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.ActualizarDatosToros();
                await DataBases.CargarIndicadoresAnimales();
            }

            SplashScreenManager.CloseForm();
            // After a successful save the button row collapses to 0; after a failure it stays at
            // 28 so the user can act again.
            OcultarfilaBotones(guardo);

            // Eventos Aborto
            BindingList<VM_CargasAborto> listVMAborto = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
            // Shows every entry except those with CodigoValidacion 1, the set rbConError picks;
            // codes 0, 1 and 2 leave the rows with 0 and 2.
            var selAborto = listVMAborto.Where(m => m.CodigoValidacion != 1); //ok
            gcResultadosDeBusqueda_Aborto.DataSource = selAborto;
            PonerTotales_Aborto();

            // The radios are hidden because the grid now holds a fixed post-save view.
            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        /// <summary>
        /// Removes the focused row of the partial grid through BorrarParcial_Aborto;
        /// non-VM_CargasAborto rows and a null EntidadOrigen are ignored.
        /// </summary>
        private void sbEliminarParcial_Click(object sender, EventArgs e)
        {
            object entidad = null;
            // Eventos Aborto
            if (gvParcial_Aborto.GetFocusedRow() is VM_CargasAborto)
                entidad = ((VM_CargasAborto)gvParcial_Aborto.GetFocusedRow()).EntidadOrigen;
            if (entidad != null) BorrarParcial_Aborto(entidad);
        }

        /// <summary>
        /// Same page switch as sbCerrar_Click, but it also collapses the button row.
        /// </summary>
        private void sbCancelarSeleccionados_Click(object sender, EventArgs e)
        {
            LimpiarControles_Aborto();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            lciSacarFilaGrillaParcial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            OcultarfilaBotones(true);
        }

        /// <summary>
        /// Only in individual mode are pending animals moved to the detail page. The partial list
        /// is cleared beforehand unless agregaRango is set, and it is cleared and rebound again
        /// afterwards in every case. In bulk mode the method only enables saving and collapses the
        /// row.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {
            if (rbIndividual.Checked)
            {
                if (!agregaRango)
                {
                    listaEntidadesParciales_Aborto.Clear();
                }

                IncluirAnimalesPendientes_Aborto();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                // habilitar botones de totales
                rbTodos.Enabled = true;
                rbConError.Enabled = true;
                rbConAdvertencia.Enabled = true;

                // Clearing agregaRango means the next entry starts fresh unless
                // sbAgregarRango_Click sets it again.
                estaEditando = true; // carga individual
                agregaRango = false;
                listaEntidadesParciales_Aborto.Clear();
                gridControlParcial_Aborto.DataSource = null;
                gridControlParcial_Aborto.DataSource = listaEntidadesParciales_Aborto;
                PonerTotales_Aborto();
            }
            sbGuardar.Enabled = true;
            OcultarfilaBotones(true);
        }

        /// <summary>
        /// Clears any date error first. SiguienteMasivo_Aborto runs only when rbMasiva is checked,
        /// but saving and the filter radios are enabled in either mode.
        /// </summary>
        private void sbSiguienteMasivo_Click(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            if (rbMasiva.Checked)
            {
                // Eventos Aborto                
                SiguienteMasivo_Aborto();
            }

            sbGuardar.Enabled = true;
            // habilitar botones de totales
            rbTodos.Enabled = true;
            rbConError.Enabled = true;
            rbConAdvertencia.Enabled = true;
            OcultarfilaBotones(true);
        }

        /// <summary>
        /// Row 1 of tlpContenido holds the buttons; an absolute height of 0 hides it and 28 shows
        /// it. RowStyles must have at least two entries.
        /// </summary>
        private void OcultarfilaBotones(bool ocultar)
        {
            if (ocultar)
            {
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
            else
            {
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 28;
            }
        }

        /// <summary>
        /// Opens the focused animal in a query form; rows that are not VM_Animal, or that have a
        /// null origin, do nothing.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;

            if (gridView1.GetFocusedRow() is VM_Animal)
                entidad = ((VM_Animal)gridView1.GetFocusedRow()).EntidadOrigen;

            if (entidad != null)
            {
                // A female Animal opens the female query form; any other Animal, the male one.
                if (entidad is Animal && ((Animal)entidad).Sexo == (int)CN.tipoSexo.hembra) ConsultarAnimalHembra((Animal)entidad);
                else if (entidad is Animal) ConsultarAnimalMacho((Animal)entidad);
            }
        }

        /// <summary>
        /// ResetBindings raises a full reset on the list before the grid is bound to the whole,
        /// unfiltered list again.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasAborto> listVMAborto = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
                listVMAborto.ResetBindings();
                gcResultadosDeBusqueda_Aborto.DataSource = listVMAborto;
                PonerTotales_Aborto();
            }
        }

        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasAborto> listVMAborto = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
                // Selects only the entries with CodigoValidacion 1.
                IEnumerable<VM_CargasAborto> selAborto = listVMAborto.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Aborto.DataSource = selAborto;
                PonerTotales_Aborto();
            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasAborto> listVMAborto = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
                // Selects code 2, or code 0 with CambioDG 1: a row {0, 1} is included, while {0,
                // null} is not.
                IEnumerable<VM_CargasAborto> selAborto = listVMAborto.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG == 1));
                gcResultadosDeBusqueda_Aborto.DataSource = selAborto;
                PonerTotales_Aborto();
            }
        }

        /// <summary>
        /// Hooked to Click rather than CheckedChanged. It selects code 0 with a null CambioDG, so a
        /// code-0 row with CambioDG 2 matches neither this filter nor the warning filter.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasAborto> listVMAborto = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
                IEnumerable<VM_CargasAborto> selAborto = listVMAborto.Where(m => m.CodigoValidacion == 0 && m.CambioDG==null);
                gcResultadosDeBusqueda_Aborto.DataSource = selAborto;
                PonerTotales_Aborto();
            }
        }
               
        /// <summary>
        /// Imports entries for the load, looking the load up by date, type and establishment when
        /// idCarga is not positive. The working list is emptied first unless agregaRango is set.
        /// Any exception is shown in a message box, and the cursor is reset either way.
        /// </summary>
        private async void bbiSW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                
                if (!agregaRango)
                    listaEntidades_Aborto.Clear();
                await ImportarSW_Aborto();
                           

                LimpiarControles_Aborto();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                estaEditando = true; // carga individual
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                // Checking rbTodos can run rbTodos_CheckedChanged, which rebinds the full list
                // before the totals are drawn.
                rbTodos.Checked = true;
                PonerTotales_Aborto();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The numeric keypad's '*' acts as the Siguiente button. Marking the key handled and
        /// suppressing the key press keeps the '*' from reaching the grid.
        /// </summary>
        private void gridControlParcial_Aborto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                sbSiguiente.PerformClick();
            }
        }

        /// <summary>
        /// Backs up teRP_KeyPress: when a '*' search is still pending as the key is released, any
        /// trailing '*' is trimmed ("A123*" becomes "A123") and the text is selected so the next
        /// identifier replaces it.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso == true && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// Typing '*' in teRP searches for the animal instead of inserting the character. When
        /// bovino is found it clicks sbAgregar, and it sets eliminarPlus so the next text change
        /// strips any '*'.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                e.Handled = true;
                guardarEnProceso = true;
                BuscarAnimal();
                if (bovino != null)
                {
                    sbAgregar.PerformClick();
                }
                eliminarPlus = true;
            }            
        }

        /// <summary>
        /// Consumes the eliminarPlus flag from teRP_KeyPress: trailing '*' characters are trimmed
        /// and both flags reset, so only one change is cleaned up.
        /// </summary>
        private void teRP_TextChanged(object sender, EventArgs e)
        {
            if (eliminarPlus == true)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// Turns on checkbox multi-selection in gridView1, subscribes to its selection changes and
        /// leaves teRP focused with its text selected.
        /// </summary>
        private void FrmCargaEventosAbortos_Load(object sender, EventArgs e)
        {
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;

            gridView1.SelectionChanged += GridView1_SelectionChanged;

            teRP.Focus();
            teRP.SelectAll();
        }

        /// <summary>
        /// Rebuilds the shared bull list when the form closes: the existing list object is emptied,
        /// then the property is pointed at a new list of male animals with TipoAnimalId 10, ordered
        /// by Apodo. ToList runs inside the using block, so the query finishes before the context
        /// is disposed.
        /// </summary>
        private async void FrmCargaEventosAbortos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Limpiar la lista de toros
            RepositorioParametros.ListaToros.Clear();

            using (var context = new Model())
            {
                // Recargar la lista de toros
                RepositorioParametros.ListaToros = context.Animales
                    .Where(x => x.TipoAnimalId == 10 && x.Sexo == (int)CN.tipoSexo.macho)
                    .OrderBy(x => x.Apodo)
                    .ToList();
            }
        }
        
        /// <summary>
        /// Expands short typed dates: text of length 2 such as "15" is rewritten as dd/MM from the
        /// parsed value, and length 5 as dd/MM/yyyy. A full-length date is left as typed, and in
        /// .NET format strings '/' prints the culture's date separator.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            if (sender is DateEdit dateEdit && dateEdit.EditValue is DateTime fecha)
            {
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = fecha.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = fecha.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// The caption shows which identifier teRP expects, and focus goes back to teRP for typing.
        /// </summary>
        private void rbCaravana_Click(object sender, EventArgs e)
        {
            lciRP.Text = "Caravana *";
            teRP.Focus();
        }

        /// <summary>
        /// Same as rbCaravana_Click, with the traceability caption.
        /// </summary>
        private void rbTrazabilidad_Click(object sender, EventArgs e)
        {
            lciRP.Text = "Trazabilidad *";
            teRP.Focus();
        }

        /// <summary>
        /// Same as rbCaravana_Click, with the electronic ID caption.
        /// </summary>
        private void rbIdentificadorElectronico_Click(object sender, EventArgs e)
        {
            lciRP.Text = "ID Electr. *";
            teRP.Focus();
        }

        /// <summary>
        /// Releases the designer components container only when called with disposing set, then
        /// lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
