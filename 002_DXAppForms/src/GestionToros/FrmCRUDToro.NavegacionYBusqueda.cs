/*
 * Handles the bull record form's ribbon buttons, editor buttons, navigation pages and search by
 * identifier, all working on the shared entidadPrincipal and idEntidadPrincipal. A page change is
 * dispatched on its caption text: most pages build their user controls once, the first time their
 * panel is empty, and hand each one entidadPrincipal as Bovino. The Indicadores page recomputes on
 * every visit, and the remaining case refreshes the technical sheet and the label for the latest
 * rejection. BuscarAnimal matches the typed text against several identifier fields in a fixed
 * order and accepts only male bulls. It then reloads the animal with related data, marks earlier
 * actions and rejections, and fills the form read-only. Because the page does not change during a
 * search, it repeats the same page-dependent loading itself.
 */
using CDatos;
using CDatos.DataModel;
using Datos.Enumeradores;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.UserControl;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionToros
{
    public partial class FrmCRUDToro : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region "Métodos del ViewModel"
        /// <summary>
        /// Selecting npGeneral raises navigationPane1_SelectedPageChanged only when the page
        /// actually changes. If the caption matches none of the named pages, that handler takes its
        /// last branch and refreshes the sheet. The wait form is shown and closed around that work.
        /// </summary>
        private void bbiActualizarIndicadores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            navigationPane1.SelectedPage = npGeneral;
            // The final false stops ShowForm from throwing when a wait form is already open. The
            // two true arguments turn on fade-in and fade-out.
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            // Reads entidadPrincipal.RP, so a record must already be loaded; with a null
            // entidadPrincipal this line throws.
            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Información Toro..." + entidadPrincipal.RP);
            List<Animal> listaBovinos = new(); listaBovinos.Add(entidadPrincipal);
            // Closes the wait form opened by ShowForm above; each ShowForm needs a matching
            // CloseForm or the wait form stays on screen.
            SplashScreenManager.CloseForm();
        }
        #endregion

        #region "Eliminacion Por Tecla Suprimir"
        /// <summary>
        /// On Delete, closes any open dropdown and sets EditValue to null, leaving the breed editor
        /// without a selection. The as cast gives null if the handler is wired to an editor that is
        /// not a LookUpEdit, and ClosePopup would then throw.
        /// </summary>
        private void sleRaza_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            LookUpEdit lk = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lk.ClosePopup();
                lk.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete-to-clear behaviour for the owner editor, also cast to LookUpEdit.
        /// </summary>
        private void slePropietario_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            LookUpEdit lk = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lk.ClosePopup();
                lk.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete-to-clear behaviour, but the sender must be a SearchLookUpEdit for the cast
        /// to yield a usable editor.
        /// </summary>
        private void sleLotes_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            SearchLookUpEdit lk = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lk.ClosePopup();
                lk.EditValue = null;
            }
        }
        #endregion

        #region "Navegacion Pane"
        /// <summary>
        /// Chooses the work by the selected page's Caption text, so a caption must match these
        /// literals exactly, including case and the slash in "Acciones/Rechazos". A caption that
        /// matches none of them falls to the final else branch.
        /// </summary>
        private void navigationPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (navigationPane1.SelectedPage.Caption == "Movimientos")
            {
                // Controls are built only while the panel is empty. On the first visit three
                // controls are added and Count becomes 3, so later visits skip this block and
                // reuse those controls along with the Bovino they received then.
                if (tlpMovimientos.Controls.Count == 0)
                {
                    UCCambiosEstablecimiento uccambiosST = new UCCambiosEstablecimiento();
                    uccambiosST.Bovino = entidadPrincipal;
                    UCLoteos ucloteos = new UCLoteos();
                    ucloteos.Bovino = entidadPrincipal;
                    UCCambioRP ucCambioRP = new UCCambioRP();
                    ucCambioRP.Bovino = entidadPrincipal;
                    // Controls added without an explicit cell take the next free cells in add
                    // order, so this order sets the layout. The span of 2 lets the last control,
                    // uccambiosST, cover two columns.
                    tlpMovimientos.Controls.Add(ucloteos);
                    ucloteos.Dock = DockStyle.Fill;
                    tlpMovimientos.Controls.Add(ucCambioRP);
                    ucCambioRP.Dock = DockStyle.Fill;
                    tlpMovimientos.Controls.Add(uccambiosST);
                    uccambiosST.Dock = DockStyle.Fill;
                    tlpMovimientos.SetColumnSpan(uccambiosST, 2);
                }
            }
            else if (navigationPane1.SelectedPage.Caption == "Eventos")
            {
                // Built once, on the first visit, like the other lazily filled panels.
                if (tlpEventos.Controls.Count == 0)
                {
                    GrillaEventoDetalle ucEventosT = new GrillaEventoDetalle();
                    ucEventosT.Bovino = entidadPrincipal;
                    tlpEventos.Controls.Add(ucEventosT);
                    ucEventosT.Dock = DockStyle.Fill;
                }
            }
            else if (navigationPane1.SelectedPage.Caption == "Acciones/Rechazos")
            {
                // Adds the follow-up actions control before the rejections control, so they take
                // the first and second free cells.
                if (tlpAcciones.Controls.Count == 0)
                {
                    UCAccionesASeguir ucAccionesASeguir = new UCAccionesASeguir();
                    ucAccionesASeguir.Bovino = entidadPrincipal;
                    UCAccionesRechazo ucAccionesRechazo = new UCAccionesRechazo();
                    ucAccionesRechazo.Bovino = entidadPrincipal;
                    tlpAcciones.Controls.Add(ucAccionesASeguir);
                    ucAccionesASeguir.Dock = DockStyle.Fill;
                    tlpAcciones.Controls.Add(ucAccionesRechazo);
                    ucAccionesRechazo.Dock = DockStyle.Fill;
                }
            }
            else if (navigationPane1.SelectedPage.Caption == "Pesadas")
            {
                // Built once, on the first visit, while tlpPesadas is still empty.
                if (tlpPesadas.Controls.Count == 0)
                {
                    UCPesadas ucPesadas = new UCPesadas();
                    ucPesadas.Bovino = entidadPrincipal;
                    tlpPesadas.Controls.Add(ucPesadas);
                    ucPesadas.Dock = DockStyle.Fill;
                }
            }
            else if (navigationPane1.SelectedPage.Caption == "Indicadores")
            {
                // This branch has no empty-panel check, so indicators are recomputed on every
                // visit. The one-element list feeds the batch API with just the current bull.
                List<Animal> listaBovinos = new(); listaBovinos.Add(entidadPrincipal);
                // Task.Run with an async delegate returns a task for the whole async operation, so
                // Wait blocks the UI thread until the update completes. A failure surfaces here as
                // an AggregateException.
                System.Threading.Tasks.Task.Run(() => Indicadores.ActualizarIndicadoresTorosAsync(listaBovinos)).Wait();
                // Assigned after the update so the control reads the recomputed values.
                ucIndicadoresToros.Toro = entidadPrincipal;
            }
            else if (navigationPane1.SelectedPage.Caption == "Descendencia")
            {
                // Built once, while tableLayoutPanel4 has no controls.
                if (tableLayoutPanel4.Controls.Count == 0)
                {
                    UCDescendencia ucDescendencia = new UCDescendencia();
                    ucDescendencia.Bovino = entidadPrincipal;
                    tableLayoutPanel4.Controls.Add(ucDescendencia);
                    ucDescendencia.Dock = DockStyle.Fill;
                }
            }
            else
            {
                // Nulls the bull and calls Limpiar before assigning it again, so the sheet is
                // emptied before it receives entidadPrincipal.
                ucFichaTecnicaToro.Toro = null;
                ucFichaTecnicaToro.Limpiar();
                ucFichaTecnicaToro.Toro = entidadPrincipal;

                // This instance is replaced by the query result, which is null when the animal has
                // no rejection.
                EventoAccionRechazo eventoAccionRechazo = new EventoAccionRechazo();
                // A short-lived context is opened just for this query and disposed at the end of
                // the block.
                using (Model db = new())
                {
                    // Obtener el último evento de rechazo ordenado por fecha
                    eventoAccionRechazo = db.AccionesRechazos
                        .Include(p => p.Rechazo)
                        .Where(p => p.AnimalId == entidadPrincipal.AnimalId)
                        .OrderByDescending(t => t.Fecha)
                        .FirstOrDefault();
                    // Rechazo was included in the query, so Detalle is read from the loaded
                    // entity. The label shows the short date form of Fecha followed by the reason.
                    if (eventoAccionRechazo != null)
                    {
                        slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        slCUT.Text = "Rechazo: " + eventoAccionRechazo.Fecha.ToShortDateString() + " / Motivo: " + eventoAccionRechazo.Rechazo.Detalle;
                    }
                    else
                    {
                        // With no rejection, the label is hidden and its text reset to the bare
                        // prefix.
                        slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        slCUT.Text = "Rechazo: ";
                    }
                }
            }
            // Restores the form cursor set to WaitCursor at the start of the handler.
            Cursor = this.DefaultCursor;
        }
        #endregion

        #region "Operatoria Interna y variables"
        /// <summary>
        /// The age is measured up to now, unless EstadoAnimalId equals 2 and at least one discard
        /// exists; then it is measured up to the Fecha of the first element in Descartes. The Count
        /// check keeps First from throwing on an empty collection, and Descartes must be loaded, as
        /// BuscarAnimal does through Include.
        /// </summary>
        private void CalcularEdad()
        {
            DateTime date = DateTime.Now;

            slEdad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (entidadPrincipal.EstadoAnimalId == 02 && entidadPrincipal.Descartes.Count > 0)
            {
                EventoDescarte evento = entidadPrincipal.Descartes.First();
                date = evento.Fecha;
            }
            slEdad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // ObtenerEdad turns the birth date and the reference date into the text shown in
            // slEdad.
            slEdad.Text = AtributosHelpers.ObtenerEdad(entidadPrincipal.FechaNacimiento, date);
        }
        #endregion

        #region "Botones edit botones de popup"

        private void sbPasarAToro_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Dispatches on the pressed button's Tag: "MAS" calls MasPropietario and "DELETE" clears
        /// slePropietario. The comparison is case-sensitive, and a button with any other Tag does
        /// nothing.
        /// </summary>
        private void sleCapitalizacion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit lk = (SearchLookUpEdit)sender;
            String tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasPropietario();
            }

            if (tag == "DELETE")
            {
                // Clears both EditValue and Text so the editor shows neither a key nor leftover
                // display text.
                slePropietario.EditValue = null;
                slePropietario.Text = null;
            }
        }

        /// <summary>
        /// Same Tag dispatch for lots: "MAS" calls MasLote and "DELETE" clears sleLotes.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit lk = (SearchLookUpEdit)sender;
            String tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasLote();
            }

            if (tag == "DELETE")
            {
                sleLotes.EditValue = null;
                sleLotes.Text = null;
            }
        }

        /// <summary>
        /// The breed editor has only the "DELETE" tag, which clears both EditValue and Text of
        /// sleRaza.
        /// </summary>
        private void sleRaza_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LookUpEdit lk = (LookUpEdit)sender;
            String tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleRaza.EditValue = null;
                sleRaza.Text = null;
            }
        }

        #endregion

        #region "Operatoria Interna y variables"
        /// <summary>
        /// Builds the bull report for entidadPrincipal and opens its preview dialog. Printing or
        /// export happens from within that preview.
        /// </summary>
        private void bbiImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReporteFichaAnimalToro reporteFichaAnimalToro = new ReporteFichaAnimalToro();
            reporteFichaAnimalToro.Bovino = entidadPrincipal;

            // Crea una instancia de la herramienta de impresión.
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(reporteFichaAnimalToro);

            // Muestra el cuadro de diálogo de vista previa. 
            printTool.ShowPreviewDialog();
        }

        /// <summary>
        /// Tints the captions of the RP, name, nickname, HBA and herd book items with the colour
        /// from RepositorioParametros, then asks for the form to be centred on screen.
        /// </summary>
        private void FrmCRUDToro_Load(object sender, System.EventArgs e)
        {
            lciRP.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            lciNombre.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            lciApodo.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            lciHBA.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            lcinumeroHerdBook.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Looks up an animal whose identifier equals rp and, if it is a male bull, loads it into
        /// the form read-only. Any other result, including empty input, shows a "not found" message
        /// and leaves the form as it was.
        /// </summary>
        private void BuscarAnimal(String rp)
        {
            // Cursor.Current is used for the overall wait. The branch further down also sets the
            // form's own Cursor and restores it.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Animal bovino = null;
            // A null or empty rp skips all queries and goes straight to the message in the outer
            // else branch.
            if (!String.IsNullOrEmpty(rp))
            {
                using (Model db = new())
                {
                    // Tries each field in turn with a case-insensitive match: RP, Trazabilidad,
                    // Apodo, Nombre, HBA, NumeroHerdBook and IdentificadorElectronico. The first
                    // field that matches wins, so text equal to one animal's RP and another's
                    // Nombre returns the RP match. Each step is its own query, so up to seven run.
                    bovino = db.Animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             db.Animales.FirstOrDefault(x => x.Apodo != null && x.Apodo.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             db.Animales.FirstOrDefault(x => x.Nombre != null && x.Nombre.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             db.Animales.FirstOrDefault(x => x.HBA != null && x.HBA.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             db.Animales.FirstOrDefault(x => x.NumeroHerdBook != null && x.NumeroHerdBook.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase));
                }
                // A match that is not a male animal of type Toro is treated as not found, even
                // though some record matched.
                if (bovino != null && bovino.Sexo == (int)Datos.Enumeradores.Sexo.Macho && bovino.TipoAnimalId == (int)TiposAnimal.Toro)
                {
                    // Clears the controls and sets both the id and the entity before the reload,
                    // so the form no longer shows the previous animal even if the reload returns
                    // null.
                    LimpiarControles();
                    this.idEntidadPrincipal = bovino.AnimalId;
                    entidadPrincipal = bovino;

                    using (Model db = new())
                    {
                        // Re-queries by id with CambiosLote and Descartes eager-loaded and repeats
                        // the sex and type filter. The result replaces the entity found above.
                        entidadPrincipal = db.Animales.Include(e => e.CambiosLote).Include(e => e.Descartes)
                        .FirstOrDefault(b => b.AnimalId == bovino.AnimalId && b.Sexo == (int)Datos.Enumeradores.Sexo.Macho && b.TipoAnimalId == (int)TiposAnimal.Toro);
                        // If the reload finds nothing, the form stays cleared with
                        // idEntidadPrincipal already pointing at the searched animal.
                        if (entidadPrincipal != null)
                        {
                            // Runs only when more than one action exists. The actions are sorted
                            // by Fecha ascending and the last one, the newest, is passed to
                            // MarcarAccionesAnteriores; with three actions the newest is passed,
                            // and with one this step is skipped.
                            if (entidadPrincipal.Acciones.Count > 1)
                            {
                                EventoAccionASeguir eventoaccion = entidadPrincipal.Acciones
                                    .OrderBy(x => x.Fecha)
                                    .LastOrDefault();
                                Operatoria.MarcarAccionesAnteriores(eventoaccion);
                            }
                            // The guard counts Rechazos, but the newest rejection is read from
                            // AccionesRechazos with Rechazo included and then passed to
                            // MarcarAccionesRechazoAnteriores.
                            if (entidadPrincipal.Rechazos.Count > 1)
                            {
                                EventoAccionRechazo eventoAccionRechazo = db.AccionesRechazos
                                    .Include(e => e.Rechazo)
                                    .Where(p => p.AnimalId == entidadPrincipal.AnimalId)
                                    .OrderByDescending(x => x.Fecha)
                                    .FirstOrDefault();
                                Operatoria.MarcarAccionesRechazoAnteriores(eventoAccionRechazo);
                            }
                            // The sheet is filled first, then the controls are loaded before being
                            // locked. The form then enters the Consultar state and its title is
                            // updated.
                            ucFichaTecnicaToro.Toro = entidadPrincipal;
                            CargarEntidadEnControles();
                            EstablecerControlesEnSoloLectura(true);

                            CambiarEstado(Verbo.Consultar);
                            ConfigurarTituloDeFormulario();

                            // A search leaves the selected page unchanged, so SelectedPageChanged
                            // does not fire. This block repeats that handler's page logic so the
                            // visible page matches the bull just loaded, under the same
                            // empty-panel rule.
                            Cursor = Cursors.WaitCursor;
                            if (navigationPane1.SelectedPage.Caption == "Movimientos")
                            {
                                if (tlpMovimientos.Controls.Count == 0)
                                {
                                    UCCambiosEstablecimiento uccambiosST = new UCCambiosEstablecimiento();
                                    uccambiosST.Bovino = entidadPrincipal;
                                    UCLoteos ucloteos = new UCLoteos();
                                    ucloteos.Bovino = entidadPrincipal;
                                    UCCambioRP ucCambioRP = new UCCambioRP();
                                    ucCambioRP.Bovino = entidadPrincipal;
                                    tlpMovimientos.Controls.Add(ucloteos);
                                    ucloteos.Dock = DockStyle.Fill;
                                    tlpMovimientos.Controls.Add(ucCambioRP);
                                    ucCambioRP.Dock = DockStyle.Fill;
                                    tlpMovimientos.Controls.Add(uccambiosST);
                                    uccambiosST.Dock = DockStyle.Fill;
                                    tlpMovimientos.SetColumnSpan(uccambiosST, 2);
                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Eventos")
                            {
                                if (tlpEventos.Controls.Count == 0)
                                {
                                    GrillaEventoDetalle ucEventosT = new GrillaEventoDetalle();
                                    ucEventosT.Bovino = entidadPrincipal;
                                    tlpEventos.Controls.Add(ucEventosT);
                                    ucEventosT.Dock = DockStyle.Fill;
                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Acciones/Rechazos")
                            {
                                if (tlpAcciones.Controls.Count == 0)
                                {
                                    UCAccionesASeguir ucAccionesASeguir = new UCAccionesASeguir();
                                    ucAccionesASeguir.Bovino = entidadPrincipal;
                                    UCAccionesRechazo ucAccionesRechazo = new UCAccionesRechazo();
                                    ucAccionesRechazo.Bovino = entidadPrincipal;
                                    tlpAcciones.Controls.Add(ucAccionesASeguir);
                                    ucAccionesASeguir.Dock = DockStyle.Fill;
                                    tlpAcciones.Controls.Add(ucAccionesRechazo);
                                    ucAccionesRechazo.Dock = DockStyle.Fill;
                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Pesadas")
                            {
                                if (tlpPesadas.Controls.Count == 0)
                                {
                                    UCPesadas ucPesadas = new UCPesadas();
                                    ucPesadas.Bovino = entidadPrincipal;
                                    tlpPesadas.Controls.Add(ucPesadas);
                                    ucPesadas.Dock = DockStyle.Fill;
                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Indicadores")
                            {
                                List<Animal> listaBovinos = new(); listaBovinos.Add(entidadPrincipal);
                                // Blocks until the indicators for the found bull are recomputed,
                                // then hands the bull to the indicators control.
                                System.Threading.Tasks.Task.Run(() => Indicadores.ActualizarIndicadoresTorosAsync(listaBovinos)).Wait();
                                ucIndicadoresToros.Toro = entidadPrincipal;
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Descendencia")
                            {
                                if (tableLayoutPanel4.Controls.Count == 0)
                                {
                                    UCDescendencia ucDescendencia = new UCDescendencia();
                                    ucDescendencia.Bovino = entidadPrincipal;
                                    tableLayoutPanel4.Controls.Add(ucDescendencia);
                                    ucDescendencia.Dock = DockStyle.Fill;
                                }
                            }
                            else
                            {
                                // Empties the sheet before handing it the found bull again, as in
                                // the page handler's final branch.
                                ucFichaTecnicaToro.Toro = null;
                                ucFichaTecnicaToro.Limpiar();
                                ucFichaTecnicaToro.Toro = entidadPrincipal;

                                EventoAccionRechazo eventoAccionRechazo = new EventoAccionRechazo();
                                // A second context, separate from db, which is still open around
                                // it; it exists only for the rejection label query.
                                using (Model db2 = new())
                                {
                                    // Obtener el último evento de rechazo ordenado por fecha
                                    eventoAccionRechazo = db2.AccionesRechazos
                                        .Include(p => p.Rechazo)
                                        .Where(p => p.AnimalId == entidadPrincipal.AnimalId)
                                        .OrderByDescending(t => t.Fecha)
                                        .FirstOrDefault();
                                    // Shows the newest rejection's short date and reason, or hides
                                    // the label when there is none.
                                    if (eventoAccionRechazo != null)
                                    {
                                        slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        slCUT.Text = "Rechazo: " + eventoAccionRechazo.Fecha.ToShortDateString() + " / Motivo: " + eventoAccionRechazo.Rechazo.Detalle;
                                    }
                                    else
                                    {
                                        slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        slCUT.Text = "Rechazo: ";
                                    }
                                }
                            }
                            // Resets the form cursor set to WaitCursor before the page-dependent
                            // loading.
                            Cursor = this.DefaultCursor;
                        }
                    }
                }
                else
                {
                    // The record matched but is not a male bull. SmartTextWrap is a static
                    // XtraMessageBox setting, so it stays on for later message boxes too. The box
                    // uses the form's title as its caption, with one OK button and an error icon.
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Toro No Encotrado",
                    this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error,
                    DevExpress.Utils.DefaultBoolean.True);
                }
            }
            else
            {
                // Shown when rp is null or empty, before any query runs.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Toro No Encotrado",
                    this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error,
                    DevExpress.Utils.DefaultBoolean.True);
            }
            // Restores the default cursor on every path, since both the found and not-found
            // branches end here.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        #endregion
    }
}
