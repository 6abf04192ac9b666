/*
 * Shows and edits the mobile groups linked to the current establishment (entidadPrincipal) in a
 * DevExpress grid, and also handles tab switching, Enter-key focus moves and the window buttons.
 * BuscarGruposMovil reloads the grid. It reads the link rows for the establishment, matches each
 * one to an entry in RutinasMovil.gruposMovil, fills a VMGruposMovil through LlenarVM and binds
 * the shared listaEntidades. sbEliminarGrupo_Click deletes one link row and then calls
 * BuscarGruposMovil, so the grid reflects the deletion. Column hiding must run before the visible
 * field names are read, because those names decide which view-model fields get filled.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Movil.Configurar;
using DXApp.Movil;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimientosNEW : DevExpress.XtraBars.TabForm
    {
        private void sbEliminarGrupo_Click(object sender, EventArgs e)
        {
            object entidad = null;

            
            // The cast yields null when no row is focused or the row is not a VMGruposMovil, and
            // the null check below then skips the whole deletion.
            entidad = (gridViewGrupoMovil.GetFocusedRow() as VMGruposMovil)?.EntidadOrigen;

            GrupoMovil grupom = (CDatos.DataModel.GrupoMovil)entidad;


            if (entidad != null)
            {
                using (var bd = ConexionActual.CrearDbContext())
                {
                    // A link is identified by the group id together with the current establishment
                    // id, and FirstOrDefault removes only one matching row.
                    GrupoMovilEstablecimiento elemento1 = bd.GrupoMovilEstablecimientos.FirstOrDefault(x => x.grupo == grupom.GrupoId && x.EstablecimientoId == entidadPrincipal.EstablecimientoId);
                    if (elemento1 != null)
                    {
                        bd.GrupoMovilEstablecimientos.Remove(elemento1);
                        bd.SaveChanges();
                    }                    
                }

                // Reloading rebuilds listaEntidades from the database, so the removed group
                // disappears from the grid.
                BuscarGruposMovil();
            }
        }

        private void BuscarGruposMovil()
        {
            InicializarEstadoDeColumnas();
            string[] columnasACargar = gridViewGrupoMovil.VisibleColumns.Select(c => c.FieldName).ToArray();

            List<GrupoMovilEstablecimiento> lista = new List<GrupoMovilEstablecimiento>();

            // Redraw is suspended and the focus handler detached while the list is cleared and
            // rebound, so intermediate states raise no focus events. The handler is reattached
            // afterwards and invoked once by hand with null arguments.
            gridControlGrupoMovil.BeginUpdate();
            gridViewGrupoMovil.FocusedRowChanged -= new FocusedRowChangedEventHandler(gridViewGrupoMovil_FocusedRowChanged);
            

            // listaEntidades is reused across reloads, so it is cleared first to avoid duplicate
            // rows.
            listaEntidades.Clear();
            using (var bd = ConexionActual.CrearDbContext())
            {
                // ToList runs the query while the context is still open, before the using block
                // disposes it.
                lista = bd.GrupoMovilEstablecimientos.Where(x => x.EstablecimientoId == entidadPrincipal.EstablecimientoId).ToList();

                
            }

            foreach (GrupoMovilEstablecimiento grupo in lista)
            {
                GrupoMovil gm = new GrupoMovil();

                // Groups come from the in-memory RutinasMovil.gruposMovil list, and a link whose
                // group id has no match there is skipped.
                gm = RutinasMovil.gruposMovil.FirstOrDefault(x => x.GrupoId == grupo.grupo);

                if (gm != null)
                {                    
                    VMGruposMovil vm = new VMGruposMovil();

                    LlenarVM(vm, gm, columnasACargar);
                    listaEntidades.Add(vm);
                }
            }

            gridControlGrupoMovil.DataSource = listaEntidades;
            gridViewGrupoMovil.FocusedRowChanged += new FocusedRowChangedEventHandler(gridViewGrupoMovil_FocusedRowChanged);
            gridControlGrupoMovil.EndUpdate();
            gridViewGrupoMovil_FocusedRowChanged(this, null);
            // The footer total is added after binding, so it counts the rows just loaded.
            PonerTotales();
            if (listaEntidades != null)
            {
                gridViewGrupoMovil.SelectRow(0);
            }
        }

        private void gridControlGrupoMovil_Click(object sender, EventArgs e)
        {
            // Clicking the grid enables both group buttons.
            sbNuevoGrupo.Enabled = true;
            sbEliminarGrupo.Enabled = true;

        }

        private void InicializarEstadoDeColumnas()
        {
            // columnasCargadas is rebuilt on each call and records the field names that were
            // visible before hiding is applied below.
            columnasCargadas = new List<string>();

            string[] columnas = gridViewGrupoMovil.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string col in columnas)
            {
                columnasCargadas.Add(col);
            }
            GridColumn[] ocultar = gridViewGrupoMovil.Columns.ToArray();
            foreach (GridColumn item in ocultar)
            {
                // A column whose Name is colEntidadOrigen or ends in "Id" is hidden. Its FieldName
                // then drops out of VisibleColumns, so BuscarGruposMovil will not load that field.
                if (item.Name == "colEntidadOrigen") item.Visible = false;
                if (item.Name.EndsWith("Id")) item.Visible = false;
                if (item.Name.EndsWith(" Id")) item.Visible = false;
            }

        }

        private void gridViewGrupoMovil_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {


            // The nested checks reach the focused row's EntidadOrigen only when a row exists and
            // is focused. Nothing is done with it yet.
            if (gridViewGrupoMovil.GetFocusedRow() != null)
            {

                if (gridViewGrupoMovil.RowCount > 0)
                {

                    object fila = (VMGruposMovil)gridViewGrupoMovil.GetFocusedRow();

                    if (fila != null)
                    {


                        object entidad = ((VMGruposMovil)gridViewGrupoMovil.GetFocusedRow()).EntidadOrigen;
                        if (entidad != null)
                        {

                        }
                    }

                }

            }


        }

        /// <summary>
        /// hocer aca los totales del grid
        /// </summary>
        private void PonerTotales()
        {
            // The count summary goes on the first visible column, and the check avoids indexing an
            // empty column list.
            if (gridViewGrupoMovil.VisibleColumns.Count > 0)
            {
                var firstColumn = gridViewGrupoMovil.VisibleColumns[0];
                var summary = new DevExpress.XtraGrid.GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking summary items. With 3 rows
                // bound, the footer shows "Total: 3".
                gridViewGrupoMovil.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gridViewGrupoMovil.Columns[firstColumn.AbsoluteIndex].Width = 200;
                summary.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summary.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                gridViewGrupoMovil.Columns[firstColumn.AbsoluteIndex].Summary.Add(summary);
                // The footer cell of that same column is drawn left-aligned.
                gridViewGrupoMovil.CustomDrawFooterCell += (sender, e) =>
                {

                    if (e.Column == gridViewGrupoMovil.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gridViewGrupoMovil.OptionsView.ShowFooter = true;
            }

        }

        /// <summary>
        /// Only the fields whose names appear in columnasACargar are copied, so hidden columns stay
        /// unset. EntidadOrigen is assigned only when still null, and any exception is caught,
        /// leaving the view model filled as far as it got.
        /// </summary>
        private void LlenarVM(VMGruposMovil vm, GrupoMovil entidadOrigen, string[] columnasACargar)
        {

            try
            {
                if (columnasACargar.Contains("GrupoMovilId")) vm.GrupoMovilId = entidadOrigen.GrupoId;
                if (columnasACargar.Contains("Nombre")) vm.Nombre = entidadOrigen.Nombre;
                if (columnasACargar.Contains("Codigo")) vm.Codigo = entidadOrigen.Codigo;
                // EmailVerificador is taken from the group's emailPrincipal field.
                if (columnasACargar.Contains("EmailVerificador")) vm.EmailVerificador = entidadOrigen.emailPrincipal;

                if (vm.EntidadOrigen == null) vm.EntidadOrigen = entidadOrigen;



            }
            catch (Exception ex)
            {

            }
            
        }

        private void teRENSPA_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter moves focus from teRENSPA to the city editor, and the next handler
            // moves it on to the address.
            if (e.KeyCode.Equals(Keys.Return))
            {
                this.sleCiudad.Focus();
            }
        }

        private void sleCiudad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                this.teDireccion.Focus();
            }
        }

        private void sbGeneral_Click(object sender, EventArgs e)
        {
            // Each section button shows exactly one of the three tab pages and hides the other
            // two. It then selects that page and sets the title, for example "Establecimiento: X
            // (GENERAL)".
            xtpGeneral.PageVisible = true;
            xtpLotes.PageVisible = false;
            xtpIndicadores.PageVisible = false;
            xtControl.SelectedTabPage = xtpGeneral;
            bbiAbrirModificar.Enabled = true;
            bbiAbrirNuevo.Enabled = true;
            bbiEliminar.Enabled = true;
            lcTitulo.Text = "Establecimiento: " + entidadPrincipal.Nombre + " (GENERAL)";
        }

        private void sbCambioLote_Click(object sender, EventArgs e)
        {
            xtpGeneral.PageVisible = false;
            xtpLotes.PageVisible = true;
            xtpIndicadores.PageVisible = false;
            // Lots are reloaded before the page is selected, so the page opens with current data.
            BuscarLotes();
            xtControl.SelectedTabPage = xtpLotes;
            bbiAbrirModificar.Enabled = true;
            bbiAbrirNuevo.Enabled = true;
            bbiEliminar.Enabled = true;
            lcTitulo.Text = "Establecimiento: " + entidadPrincipal.Nombre + " (LOTES)";
        }

        private void sbIndicadores_Click(object sender, EventArgs e)
        {
            xtpGeneral.PageVisible = false;
            xtpLotes.PageVisible = false;
            xtpIndicadores.PageVisible = true;
            xtControl.SelectedTabPage = xtpIndicadores;
            bbiAbrirModificar.Enabled = true;
            bbiAbrirNuevo.Enabled = true;
            bbiEliminar.Enabled = true;
            // The indicators control receives the current establishment before its page is shown.
            ucIndicadoresEstablecimientoNEW.Establecimiento = entidadPrincipal;
            lcTitulo.Text = "Establecimiento: " + entidadPrincipal.Nombre + " (INDICADORES)";
        }

        private void bbiMinimizar_ElementClick(object sender, NavElementEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void bbiMaximizar_ElementClick(object sender, NavElementEventArgs e)
        {
            // The button toggles between maximized and normal size; from the minimized state it
            // restores to normal.
            if (this.WindowState == FormWindowState.Normal)
                this.WindowState = FormWindowState.Maximized;
            else
                this.WindowState = FormWindowState.Normal;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only on explicit disposal, and base
            // disposal runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
