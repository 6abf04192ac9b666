/*
 * Event handlers for the lookup combos on a calving entry form, plus a date field, an RP text box
 * and an exit button. A button tagged "MAS" opens a creation dialog, such as a bull, action or
 * rejection form, and when it closes the handler reloads that list from a new database context and
 * rebinds the combo. A button tagged "DELETE" or the Delete key clears a combo's value. The bull
 * reload shares the toros and listaToros fields, and the action and rejection reloads also refresh
 * the shared RepositorioParametros lists. The date editor expands short typed text into a longer
 * day/month format, and editing the RP drops the loaded animal and disables sbAgregar.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Negocio.Clases;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Opens the bull form in create mode, then rebuilds the sleToro list from the database so
        /// a bull saved in that dialog can be picked. If the dialog hands back a record, it becomes
        /// the selection.
        /// </summary>
        private void MasToro()
        {
            DXApp.Forms.GestionAnimalesToros.FrmFichaToroNEW frm = new Forms.GestionAnimalesToros.FrmFichaToroNEW();
            // data starts null and goes to the dialog by ref, so after the dialog it holds
            // whatever record the dialog assigned, or it stays null and no selection is made.
            Animal data = null;
            frm.PrepararFormulario(Forms.GestionAnimalesToros.FrmFichaToroNEW.Verbo.Crear, ref data);
            // ShowDialog blocks until the form closes, so the reload below runs only after the
            // dialog ends and sees anything it saved.
            frm.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, Entity Framework returns plain Animal objects, which
                // stay usable after this context is disposed at the end of the using block.
                db.Configuration.ProxyCreationEnabled = false;
                // Replaces the toros field with animals matching these fixed state, type and sex
                // ids, the same filter each time this runs.
                toros = db.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).ToList();
                // Cleared before refilling, so repeated calls rebuild the list instead of adding
                // duplicates.
                listaToros.Clear();
                foreach (Animal a in toros)
                {
                    var animal = new VMToro();
                    animal.ToroId = a.AnimalId;
                    // Each non-null identifier adds a labelled piece in this order. For example,
                    // Apodo "Negro" and RP "123" with the others null give "Apodo: Negro/ RP:
                    // 123". The Apodo line overwrites Descripcion, and every later line appends "/
                    // label: value" to what is already there.
                    if (a.Apodo != null) animal.Descripcion = "Apodo: " + a.Apodo;
                    if (a.NumeroHerdBook != null) animal.Descripcion = animal.Descripcion + "/ NAAB: " + a.NumeroHerdBook;
                    if (a.HBA != null) animal.Descripcion = animal.Descripcion + "/ HBA: " + a.HBA;
                    if (a.RP != null) animal.Descripcion = animal.Descripcion + "/ RP: " + a.RP;
                    if (a.Nombre != null) animal.Descripcion = animal.Descripcion + "/ Nombre: " + a.Nombre;
                    if (a.Trazabilidad != null) animal.Descripcion = animal.Descripcion + "/ Trazab.: " + a.Trazabilidad;
                    if (a.IdentificadorElectronico != null) animal.Descripcion = animal.Descripcion + "/ ID Elec.: " + a.IdentificadorElectronico;

                    listaToros.Add(animal);
                }
                // A new BindingSource over the refilled list is assigned, so the popup picks up
                // the reloaded rows.
                var lista = new BindingSource
                {
                    DataSource = listaToros
                };
                sleToro.Properties.DataSource = lista;
                // Selects the created bull by AnimalId. Its Apodo is set as the display text
                // because the list rows only carry ToroId and Descripcion.
                if (data != null)
                {
                    sleToro.EditValue = data.AnimalId;
                    sleToro.Text = data.Apodo;
                }
            }
        }
        private void MasAccion()
        {
            // Opens the action form in create mode and then reloads the action list. Unlike
            // MasToro, it doesn't use the returned record to change the current selection.
            DXApp.Forms.GestionAcciones.FrmCRUDAccion frm = new Forms.GestionAcciones.FrmCRUDAccion();
            Accion data = null;
            frm.PrepararFormulario(Forms.GestionAcciones.FrmCRUDAccion.Verbo.Crear, ref data, null);
            frm.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                // Overwrites the shared RepositorioParametros.Acciones list with the active
                // actions sorted by Detalle, so other code that reads that list also sees the new
                // entry.
                RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                // Only actions marked AplicableAHembra go to this combo. An action created without
                // that flag won't appear here even after the reload.
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra).ToList();
                var lista = new BindingSource
                {
                    DataSource = listaAccion
                };
                sleAccion.Properties.DataSource = lista;
            }
        }

        private void MasRechazo()
        {
            // Same create, reload and rebind sequence as MasAccion, applied to rejections, and it
            // also leaves the current selection unchanged.
            DXApp.Forms.GestionAcciones.FrmCRUDRechazo frm = new Forms.GestionAcciones.FrmCRUDRechazo();
            Rechazo data = null;
            frm.PrepararFormulario(Forms.GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref data, null);
            frm.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                // Refreshes the shared RepositorioParametros.Rechazos list with the active
                // rejections ordered by Detalle.
                RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                // Filtered to AplicableAHembra, like the action list.
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra).ToList();
                var lista = new BindingSource
                {
                    DataSource = listaRechazos
                };
                sleRechazo.Properties.DataSource = lista;
            }
        }

        /// <summary>
        /// When Delete is pressed, this handler closes any open popup and then sets EditValue to
        /// null, leaving the combo empty. The sender is cast with "as", so the handler depends on
        /// being attached to a SearchLookUpEdit, and the handlers below share that dependency.
        /// </summary>
        private void sleTamanioCria_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                // The popup is closed before the value is cleared, so the null value is set on a
                // closed editor.
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleRazaCria_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleCalostradoCria_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }
        private void sleAnexos_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete-key behaviour, but the sender is read as a LookUpEdit, so it fits the
        /// medication combo's editor type.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit control = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }
        /// <summary>
        /// Pressing Delete here only clears the selection. The bull list bound by MasToro stays as
        /// it is.
        /// </summary>
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }
        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        /// <summary>
        /// Dispatches on the button's Tag. "MAS" runs MasRechazo and "DELETE" empties the combo,
        /// and any other tag does nothing.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Convert.ToString turns a null Tag into an empty string, so a button with no Tag
            // matches neither branch and does not throw.
            String tipoBoton = System.Convert.ToString(e.Button.Tag);

            if (tipoBoton == "MAS")
            {
                MasRechazo();
            }

            if (tipoBoton == "DELETE")
            {
                // Text is cleared along with EditValue, so no leftover display text remains after
                // the value is gone.
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);

            if (tipoBoton == "MAS")
            {
                // Reloads the action list after the create dialog. The action chosen before stays
                // selected if its id is still in the refreshed list.
                MasAccion();
            }

            if (tipoBoton == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);

            if (tipoBoton == "MAS")
            {
                MasResponsable();
            }

            if (tipoBoton == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);

            if (tipoBoton == "MAS")
            {
                // Goes through MasToro, which is the only one of these creation paths that selects
                // the new record.
                MasToro();
            }

            if (tipoBoton == "DELETE")
            {
                sleToro.EditValue = null;
                sleToro.Text = null;
            }
        }

        private void sleServicio_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // This handler casts the sender to GridLookUpEdit, unlike the SearchLookUpEdit casts
            // used elsewhere. It only handles "DELETE", because this combo has no create path
            // here.
            DevExpress.XtraEditors.GridLookUpEdit ADato = (DevExpress.XtraEditors.GridLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);

            if (tipoBoton == "DELETE")
            {
                sleServicio.EditValue = null;
                sleServicio.Text = null;
            }
        }

        private void sleTipo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Only "DELETE" is handled. A "MAS" tag on this combo would do nothing.
            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleTipo.EditValue = null;
                sleTipo.Text = null;
            }
        }

        /// <summary>
        /// The numbered calf combos (size, breed and colostrum for calves 1 to 5) each have their
        /// own handler with the same body. Each one clears only its own combo on "DELETE" and
        /// ignores other tags.
        /// </summary>
        private void sleTamanioCria2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleTamanioCria2.EditValue = null;
                sleTamanioCria2.Text = null;
            }
        }

        private void sleRazaCria2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleRazaCria2.EditValue = null;
                sleRazaCria2.Text = null;
            }
        }

        private void sleCalostradoCria2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleCalostradoCria2.EditValue = null;
                sleCalostradoCria2.Text = null;
            }
        }

        /// <summary>
        /// Same clear-on-DELETE body for calf 1's size combo. A change to this behaviour has to be
        /// repeated in each numbered handler.
        /// </summary>
        private void sleTamanioCria1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleTamanioCria1.EditValue = null;
                sleTamanioCria1.Text = null;
            }
        }

        private void sleRazaCria1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleRazaCria1.EditValue = null;
                sleRazaCria1.Text = null;
            }
        }

        private void sleCalostradoCria1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleCalostradoCria1.EditValue = null;
                sleCalostradoCria1.Text = null;
            }
        }

        private void sleTamanioCria3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleTamanioCria3.EditValue = null;
                sleTamanioCria3.Text = null;
            }
        }

        private void sleRazaCria3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleRazaCria3.EditValue = null;
                sleRazaCria3.Text = null;
            }
        }

        private void sleCalostradoCria3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleCalostradoCria3.EditValue = null;
                sleCalostradoCria3.Text = null;
            }
        }

        private void sleTamanioCria4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleTamanioCria4.EditValue = null;
                sleTamanioCria4.Text = null;
            }
        }

        private void sleRazaCria4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleRazaCria4.EditValue = null;
                sleRazaCria4.Text = null;
            }
        }

        private void sleCalostradoCria4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleCalostradoCria4.EditValue = null;
                sleCalostradoCria4.Text = null;
            }
        }

        private void sleTamanioCria5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleTamanioCria5.EditValue = null;
                sleTamanioCria5.Text = null;
            }
        }

        private void sleRazaCria5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleRazaCria5.EditValue = null;
                sleRazaCria5.Text = null;
            }
        }

        /// <summary>
        /// This is the last of the per-calf clear handlers, for calf 5's colostrum combo.
        /// </summary>
        private void sleCalostradoCria5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit ADato = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            String tipoBoton = System.Convert.ToString(e.Button.Tag);


            if (tipoBoton == "DELETE")
            {
                sleCalostradoCria5.EditValue = null;
                sleCalostradoCria5.Text = null;
            }
        }

        /// <summary>
        /// When the date value changes, this handler clears the field's error and widens short
        /// typed text into fuller day/month forms taken from the parsed value.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Clears any previous validation message on the date as soon as it changes, even if
            // the new value is not a date.
            dxErrorProvider.SetError(deFecha, "");

            var dat = sender as DateEdit;
            // The expansion runs only once the editor has parsed a DateTime. Text that doesn't
            // parse leaves EditValue as something else and is not touched.
            if (dat != null && dat.EditValue is DateTime)
            {
                var data = (DateTime)dat.EditValue;
                // Two characters, meaning a typed day, become "dd/MM". The month comes from the
                // DateTime the editor parsed.
                if (dat.Text.Length == 2)
                {
                    dat.Text = data.ToString("dd/MM");
                }
                else
                {
                    // Five characters ("dd/MM") become the full "dd/MM/yyyy". If reassigning Text
                    // raises this event again, a 2-character entry goes to 5 and then to 10, and
                    // the 10-character text matches neither branch, so the chain stops.
                    if (dat.Text.Length == 5)
                        dat.Text = data.ToString("dd/MM/yyyy");
                }

            }
        }

        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Disposing the form closes and releases it and its controls, so no code should touch
            // its controls after this returns.
            this.Dispose();
        }

        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the RP resets its text color to black, which removes any color applied to
            // the field elsewhere, and drops the loaded animal until the next lookup.
            teRP.ForeColor = Color.Black;
            bovino = null;
            // Disabled together with clearing bovino, so the add button can't run without a loaded
            // animal. This handler does nothing to enable it again.
            sbAgregar.Enabled = false;
        }
    }
}
