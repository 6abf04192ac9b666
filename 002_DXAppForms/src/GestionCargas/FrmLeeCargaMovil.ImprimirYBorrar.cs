/*
 * Handles printing, row deletion, the side-panel toggle and a calving filter for a form that shows
 * mobile-loaded events in one grid per event type, plus a shared summary grid. Printing and
 * deletion both branch on the selected tab. Printing compares tab page references, while deletion
 * compares tab page names and passes the focused row's EntidadOrigen to a per-type Borrar method.
 * Each Borrar method asks for confirmation, removes the entry from its detail list, subscribes
 * OnListChanged, resets the list's bindings, and replaces that event type's row in the summary
 * list lista with freshly counted totals. The detail lists, lista and the grids are fields shared
 * with the rest of the partial class, so the summary grid reflects a deletion only after a Borrar
 * method rebuilds its row and refreshes the view.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Helpers;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Sends the grid of the visible tab to the custom print viewer, titled with the load date
        /// and subtitled with that tab's event name.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Branches compare page objects, not names, so renaming a page does not affect them.
            // If the selected page matches none of them, nothing is printed. Every title is "Carga
            // Novedades Móvil " followed by the date editor's displayed text, so the title shows
            // the date exactly as the editor formats it.
            if (TCG.SelectedTabPage == grillaResumen)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadoDeBusqueda_Resumen, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Resúmen", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Tactos)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Tacto, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Tactos", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Aborto)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Aborto, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Abortos", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Servicio)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Servicio, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Servicios", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_IDElectronico)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Identificadores, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Identificadores y Trazabilidad", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Descarte)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Descarte, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Descartes", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Parto)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Parto, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Partos", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Clinica)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Clinica, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Clínicas", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Podal)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Podal, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Patologías Podales", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Ubre)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Ubre, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Patologías de Ubre", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_CL)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_CambioLote, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Cambios Lotes", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Pesada)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Pesada, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Pesadas", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Profilaxis)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Profilaxis, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Profilaxis", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Desparacitados)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Desparacitado, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Desparacitados", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Suplementos)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Suplemento, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Suplementos", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Castracion)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Castracion, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Castraciones", "", "", true);
            else if (TCG.SelectedTabPage == grillaDetalle_Destetes)
                Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda_Destete, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Destetes", "", "", true);
            else if (TCG.SelectedTabPage == lcgDetalleCarga)
                Impresion.MostrarVisorPersonalizadoGrid(grillaEventoParteDiarioDetalle.gridControl, "Carga Novedades Móvil " + deFechaCarga.Text.ToString(), "Detalle de la Carga", "", "", true);

        }

        /// <summary>
        /// Switches the calving grid to rows whose validation code is 3.
        /// </summary>
        private void rbServicioNoEncontrado_CheckedChanged(object sender, EventArgs e)
        {

            // Only the checked transition acts. When the button is unchecked, this handler leaves
            // the grid's DataSource as it is.
            if (rbServicioNoEncontrado.Checked)
            {

                // The cast requires listaEntidades_Parto to actually be a
                // BindingList<VM_CargasParto>.
                BindingList<VM_CargasParto> dsEntidad = (BindingList<VM_CargasParto>)listaEntidades_Parto;
                // The query is deferred, so it is evaluated when the grid enumerates it, against
                // the list's contents at that moment.
                var FiltroEntidad = from m in dsEntidad where m.CodigoValidacion == 3 select m;
                // The grid binds to the filtered sequence instead of to the BindingList itself.
                this.gcResultadosDeBusqueda_Parto.DataSource = FiltroEntidad;

                // Runs after the DataSource change, so it works against the filtered grid.
                PonerTotales_Parto();
            }
        }

        /// <summary>
        /// Shows or hides the side panel by toggling the first column of the table layout between 0
        /// and 20 percent, and swaps the button icon to match.
        /// </summary>
        private void bbiOcultarPanel_ElementClick(object sender, NavElementEventArgs e)
        {
            // A width of 0 is the collapsed state. This branch reopens the panel at 20 percent of
            // the table's width.
            if (tableLayoutPanel1.ColumnStyles[0].Width == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = global::DXApp.Properties.Resources.font_icon60698;
                // SizeType is set to Percent in both branches so the width is read as a
                // percentage. Under Absolute, 20 would mean 20 pixels.
                tableLayoutPanel1.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
                tableLayoutPanel1.ColumnStyles[0].Width = 20;
            }
            else
            {
                // Collapse branch: the column keeps Percent sizing with zero width, which is the
                // state the check above recognises.
                bbiPanelLateral.ImageOptions.SvgImage = global::DXApp.Properties.Resources.RedEye;
                tableLayoutPanel1.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
                tableLayoutPanel1.ColumnStyles[0].Width = 0;
            }
        }
        /// <summary>
        /// Deletes the focused row of the visible detail tab through that event type's Borrar
        /// method, showing a wait cursor while it runs.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Holds the focused row's EntidadOrigen. It stays null when no row is focused.
            object entidad = null;

            // Deletion matches tabs by their name strings, unlike printing, so renaming a tab page
            // disables its delete branch. The names are all different, so at most one branch runs.
            if (TCG.SelectedTabPageName == "grillaDetalle_Aborto")
            {
                // The ?. turns a missing focused row into null, and the check below then skips the
                // delete. Borrar_Aborto casts EntidadOrigen back to VM_CargasAborto, so that
                // property must hold a VM_CargasAborto.
                entidad = ((VM_CargasAborto)gvResultadosDeBusqueda_Aborto.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Aborto(entidad);
            }
            else if (TCG.SelectedTabPageName == "grillaDetalle_Tactos")
            {
                entidad = ((VM_CargasTacto)gvResultadosDeBusqueda_Tacto.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Tacto(entidad);
            }
            // From here on the checks are separate ifs rather than else-ifs. Because the names
            // differ, the result is the same as a single chain.
            if (TCG.SelectedTabPageName == "grillaDetalle_Descarte")
            {
                entidad = ((VM_CargasDescarte)gvResultadosDeBusqueda_Descarte.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Descarte(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_Servicio")
            {
                entidad = ((VM_CargasServicio)gvResultadosDeBusqueda_Servicio.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Servicio(entidad);
            }
            // As with abortions, the Borrar method casts EntidadOrigen back to the row's
            // view-model type.
            if (TCG.SelectedTabPageName == "grillaDetalle_Parto")
            {
                entidad = ((VM_CargasParto)gvResultadosDeBusqueda_Parto.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Parto(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_Clinica")
            {
                entidad = ((VM_CargasClinica)gvResultadosDeBusqueda_Clinica.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Clinica(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_Podal")
            {
                entidad = ((VM_CargasPodal)gvResultadosDeBusqueda_Podal.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Podal(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_Ubre")
            {
                entidad = ((VM_CargasUbre)gvResultadosDeBusqueda_Ubre.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Ubre(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_CL")
            {
                entidad = ((VM_CargasCambioLote)gvResultadosDeBusqueda_CambioLote.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_CambioLote(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_Pesada")
            {
                entidad = ((VM_CargasPesada)gvResultadosDeBusqueda_Pesada.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Pesada(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_Profilaxis")
            {
                entidad = ((VM_CargasProfilaxis)gvResultadosDeBusqueda_Profilaxis.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Profilaxis(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_Suplementos")
            {
                entidad = ((VM_CargasSuplemento)gvResultadosDeBusqueda_Suplemento.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Suplemento(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_Desparacitados")
            {
                entidad = ((VM_CargasDesparacitado)gvResultadosDeBusqueda_Desparacitado.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Desparacitado(entidad);
            }
            if (TCG.SelectedTabPageName == "grillaDetalle_Castracion")
            {
                entidad = ((VM_CargasCastracion)gvResultadosDeBusqueda_Castracion.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Castracion(entidad);
            }
            // Last deletable type. The summary, identifier and load-detail tabs have no branch, so
            // on those tabs the click only changes the cursor.
            if (TCG.SelectedTabPageName == "grillaDetalle_Destetes")
            {
                entidad = ((VM_CargasDestete)gvResultadosDeBusqueda_Destete.GetFocusedRow())?.EntidadOrigen;
                if (entidad != null)
                    Borrar_Destete(entidad);
            }


            // Reached after whichever branch ran, or after none matched.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Confirms and removes one abortion entry, then rebuilds the Abortos row of the summary
        /// from the entries that remain.
        /// </summary>
        private void Borrar_Aborto(Object entidad)
        {
            VM_CargasAborto VMe = new VM_CargasAborto();
            // The argument is the EntidadOrigen passed from sbEliminar_Click.
            VMe = (VM_CargasAborto)entidad;

            // SmartTextWrap is a static XtraMessageBox setting, so it also applies to message
            // boxes shown later.
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(
            "Esta a punto de Eliminar una Aborto con fecha " + VMe.Fecha.ToShortDateString() + " para el Animal  " + VMe.RP + " ,Desea Continuar?",
            this.Text,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question);
            // Answering No leaves the list, the summary and the grids unchanged.
            if (dialogResult == DialogResult.Yes)
            {
                var columnas = (from c in gvResultadosDeBusqueda_Aborto.VisibleColumns select c.FieldName).ToArray();

                //Busco el registro a remover
                int pos = 0, posEncontrado = 0;
                bool encontro = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasAborto c in listaEntidades_Aborto)
                {
                    var VM = c;
                    string RPCampo = VM.RP;

                    // Uses ==. Because posEncontrado is overwritten on each match, the last
                    // matching index is the one kept.
                    if (c == VMe)
                    {
                        posEncontrado = pos;
                        encontro = true;
                    }
                    pos++;
                }
                // Removal happens after the loop because changing a list while foreach enumerates
                // it throws.
                if (encontro) listaEntidades_Aborto.RemoveAt(posEncontrado);

                //Agrego el evento para todos los registros
                this.listaEntidades_Aborto.ListChanged += new System.ComponentModel.ListChangedEventHandler(OnListChanged);

                //Actualizo la lista de Resumen
                pos = 0; posEncontrado = 0;

                // The detail list is read back as a typed BindingList for the counting below.
                BindingList<VM_CargasAborto> listaDetalle = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;

                // ResetBindings raises a Reset ListChanged notification, so the bound detail grid
                // redraws. OnListChanged, subscribed just above, also receives this notification.
                listaDetalle.ResetBindings();
                // Scans the summary for the Abortos row. The last matching index wins.
                foreach (VMResumen c in lista)
                {
                    if (c.Novedad == "Abortos")
                    {
                        posEncontrado = pos;
                        encontro = true;
                    }
                    pos++;
                }
                // The old summary row is removed before recounting. If the detail list is now
                // empty, the block below adds nothing back, so Abortos disappears from the
                // summary.
                if (encontro) lista.RemoveAt(posEncontrado);
                //Recalculo y agrego al resumen
                if (listaDetalle.Count > 0)
                {
                    // A fresh summary row is built from all remaining entries, not adjusted by
                    // one.
                    VMResumen VM = new VMResumen();
                    VM.Novedad = "Abortos";
                    VM.Cant = listaDetalle.Count();
                    VM.Error = listaDetalle.Where(m => m.CodigoValidacion == 1).Count();
                    // Advertencia counts code 2 plus code-0 rows whose CambioDG is 1. For example,
                    // rows with (code, CambioDG) of (1, null), (2, null), (0, 1) and (0, null)
                    // give Cant 4, Error 1, Advertencia 2 and Correctos 1.
                    VM.Advertencia = listaDetalle.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG == 1)).Count();
                    // Only code-0 rows with no CambioDG value count as correct.
                    VM.Correctos = listaDetalle.Where(m => m.CodigoValidacion == 0 && m.CambioDG == null).Count();

                    // The new row is appended at the end of lista, so its place in the summary can
                    // differ from before the delete.
                    lista.Add(VM);
                }
                lista.OrderBy(x => x.Novedad);
                // The same list is reassigned and the view refreshed so the grid shows the
                // recounted row.
                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();

            }
        }
        /// <summary>
        /// Confirms and removes one tacto entry, then rebuilds the Tactos summary row in the same
        /// way as Borrar_Aborto.
        /// </summary>
        private void Borrar_Tacto(Object entidad)
        {
            VM_CargasTacto VMe = new VM_CargasTacto();
            VMe = (VM_CargasTacto)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(
            "Esta a punto de Eliminar una Tacto con fecha " + VMe.Fecha.ToShortDateString() + " para el Animal  " + VMe.RP + " ,Desea Continuar?",
            this.Text,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                var columnas = (from c in gvResultadosDeBusqueda_Tacto.VisibleColumns select c.FieldName).ToArray();

                //Busco el registro a remover
                int pos = 0, posEncontrado = 0;
                bool encontro = false;
                // The confirmed row itself is removed, as with abortions.
                foreach (VM_CargasTacto c in listaEntidades_Tacto)
                {
                    var VM = c;
                    string RPCampo = VM.RP;

                    // As with abortions, the last entry equal under == is the one selected.
                    if (c == VMe)
                    {
                        posEncontrado = pos;
                        encontro = true;
                    }
                    pos++;
                }
                // Removal waits until enumeration of listaEntidades_Tacto has finished.
                if (encontro) listaEntidades_Tacto.RemoveAt(posEncontrado);

                //Agrego el evento para todos los registros
                this.listaEntidades_Tacto.ListChanged += new System.ComponentModel.ListChangedEventHandler(OnListChanged);

                //Actualizo la lista de Resumen
                pos = 0; posEncontrado = 0;

                BindingList<VM_CargasTacto> listaDetalle = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;

                // The Reset notification redraws the bound grid and also reaches OnListChanged,
                // which was subscribed just before.
                listaDetalle.ResetBindings();
                foreach (VMResumen c in lista)
                {
                    if (c.Novedad == "Tactos")
                    {
                        posEncontrado = pos;
                        encontro = true;
                    }
                    pos++;
                }
                // If the list is now empty, the Tactos row is not re-added below.
                if (encontro) lista.RemoveAt(posEncontrado);
                //Recalculo y agrego al resumen
                if (listaDetalle.Count > 0)
                {
                    VMResumen VM = new VMResumen();
                    VM.Novedad = "Tactos";
                    VM.Cant = listaDetalle.Count();
                    VM.Error = listaDetalle.Where(m => m.CodigoValidacion == 1).Count();
                    // Tactos use the same Advertencia rule as abortions: code 2, or code 0 with
                    // CambioDG 1.
                    VM.Advertencia = listaDetalle.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG == 1)).Count();
                    VM.Correctos = listaDetalle.Where(m => m.CodigoValidacion == 0 && m.CambioDG == null).Count();

                    lista.Add(VM);
                }
                lista.OrderBy(x => x.Novedad);
                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();
            }
        }
        /// <summary>
        /// Confirms and removes one discard entry, then rebuilds the Descartes summary row from the
        /// remaining entries.
        /// </summary>
        private void Borrar_Descarte(Object entidad)
        {
            VM_CargasDescarte VMe = new VM_CargasDescarte();
            VMe = (VM_CargasDescarte)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(
            "Esta a punto de Eliminar una Descarte con fecha " + VMe.Fecha.ToShortDateString() + " para el Animal  " + VMe.RP + " ,Desea Continuar?",
            this.Text,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                var columnas = (from c in gvResultadosDeBusqueda_Descarte.VisibleColumns select c.FieldName).ToArray();

                //Busco el registro a remover
                int pos = 0, posEncontrado = 0;
                bool encontro = false;
                // The confirmed row itself is removed, as with abortions.
                foreach (VM_CargasDescarte c in listaEntidades_Descarte)
                {
                    var VM = c;
                    string RPCampo = VM.RP;

                    // Picks the last entry equal under == to the confirmed row.
                    if (c == VMe)
                    {
                        posEncontrado = pos;
                        encontro = true;
                    }
                    pos++;
                }
                // Removal happens after the loop finishes enumerating listaEntidades_Descarte.
                if (encontro) listaEntidades_Descarte.RemoveAt(posEncontrado);

                //Agrego el evento para todos los registros
                this.listaEntidades_Descarte.ListChanged += new System.ComponentModel.ListChangedEventHandler(OnListChanged);

                //Actualizo la lista de Resumen
                pos = 0; posEncontrado = 0;

                BindingList<VM_CargasDescarte> listaDetalle = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;

                // Triggers a Reset notification for the bound grid and for the OnListChanged
                // subscription made just above.
                listaDetalle.ResetBindings();
                foreach (VMResumen c in lista)
                {
                    if (c.Novedad == "Descartes")
                    {
                        posEncontrado = pos;
                        encontro = true;
                    }
                    pos++;
                }
                // If no discards remain, the Descartes row is not re-added, so the category leaves
                // the summary.
                if (encontro) lista.RemoveAt(posEncontrado);
                //Recalculo y agrego al resumen
                if (listaDetalle.Count > 0)
                {
                    VMResumen VM = new VMResumen();
                    VM.Novedad = "Descartes";
                    VM.Cant = listaDetalle.Count();
                    // Unlike abortions and tactos, discard counts ignore CambioDG, so every code-0
                    // row counts as correct.
                    VM.Error = listaDetalle.Where(m => m.CodigoValidacion == 1).Count();
                    // For example, rows coded 0, 0, 2 and 1 give Cant 4, Error 1, Advertencia 1
                    // and Correctos 2.
                    VM.Advertencia = listaDetalle.Where(m => m.CodigoValidacion == 2).Count();
                    VM.Correctos = listaDetalle.Where(m => m.CodigoValidacion == 0).Count();

                    lista.Add(VM);
                }
                lista.OrderBy(x => x.Novedad);
                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();
            }
        }
        /// <summary>
        /// Confirms and removes one service entry, then rebuilds the Servicios summary row from the
        /// remaining entries.
        /// </summary>
        private void Borrar_Servicio(Object entidad)
        {
            VM_CargasServicio VMe = new VM_CargasServicio();
            VMe = (VM_CargasServicio)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(
            "Esta a punto de Eliminar una Servicio con fecha " + VMe.Fecha.ToShortDateString() + " para el Animal  " + VMe.RP + " ,Desea Continuar?",
            this.Text,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                var columnas = (from c in gvResultadosDeBusqueda_Servicio.VisibleColumns select c.FieldName).ToArray();

                //Busco el registro a remover
                int pos = 0, posEncontrado = 0;
                bool encontro = false;
                // The confirmed row itself is removed, as with abortions.
                foreach (VM_CargasServicio c in listaEntidades_Servicio)
                {
                    var VM = c;
                    string RPCampo = VM.RP;

                    // Picks the last entry equal under == to the confirmed row.
                    if (c == VMe)
                    {
                        posEncontrado = pos;
                        encontro = true;
                    }
                    pos++;
                }
                // Removal happens after the loop finishes enumerating listaEntidades_Servicio.
                if (encontro) listaEntidades_Servicio.RemoveAt(posEncontrado);

                //Agrego el evento para todos los registros
                this.listaEntidades_Servicio.ListChanged += new System.ComponentModel.ListChangedEventHandler(OnListChanged);

                //Actualizo la lista de Resumen
                pos = 0; posEncontrado = 0;

                BindingList<VM_CargasServicio> listaDetalle = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;

                // The Reset notification updates the bound grid and reaches OnListChanged,
                // subscribed just above.
                listaDetalle.ResetBindings();
                foreach (VMResumen c in lista)
                {
                    if (c.Novedad == "Servicios")
                    {
                        posEncontrado = pos;
                        encontro = true;
                    }
                    pos++;
                }
                // If no services remain, the Servicios row is not re-added below.
                if (encontro) lista.RemoveAt(posEncontrado);
                //Recalculo y agrego al resumen
                if (listaDetalle.Count > 0)
                {
                    VMResumen VM = new VMResumen();
                    VM.Novedad = "Servicios";
                    VM.Cant = listaDetalle.Count();
                    VM.Error = listaDetalle.Where(m => m.CodigoValidacion == 1).Count();
                    // Services follow the discard rule, where CambioDG is ignored. For example,
                    // codes 0, 2, 2 give Cant 3, Error 0, Advertencia 2 and Correctos 1.
                    VM.Advertencia = listaDetalle.Where(m => m.CodigoValidacion == 2).Count();
                    VM.Correctos = listaDetalle.Where(m => m.CodigoValidacion == 0).Count();

                    lista.Add(VM);
                }
                lista.OrderBy(x => x.Novedad);
                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();
            }
        }

    }
}
