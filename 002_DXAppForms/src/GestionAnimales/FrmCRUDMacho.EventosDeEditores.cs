/*
 * Backs the male-animal form's editors, navigation pages and form lifecycle. Lookup editors are
 * cleared either by the Delete key or by a button whose Tag is "DELETE". A "MAS" button opens a
 * modal create dialog and then rebinds its lookup to a fresh query (owners, or lots of the current
 * establishment). Switching navigation pages builds user controls bound to entidadPrincipal, or on
 * any other page reloads that entity and its latest rejection from a new Model context. Closing
 * the form recalculates the animal's indicators and refreshes the main form's animal list, so
 * entidadPrincipal is the shared state most handlers depend on.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.GestionEstablecimientos;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionPropietariosExternos;
using DXApp.Forms.UserControl;
using DXApp.Helpers;
using DXApp.Razas;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the fixed list of breed proportions used by the proportion lookups: sixteen
        /// entries with Id 1 to 16, each labelled as that many sixteenths.
        /// </summary>
        List<VM_ProporciónDeRaza> InicializarProporcionesDeRaza()
        {
            List<VM_ProporciónDeRaza> listaProporcionesDeRaza = new List<VM_ProporciónDeRaza>();
            // The bounds are inclusive, so Id 16 stands for the whole (16 / 16) and no zero entry
            // exists.
            for (int i = 1; i <= 16; i++)
            {
                VM_ProporciónDeRaza proporcionDeRaza = new VM_ProporciónDeRaza();
                proporcionDeRaza.Id = i;
                // For i = 3 the interpolation produces the text "es-AR:3 / 16"; the Id and the
                // numerator always match.
                proporcionDeRaza.Descripción = $"es-AR:{i} / 16";
                listaProporcionesDeRaza.Add(proporcionDeRaza);
            }
            return listaProporcionesDeRaza;
        }
        
        /// <summary>
        /// Lets the user add an external owner from the capitalization lookup and then reloads the
        /// owners it offers.
        /// </summary>
        void MasPropietario()
        {
            // If an owner form is already open as an MDI child, it is only brought forward and the
            // lookup is not reloaded.
            Form _NombreObjeto = MdiChildren.FirstOrDefault(x => x is FrmCRUDPropietarioExterno);
            if (_NombreObjeto != null)
                _NombreObjeto.BringToFront();
            else
            {
                FrmCRUDPropietarioExterno frm = new FrmCRUDPropietarioExterno();
                // The create verb starts from a null entity, passed by ref as the dialog's API
                // requires.
                CDatos.DataModel.PropietarioExterno bovino = null;
                frm.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Crear, ref bovino);
                frm.ShowDialog();

                // Runs after ShowDialog returns, so any owner saved in the dialog is included;
                // only owners with Activo true are cached.
                using (Model mod = new Model())
                {
                    // With proxy creation off, the entities are plain objects that stay usable in
                    // the shared cache after this context is disposed.
                    mod.Configuration.ProxyCreationEnabled = false;
                    RepositorioParametros.PropietariosExternos = mod.PropietariosExternos.Where(x =>
                        x.Activo == true).ToList();
                }

                // Copies the cache into the form's own list so the lookup is bound to a separate
                // list instance.
                listaPropietariosExternos = RepositorioParametros.PropietariosExternos
                    .ToList();
                // A new BindingSource replaces the lookup's data source, so the popup shows the
                // reloaded rows the next time it opens.
                var bsPropietariosExternos = new
                    BindingSource
                        { DataSource = listaPropietariosExternos };
                sleCapitalizacion.Properties.DataSource =
                    bsPropietariosExternos;
            }
        }
        /// <summary>
        /// Lets the user add a lot for the current working establishment and then reloads the lots
        /// offered in sleLotes.
        /// </summary>
        void MasLote()
        {
            // A lot can only be created inside an establishment, so without a current one the user
            // is asked to choose one first.
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote frm = new
                    FrmCRUDLote(RepositorioParametros.EstablecimientoActual
                        .EstablecimientoId);
                // The create verb starts from a null lot, passed by ref as the dialog's API
                // requires.
                Lote bovino = null;
                frm.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref bovino);
                frm.ShowDialog();
                using (Model mod = new Model())
                {
                    // Loads the active lots of the current establishment, with TipoLote included
                    // so the lookup can show it after the context is disposed.
                    listaLotes = mod.Lotes
                        .Include(t => t.TipoLote)
                        .Where(e => e.EstablecimientoId ==
                                    RepositorioParametros.EstablecimientoActual
                                        .EstablecimientoId && e.Activo == true)
                        .ToList();
                }
                var bsLotes = new BindingSource { DataSource = listaLotes };
                sleLotes.Properties.DataSource = bsLotes;
            }
            else
            {
                // Smart text wrapping applies to XtraMessageBox globally, not only to this
                // message.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result =
                    XtraMessageBox.Show(
                        "Debe Elegir un establecimiento de Trabajo", this.Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Choosing Yes only opens the establishment picker; the lot dialog is not opened
                // afterwards, so the user must press the button again.
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento frm = new
                        FrmElegirEstablecimiento();
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Delete closes the popup before clearing the value, so an open dropdown does not put a
        /// selection back; other keys pass through untouched.
        /// </summary>
        private void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete behaviour for the capitalization search lookup; it casts to SearchLookUpEdit
        /// because that editor type differs from the plain lookups.
        /// </summary>
        private void sleCapitalizacion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Clears only the first breed on Delete; unlike the DELETE button, the paired proportion
        /// keeps its value.
        /// </summary>
        private void swLUE_RazaN1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
        }
        private void swLUE_RazaN2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
        }
        private void swLUE_RazaN3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
        }
        /// <summary>
        /// Clears only the proportion on Delete, leaving the paired breed selected.
        /// </summary>
        private void swLUE_ProporciónRaza1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
        }
        private void swLUE_ProporciónRaza2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
        }
        private void swLUE_ProporciónRaza3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the origin lookup; keys other than Delete are left to the editor.
        /// </summary>
        private void sleOrigen_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the selected lot without changing the lot list bound to the editor.
        /// </summary>
        private void sleLotes_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the animal type lookup in the same way as the other lookups.
        /// </summary>
        private void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the mother selection.
        /// </summary>
        private void sleMadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            // Every key-up is marked handled, not just Delete, so no later handler in the chain
            // receives key-up events from this editor.
            e.Handled = true;
        }

        /// <summary>
        /// Same as the mother handler: Delete clears the father, and every key-up is marked
        /// handled.
        /// </summary>
        private void slePadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Fills the selected navigation page with its user controls, each bound to
        /// entidadPrincipal; any other page refreshes the technical sheet, the rejection label and
        /// the entity itself.
        /// </summary>
        private void navigationPane1_SelectedPageChanged(object sender,
            DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // The wait cursor covers the database loads and control creation below and is restored
            // at the end of the handler.
            this.Cursor = Cursors.WaitCursor;
            // All four panels are emptied first, so the Count checks that follow find them empty
            // and the controls are created again with the current entity on each page switch.
            tlpMovimientos.Controls.Clear();
            tlpAcciones.Controls.Clear();
            tlpEventos.Controls.Clear();
            tlpPesadas.Controls.Clear();
            // Pages are told apart by their Caption text, so renaming a page in the designer sends
            // it to the final else branch.
            if (navigationPane1.SelectedPage.Caption == "Movimientos")
            {
                if (tlpMovimientos.Controls.Count == 0)
                {
                    // All three controls receive the same entity through their Bovino property
                    // before being docked.
                    UCCambiosEstablecimiento ucFicha = new
                        UCCambiosEstablecimiento();
                    ucFicha.Bovino = entidadPrincipal;
                    UCLoteos ucPlanTrabajo = new UCLoteos();
                    ucPlanTrabajo.Bovino = entidadPrincipal;

                    UCCambioRP ucCambioRp = new UCCambioRP();
                    ucCambioRp.Bovino = entidadPrincipal;
                    // The table places children in the order they are added, so lot changes and RP
                    // changes come first and the establishment changes follow, spanning two
                    // columns.
                    tlpMovimientos.Controls.Add(ucPlanTrabajo);
                    ucPlanTrabajo.Dock = DockStyle.Fill;

                    tlpMovimientos.Controls.Add(ucCambioRp);
                    ucCambioRp.Dock = DockStyle.Fill;

                    tlpMovimientos.Controls.Add(ucFicha);
                    ucFicha.Dock = DockStyle.Fill;
                    tlpMovimientos.SetColumnSpan(ucFicha, 2);
                }
            }
            else if(navigationPane1.SelectedPage.Caption == "Eventos")
            {
                // The events page holds a single control docked to fill its panel.
                if (tlpEventos.Controls.Count == 0)
                {
                    GrillaEventoDetalle ucDiagnosticosPreñez = new
                        GrillaEventoDetalle();
                    ucDiagnosticosPreñez.Bovino = entidadPrincipal;
                    tlpEventos.Controls.Add(ucDiagnosticosPreñez);
                    ucDiagnosticosPreñez.Dock = DockStyle.Fill;
                }
            }
            else if (navigationPane1.SelectedPage.Caption == "Poblaciones/Acciones/Rechazos")
            {
                // Three controls share the actions panel in order: populations, actions to follow,
                // then rejections, each explicitly enabled.
                if (tlpAcciones.Controls.Count == 0)
                {
                    UCAccionesASeguir ucAccionesASeguir = new
                        UCAccionesASeguir();
                    ucAccionesASeguir.Bovino = entidadPrincipal;
                    UCAccionesRechazo ucAccionesRechazo = new
                        UCAccionesRechazo();
                    ucAccionesRechazo.Bovino = entidadPrincipal;

                    UCPoblacionesAnimal ucPoblacionesAnimal = new
                        UCPoblacionesAnimal();
                    ucPoblacionesAnimal.Bovino = entidadPrincipal;

                    tlpAcciones.Controls.Add(ucPoblacionesAnimal);
                    ucPoblacionesAnimal.Dock = DockStyle.Fill; ucPoblacionesAnimal.Enabled = true;

                    tlpAcciones.Controls.Add(ucAccionesASeguir);
                    ucAccionesASeguir.Dock = DockStyle.Fill; ucAccionesASeguir.Enabled = true;

                    tlpAcciones.Controls.Add(ucAccionesRechazo);
                    ucAccionesRechazo.Dock = DockStyle.Fill; ucAccionesRechazo.Enabled = true;
                }
            }
            else if (navigationPane1.SelectedPage.Caption == "Pesadas")
            {
                // The weighings page holds a single control docked to fill its panel.
                if (tlpPesadas.Controls.Count == 0)
                {
                    UCPesadas ucPesadas = new
                        UCPesadas();
                    ucPesadas.Bovino = entidadPrincipal;

                    tlpPesadas.Controls.Add(ucPesadas);
                    ucPesadas.Dock = DockStyle.Fill;
                }
            }
            else
            {
                // Clearing Macho and calling Limpiar before setting it again makes the sheet drop
                // old values and rebind even when the same entity is assigned.
                ucFichaTecnicaMacho.Macho = null;
                ucFichaTecnicaMacho.Limpiar();
                ucFichaTecnicaMacho.Macho = entidadPrincipal;
                // Cargar rechazo
                EventoAccionRechazo rechazo = new EventoAccionRechazo();
                // This query uses the AnimalId of the entity held before it is reloaded below.
                using (Model mod = new Model())
                {
                    // Takes the most recent rejection by Fecha; Rechazo is included so its Detalle
                    // can be read from the result.
                    rechazo = mod.AccionesRechazos.Include(p => p.Rechazo)
                        .Where(p => p.AnimalId == entidadPrincipal.AnimalId)
                        .OrderByDescending(t => t.Fecha).FirstOrDefault();
                    // The rejection label is shown with its date and reason only when a rejection
                    // exists; otherwise it is hidden and its text reset.
                    if (rechazo != null)
                    {
                        slCUT.Visibility = LayoutVisibility.Always;
                        slCUT.Text =
                            $@"Rechazo: {rechazo.Fecha.ToShortDateString()} / Motivo: {rechazo.Rechazo.Detalle}";
                    }
                    else
                    {
                        slCUT.Visibility = LayoutVisibility.Never;
                        slCUT.Text = $@"Rechazo: ";
                    }

                    // Reloads the animal with CambiosLote and Descartes included so later code,
                    // such as CalcularEdad, can read them after this context is disposed.
                    entidadPrincipal = mod.Animales
                        .Include(d => d.CambiosLote)
                        .Include(d => d.Descartes)
                        .FirstOrDefault(b => b.AnimalId ==
                                             entidadPrincipal.AnimalId);
                    // The RP editor and the window title are refreshed from the reloaded entity.
                    teRP.Text = entidadPrincipal.RP;
                    this.Text = "Ficha Macho " + entidadPrincipal.RP;
                }
            }
            this.Cursor = this.DefaultCursor;
        }
        /// <summary>
        /// Writes the animal's age into slEdad, measured up to now or, for a discarded animal, up
        /// to a discard date.
        /// </summary>
        void CalcularEdad()
        {
            // The end date defaults to the current moment and is replaced only when the condition
            // below holds.
            DateTime? fechaFinCalculo = DateTime.Now;
            slEdad.Visibility = LayoutVisibility.Never;
            // Both checks are needed: the state value 2 alone is not enough if no discard has been
            // recorded, and Descartes must already be loaded.
            if (entidadPrincipal.EstadoAnimalId == 2 && entidadPrincipal.Descartes.Count > 0)
            {
                // Takes the first element in the collection's own order; no sorting is applied
                // here.
                EventoDescarte ultimoDescarte = entidadPrincipal.Descartes.First();
                fechaFinCalculo = ultimoDescarte.Fecha;
            }

            // The label ends visible in every case; the earlier Never setting is overridden before
            // the handler returns.
            slEdad.Visibility = LayoutVisibility.Always;
            slEdad.Text =
                AtributosHelpers.ObtenerEdad(entidadPrincipal.FechaNacimiento,
                    fechaFinCalculo);
        }
        private void sbPasarAReproductor_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The editor's buttons are told apart by their Tag; only a Tag of "DELETE" acts, clearing
        /// both the value and the shown text.
        /// </summary>
        private void sleMadre_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            // Convert.ToString turns a null Tag into an empty string, so a button without a Tag
            // matches no case and does nothing.
            var Button = Convert.ToString(e.Button.Tag);
            switch (Button)
            {
                case "DELETE":
                    sleMadre.EditValue = null;
                    sleMadre.Text = null;
                    break;
            }
        }

        private void slePadre_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    slePadre.EditValue = null;
                    slePadre.Text = null;
                    break;
            }
        }

        /// <summary>
        /// The capitalization lookup has two buttons: "MAS" adds an owner and reloads the list, and
        /// "DELETE" clears the selection.
        /// </summary>
        private void sleCapitalizacion_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "MAS":
                    MasPropietario();
                    break;
                case "DELETE":
                    sleCapitalizacion.EditValue = null;
                    sleCapitalizacion.Text = null;
                    break;
            }
        }

        /// <summary>
        /// DELETE clears the biological origin value and its displayed text.
        /// </summary>
        private void sleOrigenBiologico_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            LookUpEdit le = (LookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    sleOrigenBiologico.EditValue = null;
                    sleOrigenBiologico.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Breed and proportion are cleared as a pair, so a proportion is never left without its
        /// breed.
        /// </summary>
        private void swLUE_RazaN1_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            LookUpEdit le = (LookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    swLUE_RazaN1.EditValue = null;
                    swLUE_RazaN1.Text = null;
                    swLUE_ProporciónRaza1.EditValue = null;
                    swLUE_ProporciónRaza1.Text = null;
                    break;
            }
        }

        private void swLUE_RazaN2_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            LookUpEdit le = (LookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    swLUE_RazaN2.EditValue = null;
                    swLUE_RazaN2.Text = null;
                    swLUE_ProporciónRaza2.EditValue = null;
                    swLUE_ProporciónRaza2.Text = null;
                    break;
            }
        }

        private void swLUE_RazaN3_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            LookUpEdit le = (LookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    swLUE_RazaN3.EditValue = null;
                    swLUE_RazaN3.Text = null;
                    swLUE_ProporciónRaza3.EditValue = null;
                    swLUE_ProporciónRaza3.Text = null;
                    break;
            }
        }

        /// <summary>
        /// The proportion button clears the same pair as the breed button, keeping level 1
        /// consistent whichever editor is used.
        /// </summary>
        private void swLUE_ProporciónRaza1_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            LookUpEdit le = (LookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    swLUE_RazaN1.EditValue = null;
                    swLUE_RazaN1.Text = null;
                    swLUE_ProporciónRaza1.EditValue = null;
                    swLUE_ProporciónRaza1.Text = null;
                    break;
            }
        }

        private void swLUE_ProporciónRaza2_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            LookUpEdit le = (LookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    swLUE_RazaN2.EditValue = null;
                    swLUE_RazaN2.Text = null;
                    swLUE_ProporciónRaza2.EditValue = null;
                    swLUE_ProporciónRaza2.Text = null;
                    break;
            }
        }

        private void swLUE_ProporciónRaza3_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            LookUpEdit le = (LookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    swLUE_RazaN3.EditValue = null;
                    swLUE_RazaN3.Text = null;
                    swLUE_ProporciónRaza3.EditValue = null;
                    swLUE_ProporciónRaza3.Text = null;
                    break;
            }
        }

        /// <summary>
        /// DELETE clears the origin value and its displayed text.
        /// </summary>
        private void sleOrigen_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            LookUpEdit le = (LookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    sleOrigen.EditValue = null;
                    sleOrigen.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Uses the same "MAS"/"DELETE" scheme as capitalization, but MasLote needs a current
        /// establishment.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "MAS":
                    MasLote();
                    break;
                case "DELETE":
                    sleLotes.EditValue = null;
                    sleLotes.Text = null;
                    break;
            }
        }

        /// <summary>
        /// DELETE clears the animal type value and its displayed text.
        /// </summary>
        private void sleTipoAnimal_Properties_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            LookUpEdit le = (LookUpEdit)sender;
            var Button = Convert.ToString(e.Button.Tag);

            switch (Button)
            {
                case "DELETE":
                    sleTipoAnimal.EditValue = null;
                    sleTipoAnimal.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Builds the male animal report for entidadPrincipal and shows it in a preview window.
        /// </summary>
        private void bbiImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReporteFichaAnimalMacho reporte = new ReporteFichaAnimalMacho();
            reporte.Bovino = entidadPrincipal;
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new
                DevExpress.XtraReports.UI.ReportPrintTool(reporte);
            // ShowPreviewDialog is modal, so the form is blocked until the preview is closed.
            printTool.ShowPreviewDialog();
        }

        /// <summary>
        /// Colours the captions of the RP, traceability and electronic ID fields with the shared
        /// colour from RepositorioParametros.
        /// </summary>
        private void FrmCRUDMacho_Load(object sender, EventArgs e)
        {
            lciRP.AppearanceItemCaption.ForeColor =
                RepositorioParametros.Color1NivelMenos2;
            lciTrazabilidad.AppearanceItemCaption.ForeColor =
                RepositorioParametros.Color1NivelMenos2;
            lciIdentificadorElectronico.AppearanceItemCaption.ForeColor =
                RepositorioParametros.Color1NivelMenos2;

            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// When an animal is loaded, closing the form refreshes data that depends on it.
        /// </summary>
        private void FrmCRUDMacho_FormClosing(object sender,
            FormClosingEventArgs e)
        {
            if (entidadPrincipal != null)
            {
                // Indicators are recalculated for this AnimalId before the main form reloads its
                // animal list.
                DataBases.CargarIndicadoresAnimalIndividual(entidadPrincipal.AnimalId);
                CPrimario.MainForm.RecargarListaAnimales();
            }
        }
    }
}
