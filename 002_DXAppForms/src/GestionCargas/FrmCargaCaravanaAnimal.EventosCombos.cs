/*
 * Handles the key, button and value-change events of the lookup editors on this partial WinForms
 * form. The Delete key and DELETE buttons clear a selection. MAS buttons open a modal create
 * dialog for an external owner or a lot, then reload that list from the database and rebind the
 * editor. The three breed editors pair with three proportion editors, and a change to any breed
 * runs one state routine. That routine reads the current picks, detaches the breed change
 * handlers, enables the next slot in order and fills proportions toward a total of 16, then
 * reattaches the handlers.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionPropietariosExternos;
using DXApp.Razas;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using static DXApp.Forms.GestionCargas.FrmCargaCaravanaAnimal;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaAnimal : TabForm
    {

        #region keyUps


        #region keyUpNuevos
        /// <summary>
        /// Pressing Delete closes the open popup before nulling EditValue, so the popup's selection
        /// cannot be committed back over the cleared value; every other key passes through
        /// untouched.
        /// </summary>
        private void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gv = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gv.ClosePopup();
                gv.EditValue = null;
            }
        }

        private void sleCapitalizacion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gv = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gv.ClosePopup();
                gv.EditValue = null;
            }
        }

        /// <summary>
        /// Nulling a breed here fires swLUE_RazaN1_EditValueChanged, so GestorDeEstadosDeRaza
        /// recomputes the enable states. Its proportion editor is not cleared, unlike the DELETE
        /// button path.
        /// </summary>
        private void swLUE_RazaN1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gv = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gv.ClosePopup();
                gv.EditValue = null;
            }
        }

        private void swLUE_RazaN2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gv = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gv.ClosePopup();
                gv.EditValue = null;
            }
        }

        private void swLUE_RazaN3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gv = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gv.ClosePopup();
                gv.EditValue = null;
            }
        }



        /// <summary>
        /// Clearing a proportion with Delete leaves its breed set, and no state routine runs
        /// because only the breed editors' change handlers are wired here.
        /// </summary>
        private void swLUE_ProporciónRaza1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gv = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gv.ClosePopup();
                gv.EditValue = null;
            }
        }



        private void swLUE_ProporciónRaza2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gv = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gv.ClosePopup();
                gv.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gv = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gv.ClosePopup();
                gv.EditValue = null;
            }
        }

        #endregion
        private void sleOrigen_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gvOrigen = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gvOrigen.ClosePopup();
                gvOrigen.EditValue = null;
            }
        }

        private void sleLotes_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gvTipoLote = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gvTipoLote.ClosePopup();
                gvTipoLote.EditValue = null;
            }
        }

        private void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gvTipoAnimal = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gvTipoAnimal.ClosePopup();
                gvTipoAnimal.EditValue = null;
            }
        }

        /// <summary>
        /// Unlike the other KeyUp handlers, this one marks every key as handled, not only Delete.
        /// </summary>
        private void sleMadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gvMadre = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gvMadre.ClosePopup();
                gvMadre.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// As with sleMadre, e.Handled is set for any key, so later KeyUp processing sees the event
        /// as consumed.
        /// </summary>
        private void slePadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gvPadre = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gvPadre.ClosePopup();
                gvPadre.EditValue = null;
            }
            e.Handled = true;
        }

        #endregion KeyUps



        #region ButtonsClick

        #region ButtonsClickNuevos

        /// <summary>
        /// The button is told apart by its Tag string, which must be exactly "MAS" or "DELETE"; any
        /// other tag, including a null tag (which Convert.ToString turns into an empty string),
        /// does nothing.
        /// </summary>
        private void sleCapitalizacion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            if (btn == "MAS")
            {
                MasPropietario();
            }
            if (btn == "DELETE")
            {
                // Both EditValue and Text are cleared so that neither the key nor the typed
                // display text is left behind.
                sleCapitalizacion.EditValue = null;
                sleCapitalizacion.Text = null;
            }
        }

        private void sleLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            // MAS opens the lot create dialog, or an establishment prompt when none is selected
            // (see MasLote).
            if (btn == "MAS")
            {
                MasLote();
            }
            if (btn == "DELETE")
            {
                sleLotes.EditValue = null;
                sleLotes.Text = null;
            }
        }

        private void sleOrigenBiologico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            if (btn == "DELETE")
            {
                sleOrigenBiologico.EditValue = null;
                sleOrigenBiologico.Text = null;
            }
        }

        /// <summary>
        /// Clears the whole breed-1 pair. Nulling swLUE_RazaN1 first fires its change handler while
        /// proportion 1 still holds a value. The proportion is then nulled with no handler
        /// involved. If breed 2 is still set, no branch of GestorDeEstadosDeRaza matches, and the
        /// enable states stay as they were.
        /// </summary>
        private void swLUE_RazaN1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (LookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            if (btn == "DELETE")
            {
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
                swLUE_ProporciónRaza1.Text = null;
            }
        }

        private void swLUE_RazaN2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (LookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            if (btn == "DELETE")
            {
                swLUE_RazaN2.EditValue = null;
                swLUE_RazaN2.Text = null;
                swLUE_ProporciónRaza2.EditValue = null;
                swLUE_ProporciónRaza2.Text = null;
            }
        }

        private void swLUE_RazaN3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (LookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            if (btn == "DELETE")
            {
                swLUE_RazaN3.EditValue = null;
                swLUE_RazaN3.Text = null;
                swLUE_ProporciónRaza3.EditValue = null;
                swLUE_ProporciónRaza3.Text = null;
            }
        }

        /// <summary>
        /// Clearing from the proportion side also clears the breed, so a breed never stays chosen
        /// without the pair being reset together.
        /// </summary>
        private void swLUE_ProporciónRaza1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (LookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            if (btn == "DELETE")
            {
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
                swLUE_ProporciónRaza1.Text = null;
            }
        }

        private void swLUE_ProporciónRaza2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (LookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            if (btn == "DELETE")
            {
                swLUE_RazaN2.EditValue = null;
                swLUE_RazaN2.Text = null;
                swLUE_ProporciónRaza2.EditValue = null;
                swLUE_ProporciónRaza2.Text = null;
            }
        }

        private void swLUE_ProporciónRaza3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (LookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            if (btn == "DELETE")
            {
                swLUE_RazaN3.EditValue = null;
                swLUE_RazaN3.Text = null;
                swLUE_ProporciónRaza3.EditValue = null;
                swLUE_ProporciónRaza3.Text = null;
            }
        }

        #endregion ButtonsClickNuevos

        /// <summary>
        /// Only DELETE is handled for sleOrigen; it has no MAS action.
        /// </summary>
        private void sleOrigen_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btn = Convert.ToString(e.Button.Tag);

            if (btn == "DELETE")
            {
                sleOrigen.EditValue = null;
                sleOrigen.Text = null;
            }
        }


        /// <summary>
        /// Opens a modal create dialog for an external owner, then refreshes the capitalization
        /// lookup from the database. If such a form is already an MDI child of this form, it is
        /// only brought to the front and nothing is reloaded.
        /// </summary>
        private void MasPropietario()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is FrmCRUDPropietarioExterno);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                FrmCRUDPropietarioExterno form = new FrmCRUDPropietarioExterno();
                PropietarioExterno p = null;
                // A null reference is passed with the Crear verb, so the dialog starts empty for a
                // new record.
                form.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Crear, ref p, null);
                // ShowDialog blocks until the dialog closes. The reload below runs whatever the
                // dialog result, so a cancelled dialog still triggers a fresh query.
                form.ShowDialog();

                using (var db = ConexionActual.CrearDbContext())
                {
                    // With proxy creation off, Entity Framework returns plain entity objects.
                    // These can be used after the context is disposed at the end of this using
                    // block, without lazy loading against it.
                    db.Configuration.ProxyCreationEnabled = false;
                    // Only active owners are kept. The shared repository list is replaced, so
                    // other code that reads RepositorioParametros.PropietariosExternos sees the
                    // new set as well.
                    RepositorioParametros.PropietariosExternos = db.PropietariosExternos.Where(x => x.Activo == true).ToList(); //REPOSITORIO
                }
                // A copy of the repository list is taken, so later changes to one list do not
                // change the other.
                listaPropietariosExternos = RepositorioParametros.PropietariosExternos.ToList(); // LISTA PARA LOS COMBOBOXS O SEARCHSLOOKUPS Y REFRESCA CON LOS DATOS DE REPOSITORIOPARAMETROS
                BindingSource source = new BindingSource
                {
                    DataSource = listaPropietariosExternos,
                };

                // A new BindingSource is assigned, so the editor drops its old rows and shows the
                // reloaded ones, including one just created.
                sleCapitalizacion.Properties.DataSource = source;
            }
        }

        /// <summary>
        /// Creating a lot needs a current establishment, because both the dialog and the reload
        /// query are scoped by its EstablecimientoId.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                // The establishment id is passed to the lot form's constructor, so the new lot
                // belongs to the current establishment.
                FrmCRUDLote formLote = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote lt = null;
                formLote.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref lt, null);
                formLote.ShowDialog();

                using (var db = ConexionActual.CrearDbContext())
                {
                    // TipoLote is loaded eagerly with Include, because the context is disposed
                    // right after ToList and the related type could not be loaded later. Only
                    // active lots of the current establishment are listed.
                    listaLotes = db.Lotes.Include(t => t.TipoLote)
                    .Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                BindingSource source = new BindingSource
                {
                    DataSource = listaLotes,
                };

                // Rebinding replaces the lot list with the fresh query result, so a lot created in
                // the dialog becomes selectable.
                sleLotes.Properties.DataSource = source;
            }
            else
            {
                // SmartTextWrap is a static XtraMessageBox setting, so it stays on for message
                // boxes shown later.
                XtraMessageBox.SmartTextWrap = true;
                // The question offers Yes or No. Only Yes opens the establishment chooser.
                DialogResult buttonOK = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (buttonOK == DialogResult.Yes)
                {
                    // After the chooser closes, the lot dialog is not reopened; the user has to
                    // press MAS again.
                    FrmElegirEstablecimiento form = new FrmElegirEstablecimiento();
                    form.ShowDialog();
                }
            }
        }

        #endregion ButtonsClick

        #region Gestores

        #region GestionadorDeRazas

        /// <summary>
        /// Sets the enable states and default proportions of the three breed/proportion pairs from
        /// the current breed picks. Each pair is enabled only after the previous breed is chosen,
        /// and proportions are filled to add up to 16. It runs on every change of a breed editor.
        /// </summary>
        private void GestorDeEstadosDeRaza()
        {
            Raza raza1 = null;
            Raza raza2 = null;
            Raza raza3 = null;
            VM_ProporciónDeRaza proporcion1 = null;
            VM_ProporciónDeRaza proporcion2 = null;
            VM_ProporciónDeRaza proporcion3 = null;
            // Asignaciones de opciones seleccionadas en SelectorDeRazas a los objetos
            // correspondientes para poder usar los valores en la lógica de estados aquí:
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "")
                raza1 = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));
            // Each EditValue is parsed as an int and looked up by id. A value that is not in the
            // list leaves the variable null, so that slot counts as not chosen.
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "")
                raza2 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "")
                raza3 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));
            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "")
                proporcion1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "")
                proporcion2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "")
                proporcion3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));

            // Remover manejadores de eventos para evitar bucles de eventos mientras se establecen
            // los valores por defecto
            swLUE_RazaN1.EditValueChanged -= swLUE_RazaN1_EditValueChanged;
            // All three handlers are detached, because the branches below assign EditValue on
            // breed editors. With a handler attached, each assignment would call this method again
            // from inside itself.
            swLUE_RazaN2.EditValueChanged -= swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged -= swLUE_RazaN3_EditValueChanged;

            // The branches cover only filled-in-order prefixes. Other combinations, such as breed
            // 2 set while breed 1 is empty, match no branch and leave every editor as it was.
            if (raza1 == null && raza2 == null && raza3 == null)
            {
                // Por defecto, solo la raza 1 queda habilitada y sin proporción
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
            else if (raza1 != null && raza2 == null && raza3 == null)
            {
                // Si la raza 1 está establecida, su proporción queda en 16 y se 
                // habilita la raza 2 sin proporción
                lciRazaN1.Enabled = true;
                // A single breed counts as the whole animal, so its proportion is 16 out of 16.
                swLUE_ProporciónRaza1.EditValue = 16; // por defecto esta en 16 la proporcion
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
            else if (raza1 != null && raza2 != null && raza3 == null)
            {
                // Si la raza 1 y 2 están establecidas, la proporción de la raza 2 completa 16 con la 
                // de la raza 1 (o queda en 1 si la raza 1 ya tiene 16) y se habilita la raza 3 
                // sin proporción
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;
                lciRazaN2.Enabled = true;
                // This assumes proportion 1 holds a value. In the one-breed branch it is set to
                // 16, so it is normally filled. If it was cleared while breed 1 stays set, it gets
                // the default 16 again.
                if (swLUE_ProporciónRaza1.EditValue == null || swLUE_ProporciónRaza1.EditValue.ToString() == "")
                    swLUE_ProporciónRaza1.EditValue = 16;
                // Example: if proportion 1 is 10, breed 2 gets 16 - 10 = 6. If proportion 1 is
                // still the default 16, breed 2 gets 1, so the total becomes 17.
                if (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()) != 16)
                {
                    // The result is stored as an int. It is parsed back through ToString when
                    // read, so it is handled the same way as a value picked from the list.
                    swLUE_ProporciónRaza2.EditValue = 16 - int.Parse(swLUE_ProporciónRaza1.EditValue.ToString());
                }
                else
                {
                    // The value 1 is the smallest proportion given when breed 1 already takes all
                    // 16 parts.
                    swLUE_ProporciónRaza2.EditValue = 1;
                }
                lciProporciónRaza2.Enabled = true;
                // Picking breed 2 resets breed 3 and its proportion, so an earlier third pick does
                // not survive a change to breed 2.
                swLUE_RazaN3.EditValue = null;
                lciRazaN3.Enabled = true;
                swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;
            }
            else if (raza1 != null && raza2 != null && raza3 != null)
            {
                // Si la raza 1, 2 y 3 están establecidas, todo el listado está habilitado y la 
                // proporción de la raza 3 completa 16 con las de las razas 1 y 2 (o queda en 1 
                // si ya suman 16).
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;
                lciRazaN2.Enabled = true;
                lciProporciónRaza2.Enabled = true;
                lciRazaN3.Enabled = true;
                // Both earlier proportions must be filled here, or the parse throws. For example,
                // 8 and 5 leave 3 for breed 3. If the first two already exceed 16 (such as 16 and
                // 1), breed 3 gets 1.
                if (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()) + int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()) < 16)
                {
                    // The shortfall of the first two proportions goes to breed 3, so the three add
                    // up to exactly 16 in this branch.
                    swLUE_ProporciónRaza3.EditValue = 16 - (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()) + int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
                }
                else
                {
                    // If the first two already add up to 16 or more, breed 3 gets 1, so the total
                    // goes above 16.
                    swLUE_ProporciónRaza3.EditValue = 1;
                }
                lciProporciónRaza3.Enabled = true;
            }
            // Reestablecimiento de eventos EditValueChanged
            swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;
        }

        /// <summary>
        /// All three breed editors share the same routine, so the whole layout is recomputed from
        /// scratch whichever breed changed.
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
        #endregion GestionadorDeRazas

        #endregion Gestores


    }
}
