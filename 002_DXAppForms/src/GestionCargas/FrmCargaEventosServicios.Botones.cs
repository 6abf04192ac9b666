/*
 * Event handlers for a form that loads service events for animals, carried in two modes
 * (individual by RP entry, or masive) through a detail grid and then saved as one load. Animals
 * come from a modal female-only filter and are merged into listaAnimales, whose selected rows feed
 * animalesSeleccionados. Staged rows sit in listaEntidadesParciales_Servicio until sbSiguiente,
 * sbSiguienteMasivo or sbCerrar moves the user to the detail page, where listaEntidades_Servicio
 * is shown and validated. The agregaRango and estaEditando flags and the shared lists carry state
 * between handlers. The usual order is: pick animals, pick a mode, add rows, go to detail, then
 * save with sbGuardar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionFiltros.FiltrosAnimales;
using DXApp.Forms.GestionResponsables;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System.Text;
using System.Data.Entity.Migrations;
using System.Data.Entity.Validation;
using DXApp.Forms.GestionFiltros.FiltrosCargas;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosServicios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Colours each result row from the display text of ErrorValidacion, compared
        /// case-insensitively: "ok" gives white, "insertado" gives dark green, text starting with
        /// "advertencia" gives light yellow, and any other non-empty text gives red. An empty text
        /// keeps the default look.
        /// </summary>
        private void gvResultadosDeBusqueda_Servicio_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles belong to group or special rows, which have no data row to read.
            if (e.RowHandle >= 0)
            {
                string category = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (category != "")
                {
                    if (category.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        // HighPriority lets this style win over the focused and selected row
                        // appearances, so the status colour stays visible on the current row.
                        e.HighPriority = true;
                    }
                    else if (category.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }

                    else if (category.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                }
                // This check runs after the validation colours, so an Estado of "1" overrides
                // them. For example, a row with "Advertencia…" and Estado "1" ends up gainsboro
                // with black text.
                string category1 = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (category1 == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;

                }
            }
        }
        #region GRILLA PARCIAL SERVICIO
        /// <summary>
        /// Clicking any row of the partial grid enables the button that removes a staged row.
        /// </summary>
        private void gridControlParcial_Servicio_Click(object sender, EventArgs e)
        {
            var registro = new object();
            registro = ((VM_CargasServicio)gvParcial_Servicio.GetFocusedRow())?.EntidadOrigen;
            sbEliminarParcial.Enabled = true;
        }
        #endregion
        /// <summary>
        /// Pressing Enter in the responsible editor moves focus to the notes, but only while the
        /// notes editor is enabled.
        /// </summary>
        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled) meNotas.Focus();
            }
        }

        /// <summary>
        /// Pressing Enter in the notes moves to the RP box in individual mode. In masive mode it
        /// moves to the service date only when the selected event value parses to 12. int.Parse
        /// throws if the event value is not an integer.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (rbIndividual.Checked) teRP.Focus();
                else
                {
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 12)
                    {
                        if (ucCargaServicio.deFecha.Enabled) ucCargaServicio.deFecha.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Buttons are told apart by their Tag. "MAS" opens the creation dialog, and "DELETE"
        /// clears both the value and the text. Any other tag does nothing.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }
        /// <summary>
        /// Opens the responsible editor in create mode with a null entity. After the modal dialog
        /// closes, whatever its result, it reloads all active responsibles from the database into
        /// the shared RepositorioParametros cache and rebinds the lookup, so a newly created
        /// responsible can be chosen at once.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable oFrmCRUDResponsable = new FrmCRUDResponsable();
            Responsable Responsable = null;
            oFrmCRUDResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref Responsable, null);
            oFrmCRUDResponsable.ShowDialog();
            BindingSource bindingSource1;
            using (var dbContext = new Model())
            {
                // With proxy creation off, the cached entities are plain objects rather than
                // lazy-loading proxies tied to the context disposed at the end of this block.
                dbContext.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = dbContext.Responsables.Where(x => x.Activo == true).ToList();
            }
            // A new list and BindingSource are built so the lookup picks up the refreshed data
            // rather than keeping its old source.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            bindingSource1 = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource1;
        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }

        /// <summary>
        /// The Delete key closes the open popup first and then clears the selection, so the popup
        /// cannot write a value back.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            PopupBaseEdit lkpEdit = sender as PopupBaseEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lkpEdit.ClosePopup();
                lkpEdit.EditValue = null;
            }
        }

        #region Animales
        /// <summary>
        /// Adds the animal typed in the RP box as a pending row. Nothing happens when the box is
        /// blank or only whitespace. When ValidaInicial_Servicio passes, the row is staged, the
        /// inputs are cleared and locked, and focus returns to an empty RP box for the next animal.
        /// </summary>
        private void AgregarFilaPendiente()
        {
            estaEditando = true;
            if (!string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                if (ValidaInicial_Servicio())
                {
                    agregaRango = true;
                    CargarEnPendientes_Servicio();
                    LimpiarControles_Servicio();
                    ucCargaServicio.Enabled = false;
                    sbAgregar.Enabled = false;
                    teRP.Text = "";
                    teRP.Focus();
                }
                // These run whenever RP is non-blank, even when validation fails, so the mode and
                // import cannot change once an animal has been tried.
                rbIndividual.Enabled = false;
                rbMasiva.Enabled = false;
                bbiImportar.Enabled = false;
            }
        }
        /// <summary>
        /// Only one filter window is allowed among the MDI children; an open one is just brought
        /// forward. Otherwise a modal filter limited to female animals is shown, and its result is
        /// read afterwards from the static FrmFiltros.RespuestaFiltroAnimalesCargas.
        /// </summary>
        public void sbBuscar_Click(object sender, EventArgs e)
        {
            Form form = MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                FrmFiltros frm = new FrmFiltros();
                //Animal Hembra
                frm.Origen = 1;
                frm.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(AnimalHembra);
                TipoDeDatoDelVM = typeof(VM_Animal);
                frm.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloHembras";
                frm.panelFiltrosDeBusqueda.Filtro = filtro;
                frm.EsHembra = true;
                frm.ShowDialog();
                // Both split lists are emptied on every filter run, even when the filter returns
                // nothing.
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<VM_Animal> bindingingAnimales = new BindingList<VM_Animal>();
                    bindingingAnimales = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    foreach (VM_Animal elemento in bindingingAnimales)
                    {
                        // Results are added to the existing listaAnimales rather than replacing
                        // it, so running the filter several times builds up the list; an animal
                        // already listed is skipped.
                        if (!listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == elemento.AnimalId))
                            listaAnimales.Add(elemento);
                    }
                    // After the merge the grid is rebound and every row is selected again. The
                    // mode choices and import are enabled only when at least one animal is listed.
                    gridControl.DataSource = listaAnimales;
                    EjecutarBusquedaAnimales();
                    if (listaAnimales.Count > 0)
                    {
                        rbIndividual.Enabled = true;
                        rbMasiva.Enabled = true;
                        bbiImportar.Enabled = true;
                    }

                }
            }
        }

        /// <summary>
        /// Rebuilds the selected-animal ids each time the grid selection changes.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }
        /// <summary>
        /// Stores the field names of the columns that are visible at this moment in
        /// columnasCargadas, then hides the listed helper columns. Because the else goes with only
        /// the last name check, any column whose field name ends in "Id" is also hidden, which
        /// covers all columns except colOrigenBiologico, and that one is hidden by its own check.
        /// </summary>
        private void InicializarEstadoDeColumnasAnimales()
        {
            columnasCargadas = new List<string>();
            string[] columnasAlista = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columna in columnasAlista)
            {
                columnasCargadas.Add(columna);
            }
            GridColumn[] todasLasColumns = gridView1.Columns.ToArray();
            foreach (GridColumn gc in todasLasColumns)
            {
                if (gc.Name == "colEntidadOrigen") gc.Visible = false;
                if (gc.Name == "colMadre") gc.Visible = false;
                if (gc.Name == "colPadre") gc.Visible = false;
                if (gc.Name == "colOrigen") gc.Visible = false;
                if (gc.Name == "colTipoAnimal") gc.Visible = false;
                if (gc.Name == "colOrigenBiologico") gc.Visible = false;
                else
                {
                    if (gc.FieldName.EndsWith("Id"))
                        gc.Visible = false;
                }
            }
        }
        private void ShowSelection()
        {
            ArrayToString(gridView1.GetSelectedRows());
        }
        /// <summary>
        /// Clears animalesSeleccionados and refills it with the AnimalId of each row handle given.
        /// It does nothing when the list is null, and leaves the list empty when the array is null.
        /// Each handle's row is cast to VM_Animal.
        /// </summary>
        public void ArrayToString(int[] arr)
        {

            if (animalesSeleccionados != null)
            {
                animalesSeleccionados.Clear();
                if (arr != null)
                {

                    foreach (int index in arr)
                    {
                        VM_Animal entidadGenerico = (VM_Animal)gridView1.GetRow(index);
                        if (entidadGenerico.AnimalId > 0) animalesSeleccionados.Add(entidadGenerico.AnimalId);
                        else animalesSeleccionados.Add(entidadGenerico.AnimalId);
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes the animal grid inside BeginUpdate/EndUpdate so it repaints once. Then it
        /// selects every row, so all listed animals start out as chosen, and adds the count footer.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            gridControl.BeginUpdate();
            string[] columnasAlista = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarAnimalesCoincidentes(listaAnimales, columnasAlista);
            gridControl.EndUpdate();
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                gridView1.GetRow(i);
                gridView1.SelectRow(i);
            }
            PonerTotales();
        }
        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Animal> listaAnimales = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// Opens the female record read-only for the current establishment. If a female editor is
        /// already open among the MDI children, that one is brought forward instead and the given
        /// entity is not shown.
        /// </summary>
        private void ConsultarAnimalHembra(Animal entidad)
        {
            Form form = MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra);
            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                FrmCRUDHembra oFrmCRUDAnimalHembra = new FrmCRUDHembra(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                oFrmCRUDAnimalHembra.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref entidad, null);
                oFrmCRUDAnimalHembra.ShowDialog();
            }
        }
        /// <summary>
        /// Same single-window rule as the female viewer, using the male editor.
        /// </summary>
        private void ConsultarAnimalMacho(Animal entidad)
        {
            Form form = MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho);
            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                FrmCRUDMacho oFrmCRUDAnimalMacho = new FrmCRUDMacho(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                oFrmCRUDAnimalMacho.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref entidad, null);
                oFrmCRUDAnimalMacho.ShowDialog();
            }
        }
        /// <summary>
        /// Puts a count of the rows in the footer of the column at index 1 of the Columns
        /// collection, which is not always the second visible column. The old summaries are cleared
        /// first, so repeated calls leave one count. The footer text is drawn left-aligned.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item);
                gridView1.CustomDrawFooterCell += (object sender, FooterCellCustomDrawEventArgs e) =>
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
        #endregion
        #region Botones
        /// <summary>
        /// Deletes the entity behind the focused result row through Borrar_Servicio. When no row is
        /// focused, the null-conditional gives null and nothing is deleted.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var registro = new object();
            registro = ((VM_CargasServicio)gvResultadosDeBusqueda_Servicio.GetFocusedRow())?.EntidadOrigen;
            if (registro != null) Borrar_Servicio(registro);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Switches the visible page to match the chosen mode. Individual mode shows its page and
        /// empties the animal list. Masive mode empties the animal lists and the staged rows and
        /// shows its own page.
        /// </summary>
        private void HabilitarBotonesCarga()
        {
            if (rbIndividual.Checked)
            {
                tnpCargaIndividual.PageVisible = true;
                tnpCargaMasiva.PageVisible = false;
                tnpDetalle.PageVisible = false;
                tabPane1.SelectedPage = tnpCargaIndividual;
                lciCerrar.Visibility = LayoutVisibility.Always;

                lciAgregar.Visibility = LayoutVisibility.Always;
                bbiImportar.Enabled = true;
                sbSiguiente.Visible = true;
                listaAnimales.Clear();
                // Setting the source to null before reassigning the same list makes the grid
                // re-read it, since assigning the same instance again would not reset the view.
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
                listaEntidadesParciales_Servicio.Clear();
                gridControlParcial_Servicio.DataSource = null;
                gridControlParcial_Servicio.DataSource = listaEntidadesParciales_Servicio;
                sbCancelarSeleccionados.Visible = true;
            }
        }
        /// <summary>
        /// Starts a new range of rows. The header load date is copied into both service controls
        /// and the header date is then locked, so every added row shares that date. agregaRango is
        /// set so that sbSiguiente keeps the rows staged in this range.
        /// </summary>
        private void sbAgregarRango_Click(object sender, EventArgs e)
        {
            LimpiarControles_Servicio();
            tnpDetalle.PageVisible = false;
            tnpCargaIndividual.PageVisible = true;
            tabPane1.SelectedPage = tnpCargaIndividual;
            listaEntidadesParciales_Servicio.Clear();
            gridControlParcial_Servicio.DataSource = null;
            gridControlParcial_Servicio.DataSource = listaEntidadesParciales_Servicio;
            // This runs after the staged list is cleared, and in turn clears the animal list for
            // the chosen mode.
            HabilitarBotonesCarga();
            ucCargaServicio.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaServicioMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            deFechaCarga.ReadOnly = true;
            agregaRango = true;
            estaEditando = false;
            sbSiguiente.Visible = true;
            rbIndividual.Enabled = true;
            rbMasiva.Enabled = true;
            bbiImportar.Enabled = true;
            rbTodos.Visible = true;
            rbConAdvertencia.Visible = true;
            rbConError.Visible = true;
            rbCorrectos.Visible = true;
            rbIndividual.Visible = true;
            rbMasiva.Visible = true;
            OcultarfilaBotones(false);
            teRP.Enabled = true;
            teRP.Text = "";
            teRP.Focus();
        }
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            AgregarFilaPendiente();
        }
        /// <summary>
        /// Goes back from the detail page to the page of the current mode and resets the filter
        /// labels. It also clears every working list, including listaEntidades_Servicio, so results
        /// that were not saved are dropped.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            LimpiarControles_Servicio();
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
            lciRP.Visibility = LayoutVisibility.Always;
            lciCerrar.Visibility = LayoutVisibility.Never;
            rbIndividual.Enabled = true;
            rbMasiva.Enabled = true;
            bbiImportar.Enabled = true;
            sbSiguiente.Visible = true;
            rbIndividual.Visible = true;
            rbMasiva.Visible = true;
            OcultarfilaBotones(false);
            estaEditando = false;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            listEntidadesH.Clear();
            listEntidadesM.Clear();
            listaAnimales.Clear();
            listaEntidades_Servicio.Clear();
            agregaRango = false;
            listaEntidadesParciales_Servicio.Clear();
            gridControlParcial_Servicio.DataSource = null;
            gridControlParcial_Servicio.DataSource = listaEntidadesParciales_Servicio;
        }
        /// <summary>
        /// Jumps to the detail page without passing through sbSiguiente, so nothing new is added to
        /// the detail before save is enabled.
        /// </summary>
        private void sbCerrar_Click(object sender, EventArgs e)
        {
            LimpiarControles_Servicio();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            lciSacarFilaGrillaParcial.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// An async void is needed to match the event signature; the Task version is awaited here.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            await LogicadelBotonGuardar();
        }
        /// <summary>
        /// Disables the form and shows a wait splash while saving. ResponsableId stays 0 when no
        /// responsible is chosen. listaEntidades_Servicio must really be a BindingList of
        /// VM_CargasServicio, or the cast fails.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            bool guardo = await RutinasCargas.GuardarCarga_ServicioAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasServicio>)listaEntidades_Servicio);
            if (!guardo)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                // On failure the pending rows are kept, so the save can be retried.
            }
            else
            {
                // After a successful save, the active-animal cache is cleared and the bull data
                // and animal indicators are reloaded, so other screens see the new events.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.ActualizarDatosToros();
                await DataBases.CargarIndicadoresAnimales();
            }
            // The splash is closed on both success and failure, before the results grid is
            // rebuilt.
            SplashScreenManager.CloseForm();

            OcultarfilaBotones(true);

            BindingList<VM_CargasServicio> listVMServicio = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;
            // Rows with CodigoValidacion equal to 1 are left out of the result grid. For example,
            // rows with codes 0, 1 and 2 show only 0 and 2. Where is deferred, so the grid reads
            // the live list.
            IEnumerable<VM_CargasServicio> selServicio = listVMServicio.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda_Servicio.DataSource = selServicio;
            PonerTotales_Servicio();
            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }
        #endregion
        /// <summary>
        /// Removes the focused staged row through BorrarParcial_Servicio. It does nothing when no
        /// row is focused.
        /// </summary>
        private void sbEliminarParcial_Click(object sender, EventArgs e)
        {
            var registro = new object();
            registro = ((VM_CargasServicio)gvParcial_Servicio.GetFocusedRow())?.EntidadOrigen;
            if (registro != null) BorrarParcial_Servicio(registro);
        }
        /// <summary>
        /// Does the same as sbCerrar, and also collapses the button row.
        /// </summary>
        private void sbCancelarSeleccionados_Click(object sender, EventArgs e)
        {
            LimpiarControles_Servicio();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            lciSacarFilaGrillaParcial.Visibility = LayoutVisibility.Always;
            OcultarfilaBotones(true);
        }

        /// <summary>
        /// In individual mode, the staged rows are dropped before
        /// IncluirAnimalesPendientes_Servicio runs unless a range is being added. After that the
        /// detail page is shown, and agregaRango and the staged list are reset. Save is enabled in
        /// both modes.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {
            if (rbIndividual.Checked)
            {
                if (!agregaRango)
                {
                    listaEntidadesParciales_Servicio.Clear();
                }

                IncluirAnimalesPendientes_Servicio();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                rbTodos.Enabled = true;
                rbConError.Enabled = true;
                rbConAdvertencia.Enabled = true;
                estaEditando = true;
                agregaRango = false;
                listaEntidadesParciales_Servicio.Clear();
                gridControlParcial_Servicio.DataSource = null;
                gridControlParcial_Servicio.DataSource = listaEntidadesParciales_Servicio;
                PonerTotales_Servicio();
            }
            sbGuardar.Enabled = true;
            OcultarfilaBotones(true);
        }


        /// <summary>
        /// Clears any earlier error on the header date before the masive step runs.
        /// SiguienteMasivo_Servicio is called only when masive mode is checked.
        /// </summary>
        private void sbSiguienteMasivo_Click(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            if (rbMasiva.Checked)
            {
                SiguienteMasivo_Servicio();
            }

            sbGuardar.Enabled = true;
            rbTodos.Enabled = true;
            rbConError.Enabled = true;
            rbConAdvertencia.Enabled = true;
            OcultarfilaBotones(true);
        }

        /// <summary>
        /// Shows or hides the button row by setting row 1 of tlpContenido to a fixed height of 28
        /// or 0. The layout must have at least two row styles.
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
    }
}
