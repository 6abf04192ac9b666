/*
 * Handles the editors of a form that loads animals over a range. The Delete key and the "DELETE"
 * buttons empty lookup fields, and the "MAS" buttons open a modal create dialog for an external
 * owner or a lot, then reload and rebind that list. The three breed selectors and their proportion
 * selectors follow a cascade kept by GestorDeEstadosDeRaza. Each level unlocks only once the one
 * before it has a breed, and the proportions are filled so they add up to 16 where possible.
 * LimpiarControles resets every input, and the close element disposes the form.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionPropietariosExternos;
using DXApp.Razas;
using Negocio;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaPorRangoAnimal : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Same pattern as the other KeyUp handlers below: only Delete acts, and any other key
        /// passes through untouched.
        /// </summary>
        private void swLUE_RazaN1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit btn = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                // Closes any open dropdown first, so that pressing Delete while the list is
                // showing both dismisses it and empties the field.
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                // Setting EditValue to null raises EditValueChanged. For the three breed editors,
                // that runs GestorDeEstadosDeRaza when its handler is attached.
                edit.EditValue = null;
            }
        }

        private void swLUE_RazaN2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit btn = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
        }

        private void swLUE_RazaN3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit btn = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit btn = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit btn = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit btn = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
        }

        private void sleOrigen_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit btn = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
        }

        private void sleLotes_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit btn = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
        }

        private void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit btn = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
        }

        private void sleMadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit btn = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
            // Marks every key as handled, not just Delete, unlike the breed, lot, origin and
            // animal type handlers above.
            e.Handled = true;
        }

        private void slePadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit btn = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                PopupBaseEdit popup = btn as PopupBaseEdit;
                popup.ClosePopup();

                BaseEdit edit = btn as BaseEdit;
                edit.EditValue = null;
            }
            // As with sleMadre, every key is marked handled here, whether or not it was Delete.
            e.Handled = true;
        }

        private void sleCapitalizacion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;
            // Convert.ToString turns a null Tag into an empty string, so a button with no Tag
            // matches neither "MAS" nor "DELETE" and does nothing.
            string Tag = Convert.ToString(e.Button.Tag);
            if (Tag == ("MAS")) MasPropietario();

            if (Tag == ("DELETE"))
            {
                // Both EditValue and Text are cleared so that neither the bound key nor any typed
                // display text is left in the editor.
                sleCapitalizacion.EditValue = null;

                sleCapitalizacion.Text = null;
            }
        }

        private void sleLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;

            string Tag = Convert.ToString(e.Button.Tag);

            // "MAS" opens the lot creation flow. It needs a current establishment, and otherwise
            // only offers to choose one.
            if (Tag == ("MAS")) MasLote();

            if (Tag == ("DELETE"))
            {
                sleLotes.EditValue = null;

                sleLotes.Text = null;
            }
        }

        /// <summary>
        /// This editor has no "MAS" branch, so only "DELETE" has an effect.
        /// </summary>
        private void sleOrigenBiologico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;

            string Tag = Convert.ToString(e.Button.Tag);

            if (Tag == ("DELETE"))
            {
                sleOrigenBiologico.EditValue = null;

                sleOrigenBiologico.Text = null;
            }
        }

        private void swLUE_RazaN1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit btnEdit = (LookUpEdit)sender;

            string Tag = Convert.ToString(e.Button.Tag);

            if (Tag == ("DELETE"))
            {
                // A breed and its proportion are cleared as a pair. Emptying the breed raises
                // EditValueChanged, which can rerun the cascade and clear the later levels.
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
                swLUE_ProporciónRaza1.Text = null;
            }
        }

        private void swLUE_RazaN2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit btnEdit = (LookUpEdit)sender;

            string Tag = Convert.ToString(e.Button.Tag);

            if (Tag == ("DELETE"))
            {
                swLUE_RazaN2.EditValue = null;
                swLUE_RazaN2.Text = null;
                swLUE_ProporciónRaza2.EditValue = null;
                swLUE_ProporciónRaza2.Text = null;
            }
        }

        private void swLUE_RazaN3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit btnEdit = (LookUpEdit)sender;

            string Tag = Convert.ToString(e.Button.Tag);

            if (Tag == ("DELETE"))
            {
                swLUE_RazaN3.EditValue = null;
                swLUE_RazaN3.Text = null;
                swLUE_ProporciónRaza3.EditValue = null;
                swLUE_ProporciónRaza3.Text = null;
            }
        }

        private void swLUE_ProporciónRaza1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit btnEdit = (LookUpEdit)sender;

            string Tag = Convert.ToString(e.Button.Tag);

            if (Tag == ("DELETE"))
            {
                // Clearing the proportion also clears its breed, so a breed is never left behind
                // without a proportion through this button.
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
                swLUE_ProporciónRaza1.Text = null;
            }
        }

        private void swLUE_ProporciónRaza2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit btnEdit = (LookUpEdit)sender;

            string Tag = Convert.ToString(e.Button.Tag);

            if (Tag == ("DELETE"))
            {
                swLUE_RazaN2.EditValue = null;
                swLUE_RazaN2.Text = null;
                swLUE_ProporciónRaza2.EditValue = null;
                swLUE_ProporciónRaza2.Text = null;
            }
        }

        private void swLUE_ProporciónRaza3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit btnEdit = (LookUpEdit)sender;

            string Tag = Convert.ToString(e.Button.Tag);

            if (Tag == ("DELETE"))
            {
                swLUE_RazaN3.EditValue = null;
                swLUE_RazaN3.Text = null;
                swLUE_ProporciónRaza3.EditValue = null;
                swLUE_ProporciónRaza3.Text = null;
            }
        }

        private void sleOrigen_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;

            string Tag = Convert.ToString(e.Button.Tag);

            if (Tag == ("DELETE"))
            {
                sleOrigen.EditValue = null;

                sleOrigen.Text = null;
            }
        }

        private void MasPropietario()
        {
            // Looks only among this form's own MDI children. If an owner editor is already open
            // there, it is brought forward and nothing is reloaded.
            Form Formulario = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDPropietarioExterno);

            if (Formulario != null)
            {
                Formulario.BringToFront();
            }
            else
            {
                FrmCRUDPropietarioExterno nuevoForm = new FrmCRUDPropietarioExterno();
                PropietarioExterno propietario = null;
                nuevoForm.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Crear, ref propietario);
                // ShowDialog blocks until the dialog closes. The reload below then runs whatever
                // the user did, whether or not an owner was saved.
                nuevoForm.ShowDialog();

                using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
                {
                    // Desactivar la creación automática de Proxies
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // With proxy creation off, Entity Framework returns plain entity instances.
                    // These stay usable after the context is disposed at the end of the using
                    // block, without lazy-loading calls. The result replaces the shared list in
                    // RepositorioParametros.
                    RepositorioParametros.PropietariosExternos = dbContext.PropietariosExternos.Where(x => x.Activo == true).ToList();
                }
                // Takes a separate list from the shared repository list so the form's binding
                // holds its own collection.
                listaPropietariosExternos = RepositorioParametros.PropietariosExternos.ToList();

                // A new BindingSource is needed so the search lookup picks up the reloaded owners,
                // including the one just created.
                BindingSource bindingSourcePieles = new BindingSource();
                bindingSourcePieles.DataSource = listaPropietariosExternos;
                sleCapitalizacion.Properties.DataSource = bindingSourcePieles;
            }
        }

        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                // The lot dialog is scoped to the current establishment's id, so a new lot belongs
                // to that establishment.
                FrmCRUDLote nuevoForm = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote lote = null;
                nuevoForm.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref lote);
                nuevoForm.ShowDialog();

                using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
                {
                    // Include loads TipoLote eagerly within the query. Without it, that navigation
                    // could not be read once the context is disposed. Only active lots of the
                    // current establishment are kept.
                    listaLotes = dbContext.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList(); //Traigo la lista de Lote asociada a ese EstablecimientoId
                }

                BindingSource bindingSourceLotes = new BindingSource();
                bindingSourceLotes.DataSource = listaLotes;
                sleLotes.Properties.DataSource = bindingSourceLotes;
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                // After Yes, the establishment chooser opens, but no lot dialog follows. The user
                // has to press "MAS" again to create a lot.
                DialogResult resultado = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultado == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento nuevoFrm = new FrmElegirEstablecimiento();
                    nuevoFrm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Rebuilds the enabled state and values of the breed cascade from the three breed editors.
        /// Each breed and proportion is first resolved to its list item by parsing the editor's
        /// EditValue as an int id. Then exactly one branch picks the layout: no first breed, first
        /// only, first and second, or all three.
        /// </summary>
        private void GestorDeEstadosDeRaza()
        {
            CDatos.DataModel.Raza Raza1 = null, Raza2 = null, Raza3 = null;
            VM_ProporciónDeRaza Proporción1 = null, Proporción2 = null, Proporción3 = null;

            // An empty or null EditValue leaves the breed as null. An id not found in the list
            // also gives null, through FirstOrDefault, and is then treated the same as no breed.
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != string.Empty) Raza1 = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != string.Empty) Raza2 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != string.Empty) Raza3 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));

            // The resolved proportions are not used by the branches below, which read the
            // proportion editors' EditValue directly instead.
            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != string.Empty) Proporción1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != string.Empty) Proporción2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != string.Empty) Proporción3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));

            // The breed handlers are detached while the method assigns values. Otherwise each
            // assignment to a breed editor would call this method again from inside itself. They
            // are reattached at the end.
            swLUE_RazaN1.EditValueChanged -= swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged -= swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged -= swLUE_RazaN3_EditValueChanged;

            //Reset los controles a su estado original
            if (Raza1 == null)
            {
                // Entered when the first breed is empty. Only the first breed stays enabled, and all
                // proportions are cleared and locked.
                swLUE_RazaN1.EditValue = null;
                lciRazaN1.Enabled = true;            

                swLUE_ProporciónRaza1.EditValue = null;
                lciProporciónRaza1.Enabled = false;

                swLUE_RazaN2.EditValue = null;
                lciRazaN2.Enabled = false;

                swLUE_ProporciónRaza2.EditValue = null;
                lciProporciónRaza2.Enabled = false;

                swLUE_RazaN3.EditValue = null;
                lciRazaN3.Enabled = false;

                swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;
            }
            else if (Raza1 != null && Raza2 == null && Raza3 == null)
            {
                // Only the first breed is chosen. Its proportion is set to 16 and unlocked, and
                // the second breed is opened but emptied. Any later change that lands in this
                // branch resets proportion 1 back to 16.
                lciRazaN1.Enabled = true;

                swLUE_ProporciónRaza1.EditValue = 16;
                lciProporciónRaza1.Enabled = true;

                swLUE_RazaN2.EditValue = null;
                lciRazaN2.Enabled = true;

                swLUE_ProporciónRaza2.EditValue = null;
                lciProporciónRaza2.Enabled = false;

                swLUE_RazaN3.EditValue = null;
                lciRazaN3.Enabled = false;
                swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;
            }
            else if (Raza1 != null && Raza2 != null && Raza3 == null)
            {
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;

                lciRazaN2.Enabled = true;

                // Fills proportion 2 with what is left of 16. For example, proportion 1 = 10 gives
                // 6. An empty proportion 1 converts to 0 through Convert.ToInt32, giving 16.
                if (Convert.ToInt32(swLUE_ProporciónRaza1.EditValue) != 16)
                {
                    swLUE_ProporciónRaza2.EditValue = 16 - Convert.ToInt32(swLUE_ProporciónRaza1.EditValue);
                }
                else
                {
                    // When proportion 1 already holds all 16, nothing is left, and proportion 2 is
                    // set to 1 instead of 0.
                    swLUE_ProporciónRaza2.EditValue = 1;
                }

                lciProporciónRaza2.Enabled = true;

                swLUE_RazaN3.EditValue = null;
                // The third breed is unlocked but emptied, and its proportion stays locked until a
                // third breed is chosen.
                lciRazaN3.Enabled = true;

                swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;
            }
            else if (Raza1 != null && Raza2 != null && Raza3 != null)
            {
                lciRazaN1.Enabled = true;

                lciProporciónRaza1.Enabled = true;

                lciRazaN2.Enabled = true;

                lciProporciónRaza2.Enabled = true;

                lciRazaN3.Enabled = true;

                // Same remainder rule at the third level. For example, 10 + 4 gives proportion 3 =
                // 2, while 8 + 8 adds up to 16 and gives 1.
                if (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()) + int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()) != 16)
                {
                    swLUE_ProporciónRaza3.EditValue = 16 - (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()) + int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
                }
                else
                {
                    swLUE_ProporciónRaza3.EditValue = 1;
                }

                lciProporciónRaza3.Enabled = true;
            }


            // Reattached only after every assignment above, so the handlers see user edits again
            // but not this method's own changes.
            swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;
        }

        /// <summary>
        /// Each of the three breed editors reruns the full cascade on change, no matter which level
        /// changed.
        /// </summary>
        private void swLUE_RazaN1_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }

        private void swLUE_RazaN2_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }

        private void swLUE_RazaN3_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }

        /// <summary>
        /// Returns the form to an empty entry state and puts the focus on the first field.
        /// </summary>
        private void LimpiarControles()
        {
            //Animal
            teLetra.Text = null;
            teRPInicial.Text = null;

            sePartos.EditValue = null;
            // Increment goes back to 1 and quantity to 0, rather than being left blank like the
            // other numeric fields.
            seIncremento.Value = 1;
            seCantidad.Value = 0;

            //Raza
            swLUE_RazaN1.EditValue = null;
            swLUE_RazaN1.Text = null;

            swLUE_RazaN2.EditValue = null;
            swLUE_RazaN2.Text = null;

            swLUE_RazaN3.EditValue = null;
            swLUE_RazaN3.Text = null;

            swLUE_ProporciónRaza1.Text = null;
            swLUE_ProporciónRaza1.EditValue = null;

            swLUE_ProporciónRaza2.Text = null;
            swLUE_ProporciónRaza2.EditValue = null;

            swLUE_ProporciónRaza3.Text = null;
            swLUE_ProporciónRaza3.EditValue = null;


            //Cria
            deNacimiento.Text = null;
            deNacimiento.EditValue = null;

            //Sanitarios
            sleLotes.EditValue = null;
            sleLotes.Text = null;

            deIngreso.EditValue = null;
            deIngreso.Text = null;

            sePeso.EditValue = null;

            sleOrigen.EditValue = null;
            sleOrigen.Text = null;

            sleCapitalizacion.EditValue = null;
            sleCapitalizacion.Text = null;

            //Origen Biologico
            sleOrigenBiologico.EditValue = null;
            sleOrigenBiologico.Text = null;

            //Notas
            meNotas.Text = null;

            // Focus goes to teLetra so the user can start the next entry right away.
            teLetra.Focus();
        }

        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Disposes the form directly, which closes it without any prompt and without checking
            // for unsaved entries.
            this.Dispose();
        }

        private void sbAgregar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All the work of adding happens in Agregar. This handler only forwards the toolbar
            // click to it.
            Agregar();
        }
    }
}
