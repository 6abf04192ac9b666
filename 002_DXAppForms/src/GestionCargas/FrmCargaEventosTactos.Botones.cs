/*
 * Drives a multi-step screen for loading tacto events, and colours the rows of its results grid.
 * The shown handlers switch between the individual, bulk and detail tab pages, and turn the mode
 * radios, import item and buttons on or off as the user moves between steps. They share state
 * across steps: listaAnimales, listaEntidadesParciales_Tacto, listaEntidades_Tacto,
 * animalesSeleccionados and the agregaRango and estaEditando flags. Animals come from a modal
 * FrmFiltros search and are deduplicated by AnimalId. Rows are staged in the partial grid, moved
 * into the main list, and saved in one asynchronous call. After a successful save, the animal
 * caches are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Collections;
using System.Linq.Expressions;
using System.Data.Entity;
using DevExpress.Data;
using System.Data.SqlClient;
using System.Security.Policy;
using System.Security.Claims;
using DXApp.Forms.GestionFiltros.FiltrosCargas;

using System.Resources;
using DevExpress.XtraBars;
using DevExpress.Skins;
using CriarUpdater;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;

using DXApp.Forms.GestionResponsables;

using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.Entity.Infrastructure;
using DevExpress.XtraGrid.Views.Base;
using DXApp.Forms.GestionFiltros;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosTactos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region rowstyle

        /// <summary>
        /// Sets the colours of each data row from its ErrorValidacion, CambioDG and Estado display
        /// texts. Every branch sets HighPriority, so these colours take precedence over the grid's
        /// other row appearances.
        /// </summary>
        private void gvResultadosDeBusqueda_Tacto_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative row handles are group rows in the grid, so only data rows are coloured
            // here.
            if (e.RowHandle >= 0)
            {
                // The display text is read rather than the cell value, so the comparisons below
                // work on the formatted strings.
                string mensajeError = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                string cambioDG = view.GetRowCellDisplayText(e.RowHandle, view.Columns["CambioDG"]);

                // A row with an empty message keeps the default appearance, unless Estado below
                // changes it.
                if (mensajeError != "")
                {
                    // The check ignores case, so "OK ..." and "ok..." both count as accepted rows:
                    // white background, or red text on light yellow when CambioDG is "1".
                    if (mensajeError.Substring(0, 2).ToLower() == "ok")
                    {
                        if (cambioDG == "1")
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Red;

                            e.HighPriority = true;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.White;
                            e.Appearance.ForeColor = Color.Black;
                            e.HighPriority = true;
                        }
                    }
                    else if (mensajeError.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (mensajeError.ToLower().StartsWith("advertencia"))
                    {
                        if (cambioDG == "1")
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Red;
                            e.HighPriority = true;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Black;
                            e.HighPriority = true;
                        }
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }

                // Estado is checked after the message, so it overrides it. For example, an "ok"
                // row with CambioDG "1" is first set to red on yellow, then ends up black on
                // gainsboro when Estado is "1".
                string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }

                DevExpress.XtraGrid.Views.Grid.GridView gvView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // verifica si la fila que se está pintando es de tipo GroupSummary (resumen)
                if (gvView == null) return;
                if (e.RowHandle >= 0 || gvView.GroupCount == 0) return;    // groupSummaryItem 
                Hashtable hSummary = gvView.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem gsSummary = gvView.GroupSummary[0];
                int currentrows = Convert.ToInt32(hSummary[gsSummary]);
            }
        }

        #endregion rowstyle

        #region Generales

        /// <summary>
        /// Clicking the partial grid only enables the delete button. The delete handler itself
        /// copes with no focused row.
        /// </summary>
        private void gridControlParcial_Tacto_Click(object sender, EventArgs e)
        {
            object entidad = null;
            // GetFocusedRow is cast with "as", so with no focused row in the partial grid the
            // entity is left null.
            entidad = (gvParcial_Tacto.GetFocusedRow() as VM_CargasTacto)?.EntidadOrigen;
            sbEliminarParcial.Enabled = true;
        }

        /// <summary>
        /// Pressing Enter on the responsable lookup moves focus to the notes box, but only when the
        /// notes box is enabled.
        /// </summary>
        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled)
                    meNotas.Focus();

            }
        }

        /// <summary>
        /// Pressing Enter in the notes box moves focus to the RP box in individual mode. Otherwise
        /// it moves to the bulk control's date, but only when the selected event parses to 12 and
        /// that date editor is enabled.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (rbIndividual.Checked)
                {

                    teRP.Focus();

                }
                else { 

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 12) if (ucCargaTactoMasivo.deFecha.Enabled) ucCargaTactoMasivo.deFecha.Focus();


                }

            }
        }

        /// <summary>
        /// The lookup's extra buttons are told apart by their Tag: "MAS" creates a responsable, and
        /// "DELETE" clears the selection.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit lookup = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
            if (tag == "DELETE")
            {
                // Both EditValue and Text are cleared, so no typed text is left behind once the
                // value is removed.
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }


        /// <summary>
        /// Opens the responsable creation form as a modal dialog, then reloads the active
        /// responsables and rebinds the lookup. Because ShowDialog blocks, the reload runs after
        /// the dialog has closed, so a newly created record appears. The reload also runs if the
        /// dialog was cancelled.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frm = new FrmCRUDResponsable();
            Responsable entidad = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
            frm.ShowDialog();
            using (Model ctx = new Model())
            {
                // With proxy creation turned off, the loaded entities are plain objects, and they
                // stay usable after the context is disposed.
                ctx.Configuration.ProxyCreationEnabled = false;
                // The shared RepositorioParametros list is replaced first, and the form's own
                // listaResponsables is then copied from it.
                RepositorioParametros.Responsables = ctx.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bs = new BindingSource() { DataSource = listaResponsables };

            sleResponsable.Properties.DataSource = bs;
        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }

        /// <summary>
        /// Pressing Delete closes the lookup popup and clears its value.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit lk = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lk.ClosePopup();
                lk.EditValue = null;
            }
        }

        /// <summary>
        /// Stages one animal in the pending list from the RP box. Nothing happens when RP is blank
        /// or only whitespace. When ValidaInicial_Tacto passes, the row is added, the controls are
        /// cleared and focus returns to RP for the next entry.
        /// </summary>
        private void AgregarFilaPendiente()
        {
            estaEditando = true;
            if (!string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                if (ValidaInicial_Tacto())
                {
                    this.agregaRango = true;
                    CargarEnPendientes_Tacto();
                    LimpiarControles_Tacto();
                    teRP.Text = "";
                    teRP.Focus();
                }


                // These are locked as soon as a non-blank RP is entered, even if validation
                // failed, so the load mode cannot change while entries are in progress.
                rbIndividual.Enabled = false;
                rbMasiva.Enabled = false;
                bbiImportar.Enabled = false;
            }
        }

        /// <summary>
        /// When a FrmFiltros is already open as an MDI child, it is only brought to the front, and
        /// no search result is read. Otherwise a new filter form is set up for females only and
        /// shown modally. Its result is then read from the static
        /// FrmFiltros.RespuestaFiltroAnimalesCargas.
        /// </summary>
        public void sbBuscar_Click(object sender, EventArgs e)
        {
            Form form = MdiChildren
               .FirstOrDefault(x => x is FrmFiltros);

            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                FrmFiltros frmFiltros = new FrmFiltros();
                frmFiltros.Origen = 1;
                frmFiltros.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(AnimalHembra);
                // TipoDeDatoDelVM is set on this form, not on the filter form, so later code that
                // reads it here treats the rows as VM_Animal.
                TipoDeDatoDelVM = typeof(VM_Animal);
                frmFiltros.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloHembras";

                frmFiltros.panelFiltrosDeBusqueda.Filtro = filtro;
                frmFiltros.EsHembra = true;
                frmFiltros.ShowDialog();
                // The male and female entity lists are cleared on every search that opens the
                // form, even when the search returns no result.
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<VM_Animal> l = new BindingList<VM_Animal>();
                    l = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    // Filtered animals are appended to listaAnimales without clearing it first, so
                    // repeated searches add to the list rather than replace it; an animal already
                    // listed is skipped.
                    foreach (VM_Animal a in l)
                    {
                        if (!listaAnimales.Cast<VM_Animal>().Any(x => x.AnimalId == a.AnimalId))
                            listaAnimales.Add(a);
                    }
                    // Rebinding and then running EjecutarBusquedaAnimales leaves every row
                    // selected and the footer count updated.
                    gridControl.DataSource = listaAnimales;
                    EjecutarBusquedaAnimales();
                    // The mode radios and the import item are enabled only once at least one
                    // animal is listed.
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
        /// Each selection change rebuilds animalesSeleccionados from the rows currently selected.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        /// <summary>
        /// Records the field names of the columns that are visible at this moment, then hides the
        /// navigation and id columns. Because the names are recorded before any column is hidden,
        /// columnasCargadas reflects the starting layout.
        /// </summary>
        private void InicializarEstadoDeColumnasAnimales()
        {
            columnasCargadas = new List<string>();
            String[] columnas = (gridView1.VisibleColumns).Select(c => c.FieldName).ToArray();

            foreach (string clmn in columnas)
            {
                columnasCargadas.Add(clmn);
            }
            // Every column named here ends up hidden, and so does any column whose field name ends
            // in "Id".
            foreach (GridColumn col in gridView1.Columns.ToArray())
            {
                if(col.Name == "colEntidadOrigen")
                    col.Visible = false;
                if (col.Name == "colMadre")
                    col.Visible = false;
                if (col.Name == "colPadre")
                    col.Visible = false;
                if (col.Name == "colOrigen")
                    col.Visible = false;
                if (col.Name == "colTipoAnimal")
                    col.Visible = false;
                if (col.Name == "colOrigenBiologico")
                    col.Visible = false;


                else if (col.FieldName.EndsWith("Id")) col.Visible = false;
            }
        }

        private void ShowSelection()
        {
            ArrayToString(gridView1.GetSelectedRows());

        }

        /// <summary>
        /// animalesSeleccionados is cleared first, so it always mirrors the row handles passed in.
        /// A null array leaves it empty, and every selected row's AnimalId is added.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();
            if (arr != null)
            {
                foreach (int rowId in arr)
                {
                    // The handles come from GetSelectedRows, so each handle is expected to point
                    // at a VM_Animal row.
                    VM_Animal entidad = (VM_Animal)gridView1.GetRow(rowId);
                    if (entidad.AnimalId > 0)
                         animalesSeleccionados.Add(entidad.AnimalId);

                    else
                         animalesSeleccionados.Add(entidad.AnimalId);
                }
            }
        }

        /// <summary>
        /// Refreshes the animal grid inside BeginUpdate and EndUpdate, then selects every row, so
        /// all animals start out chosen. Last, it sets the count footer. For example, with 12
        /// animals listed, rows 0 to 11 are selected and the footer shows 12.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            
            gridControl.BeginUpdate();
            string[] clmnas = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarAnimalesCoincidentes(listaAnimales, clmnas);

            gridControl.EndUpdate();

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                object objeto = gridView1.GetRow(i);
                gridView1.SelectRow(i);

            }
            PonerTotales();

        }

        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, String[] columnasACargar)
        {
            try
            {
                BindingList<VM_Animal> lb = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the female record read-only with the Consultar verb, using the current
        /// establishment. When one is already open as an MDI child, that form is brought forward
        /// instead, and the entity passed in is not shown.
        /// </summary>
        private void ConsultarAnimalHembra(Animal entidad)
        {
            Form form = MdiChildren
                .FirstOrDefault(x => x is FrmCRUDHembra);

            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                FrmCRUDHembra frm = new FrmCRUDHembra(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                frm.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref entidad, null);
                frm.ShowDialog();

            }
        }

        /// <summary>
        /// Works like ConsultarAnimalHembra, but for the male record form.
        /// </summary>
        private void ConsultarAnimalMacho(Animal entidad)
        {
            Form form = MdiChildren
                .FirstOrDefault(x => x is FrmCRUDMacho);

            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                FrmCRUDMacho frm = new FrmCRUDMacho(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                frm.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref entidad, null);
                frm.ShowDialog();

            }
        }

        /// <summary>
        /// Replaces the summary on Columns[1] with a row count and widens that column to 200.
        /// Columns[1] is the second column in the collection, not the second visible column. With
        /// 35 rows, the footer reads "Animales Filtrados: 35". Nothing happens when no column is
        /// visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem summary = new GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                summary.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summary.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(summary);

                // A footer-drawing handler is attached on each call, and it left-aligns the count
                // cell of that same column.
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
        /// Deletes the entity behind the focused result row through Borrar_Tacto. When no row is
        /// focused, the entity is null and nothing is deleted.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object entidad = null;
            entidad = (gvResultadosDeBusqueda_Tacto.GetFocusedRow() as VM_CargasTacto)?.EntidadOrigen;
            if (entidad != null)
                Borrar_Tacto(entidad);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the page that matches the chosen mode. Individual mode empties listaAnimales and
        /// rebinds the animal grid. Bulk mode empties the animal lists and the partial list, then
        /// rebinds the partial grid.
        /// </summary>
        private void HabilitarBotonesCarga()
        {
            bool individual = true;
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
                // The DataSource is set to null before the same list is bound again, so the grid
                // drops its old binding and redraws from the emptied list.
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
                listaEntidadesParciales_Tacto.Clear();
                gridControlParcial_Tacto.DataSource = null;
                gridControlParcial_Tacto.DataSource = listaEntidadesParciales_Tacto;
          
                sbCancelarSeleccionados.Visible = true;


            }

        }

     

        /// <summary>
        /// Returns to the entry pages so more rows can be added to the current set.
        /// listaEntidades_Tacto is not cleared here, and agregaRango is set so that sbSiguiente
        /// keeps the partial list when it merges. The date is locked, so the added rows share the
        /// load date.
        /// </summary>
        private void sbAgregarRango_Click(object sender, EventArgs e)
        {
            LimpiarControles_Tacto();

            tnpDetalle.PageVisible = false;
            tnpCargaIndividual.PageVisible = true;
            tabPane1.SelectedPage = tnpCargaIndividual;

            listaEntidadesParciales_Tacto.Clear();
            gridControlParcial_Tacto.DataSource = null;
            gridControlParcial_Tacto.DataSource = listaEntidadesParciales_Tacto;

            // HabilitarBotonesCarga runs after the individual page has been selected, and it picks
            // the page again from the mode radios.
            HabilitarBotonesCarga();

            // The bulk control's date is copied from the load date, so bulk rows use the same
            // date.
            this.ucCargaTactoMasivo.deFecha.EditValue = this.deFechaCarga.EditValue;
            this.ucCargaTactoMasivo.deFecha.EditValue = this.deFechaCarga.EditValue;

            deFechaCarga.ReadOnly = true;
            rbTodos.Visible = true;
            rbConAdvertencia.Visible = true;
            rbConError.Visible = true;
            rbCorrectos.Visible = true;
            agregaRango = true;
            estaEditando = false;
            sbSiguiente.Visible = true;
            rbIndividual.Enabled = true;
            rbMasiva.Enabled = true;
            rbIndividual.Visible = true;
            rbMasiva.Visible = true;

            bbiImportar.Enabled = true;
            OcultarfilaBotones(false);
            teRP.Enabled = true;
            teRP.Text = "";
            teRP.Focus();


        }

        /// <summary>
        /// After the row is staged, the individual entry control and this button are disabled.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            AgregarFilaPendiente();
            ucCargaTacto.Enabled = false;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Goes back to entry and discards everything. The animal lists, the main tacto list and
        /// the partial list are all cleared, and agregaRango is reset. The filter radio captions
        /// return to their plain text.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            LimpiarControles_Tacto();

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
            OcultarfilaBotones(false);
            bbiImportar.Enabled = true;
            sbSiguiente.Visible = true;

            estaEditando = false;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            listEntidadesH.Clear();
            listEntidadesM.Clear();
            listaAnimales.Clear();
            listaEntidades_Tacto.Clear();
            agregaRango = false;

            listaEntidadesParciales_Tacto.Clear();
            gridControlParcial_Tacto.DataSource = null;
            gridControlParcial_Tacto.DataSource = listaEntidadesParciales_Tacto;
        }

        /// <summary>
        /// Moves to the detail page and enables saving.
        /// </summary>
        private void sbCerrar_Click(object sender, EventArgs e)
        {
            LimpiarControles_Tacto();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            lciSacarFilaGrillaParcial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            
        }

        private void sbGuardar_Click(object sender, EventArgs e)
        {
            LogicaDelBotonGuardar();
        }

        /// <summary>
        /// Saves the load asynchronously while the form is disabled and a wait form is shown. The
        /// wait form is closed and the form is enabled again whether the save worked or not.
        /// </summary>
        private async void LogicaDelBotonGuardar()
        {

            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // When no responsable is chosen, ResponsableId stays 0 and is passed as 0.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
            {
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            }

            // listaEntidades_Tacto must be a BindingList<VM_CargasTacto> here, or the cast throws
            // before the save starts.
            bool guardo = await RutinasCargas.GuardarCarga_TactoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, this.meNotas.Text, (BindingList<VM_CargasTacto>)listaEntidades_Tacto);

            if (!guardo)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

                // When the save fails, the pending rows are kept, so the save can be retried.
            }
            else
            {
               
                // The cached active animals are cleared first, and the two refreshes are then
                // awaited in order, only after a successful save.
                AnimalCache.ClearCacheAnimalesActivos();
               await DataBases.ActualizarDatosToros();
               await DataBases.CargarIndicadoresAnimales();
            }
            SplashScreenManager.CloseForm();

            OcultarfilaBotones(true);

            // After either outcome, the results grid shows only rows whose CodigoValidacion is not
            // 1, and the totals are recalculated.
            var listVMTacto = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;

           var selTacto =listVMTacto.Where(m => m.CodigoValidacion != 1);


            gcResultadosDeBusqueda_Tacto.DataSource = selTacto;
            PonerTotales_Tacto();

            // The result filter radios are hidden once a save has been attempted.
            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;

            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }

        /// <summary>
        /// Deletes the focused row's entity from the partial list through BorrarParcial_Tacto. It
        /// does nothing when no row is focused.
        /// </summary>
        private void sbEliminarParcial_Click(object sender, EventArgs e)
        {

            object entidad = null;
            entidad = (gvParcial_Tacto.GetFocusedRow() as VM_CargasTacto)?.EntidadOrigen;

            if (entidad != null)
                BorrarParcial_Tacto(entidad);
        }

        /// <summary>
        /// Does the same as closing, and also hides the button row.
        /// </summary>
        private void sbCancelarSeleccionados_Click(object sender, EventArgs e)
        {
           
            LimpiarControles_Tacto();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            lciSacarFilaGrillaParcial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            OcultarfilaBotones(true);
        }

        /// <summary>
        /// In individual mode, the partial list is cleared first unless agregaRango is set. The
        /// pending animals are then moved in with IncluirAnimalesPendientes_Tacto, and the detail
        /// page is shown. In other modes, only saving is enabled and the button row is hidden.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {
            if (rbIndividual.Checked)
            {
                if (!agregaRango)
                {
                    listaEntidadesParciales_Tacto.Clear();

                }


                IncluirAnimalesPendientes_Tacto();


                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;

                rbTodos.Enabled = true;
                rbConError.Enabled = true;
                rbConAdvertencia.Enabled = true;
                this .estaEditando =true;
                agregaRango = false;

                // The partial list is emptied after the merge, so staged rows are not carried into
                // the next entry round.
                listaEntidadesParciales_Tacto.Clear();
                gridControlParcial_Tacto.DataSource = null;
                gridControlParcial_Tacto.DataSource = listaEntidadesParciales_Tacto;

                PonerTotales_Tacto();

            }
            sbGuardar.Enabled = true;
            OcultarfilaBotones(true);

        }

        /// <summary>
        /// Clears any error shown on the load date first. SiguienteMasivo_Tacto runs only in bulk
        /// mode, but saving and the filter radios are enabled in either case.
        /// </summary>
        private void sbSiguienteMasivo_Click(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            if (rbMasiva.Checked)
            {
                SiguienteMasivo_Tacto();
            }
            sbGuardar.Enabled = true;
            rbTodos.Enabled = true;
            rbConError.Enabled = true;
            rbConAdvertencia.Enabled = true;

            OcultarfilaBotones(true);
        }


        #endregion
    }
}
