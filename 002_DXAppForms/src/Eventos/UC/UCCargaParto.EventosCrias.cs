/*
 * Handles the events of a birth-entry control that holds up to five offspring tabs. Lookup editors
 * are cleared through their "DELETE" buttons, and tab-header buttons add or hide offspring tabs.
 * Each offspring has a pair of tape and scale radio buttons kept mutually exclusive. Entering a
 * date looks up the previous pregnancy check and the available services to preselect a service and
 * lock the bull field. The handlers share fields of the class, mainly criasVisibles, bovino,
 * serviciosDisponibles, DG, minDG, maxDG and servicioIDPreniezPrevia.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Negocio;
using Negocio.Clases;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {
        #region Crias handlers

        /// <summary>
        /// Only the button tagged "DELETE" acts, and other buttons on the editor are ignored;
        /// clearing both EditValue and Text empties the stored key as well as the displayed text.
        /// </summary>
        private void sleTamanioCria4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleTamanioCria4.EditValue = null;
                sleTamanioCria4.Text = null;
            }
        }

        /// <summary>
        /// Same "DELETE" clearing as the size lookup, applied to the breed lookup of offspring 4.
        /// </summary>
        private void sleRazaCria4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleRazaCria4.EditValue = null;
                sleRazaCria4.Text = null;
            }
        }

        /// <summary>
        /// Same "DELETE" clearing, applied to the colostrum lookup of offspring 4.
        /// </summary>
        private void sleCalostradoCria4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleCalostradoCria4.EditValue = null;
                sleCalostradoCria4.Text = null;
            }
        }

        /// <summary>
        /// The offspring 5 handlers repeat the offspring 4 pattern, each clearing only its own
        /// editor.
        /// </summary>
        private void sleTamanioCria5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleTamanioCria5.EditValue = null;
                sleTamanioCria5.Text = null;
            }
        }

        private void sleRazaCria5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleRazaCria5.EditValue = null;
                sleRazaCria5.Text = null;
            }
        }

        private void sleCalostradoCria5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleCalostradoCria5.EditValue = null;
                sleCalostradoCria5.Text = null;
            }
        }
        #endregion

        /// <summary>
        /// Resets the first offspring's fields through the same routine as sbLimpiarCria1_Click.
        /// </summary>
        private void sbLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarCria1();
        }

        /// <summary>
        /// DELETE hides the highest visible offspring tab, checked from 5 down to 2, sets
        /// criasVisibles to the number left and selects the tab before it; ADD delegates to
        /// MasCrias. For example, with tabs 1 to 4 shown, tab 4 is hidden, criasVisibles becomes 3
        /// and tab 3 is selected.
        /// </summary>
        private void tcgCrias_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                if (lcgCria5.Visible)
                {
                    lcgCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    criasVisibles = 4;
                    tcgCrias.SelectedTabPage = lcgCria4;
                }
                else if (lcgCria4.Visible)
                {
                    lcgCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    criasVisibles = 3;
                    tcgCrias.SelectedTabPage = lcgCria3;
                }
                else if (lcgCria3.Visible)
                {
                    lcgCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    criasVisibles = 2;
                    tcgCrias.SelectedTabPage = lcgCria2;
                }
                else if (lcgCria2.Visible)
                {
                    lcgCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    tcgCrias.SelectedTabPage = lcgCria1;
                    criasVisibles = 1;
                }
                else
                {
                    // Tab 1 is never hidden, so with only it shown the user just gets this
                    // message.
                    MessageBox.Show("No hay Crias para ocultar");
                }
            }
            else if (tag == "ADD")
                MasCrias();
        }

        #region Crias Limpiar

        private void sbLimpiarCria1_Click(object sender, EventArgs e)
        {
            LimpiarCria1();
        }

        private void sbLimpiarCria2_Click(object sender, EventArgs e)
        {
            LimpiarCria2();
        }

        private void sbLimpiarCria3_Click(object sender, EventArgs e)
        {
            LimpiarCria3();
        }

        private void sbLimpiarCria4_Click(object sender, EventArgs e)
        {
            LimpiarCria4();
        }

        private void sbLimpiarCria5_Click(object sender, EventArgs e)
        {
            LimpiarCria5();
        }
        #endregion

        private void deFecha_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Derives gestation days from a service date and, when they fall within minDG to maxDG,
        /// preselects that service and clears and disables the bull lookup. In every other path the
        /// bull lookup is left enabled. Nothing happens without a bovine or a date.
        /// </summary>
        private void CargarDG()
        {
            if (bovino != null)
            {
                EventoTacto evTacto = new EventoTacto();

                if (deFecha.EditValue != null)
                {
                    // Besides returning the pregnancy check, the call writes fechaUEvReproductivo
                    // through the ref argument.
                    evTacto = Negocio.Clases.Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);
                    // serviciosDisponibles must be refreshed here, before the checks below read it
                    // for the chosen date.
                    CargarServiciosDisponibles();

                    if (evTacto != null && evTacto.ServicioId.HasValue)
                    {
                        servicioIDPreniezPrevia = evTacto.ServicioId.Value;
                        if (serviciosDisponibles.Count > 0)
                        {
                            // FirstOrDefault covers a pregnancy service that is not among the
                            // available ones; in that case the bull stays selectable.
                            var ServicioID = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                            if (ServicioID != null)
                            {
                                CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioIDPreniezPrevia).Fecha);

                                // Both bounds are inclusive, so a DG exactly equal to minDG or
                                // maxDG still selects the service.
                                if (DG >= minDG && DG <= maxDG)
                                {
                                    sleServicio.EditValue = ServicioID.ServicioId;
                                    // With the service preselected, the bull is cleared and
                                    // locked; Text is emptied too so no stale name stays on
                                    // screen.
                                    sleToro.Enabled = false;
                                    sleToro.EditValue = null;
                                    sleToro.Text = "";
                                }
                                else
                                    sleToro.Enabled = true;
                            }
                            else
                                sleToro.Enabled = true;
                        }
                        else
                            sleToro.Enabled = true;

                    }
                    else
                    {
                        // With no pregnancy check on record, or one without a service, the latest
                        // available service is taken as the candidate.
                        if (serviciosDisponibles.Count > 0)
                        {
                            // First cannot throw because Count was checked; among equal dates the
                            // stable sort keeps the one listed earliest.
                            var ultimoServicio = serviciosDisponibles.OrderByDescending(x => x.Fecha).First();
                            CalcularDG(ultimoServicio.Fecha);
                            if (DG >= minDG && DG <= maxDG)
                            {
                                sleServicio.EditValue = ultimoServicio.ServicioId;
                                sleToro.Enabled = false;
                                sleToro.EditValue = null;
                                sleToro.Text = "";
                            }
                            else
                                sleToro.Enabled = true;
                        }
                        else
                            sleToro.Enabled = true;
                    }
                }
            }
        }


        /// <summary>
        /// Focus goes to the date, then the service, then the bull, whichever is enabled first;
        /// otherwise a depth-first search of the main layout group picks the first usable editor.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sleServicio.Enabled)
                sleServicio.Focus();
            else if (sleToro.Enabled)
                sleToro.Focus();
            else
            {
                Control firstHabilitado = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                if (firstHabilitado != null)
                {
                    firstHabilitado.Focus();
                }
            }
        }
        /// <summary>
        /// Walks the group's items in order and recurses into nested groups, returning the first
        /// control that passes EsControlDeseado and is enabled and visible. Items that are neither
        /// control items nor groups are skipped, and null is returned when nothing qualifies.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                // Comprobación si el elemento es un LayoutControlItem.
                if (item is LayoutControlItem layoutItem)
                {
                    var control = layoutItem.Control;
                    // A null control fails the type test, so its Enabled and Visible are never
                    // read.
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                // Comprobación si el elemento es un LayoutControlGroup para recursión.
                else if (item is LayoutControlGroup nestedGroup)
                {
                    var foundControl = ObtenerPrimerControlHabilitado(nestedGroup);
                    if (foundControl != null)
                    {
                        return foundControl;
                    }
                }
            }

            return null; // Si no se encuentra ningún control habilitado.
        }

        /// <summary>
        /// Only text, date, spin and search-lookup editors count as focus targets; controls such as
        /// buttons or radio buttons are passed over.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            // Retornar 'true' para controles que se desean ubicar.
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }
        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            // An empty message removes the error marker as soon as the user edits the date.
            dxErrorProvider.SetError(deFecha, "");
        }

        /// <summary>
        /// Rewrites the typed text only when EditValue already holds a DateTime. A text of length 2
        /// becomes day and month, and a text of length 5 becomes the full date; for example, "07"
        /// parsed as day 7 of month 3 becomes "07/03". If the rewrite raises this handler again, a
        /// 5-character text moves to the full form, and a 10-character one matches neither branch,
        /// so it stops there.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            var editor = sender as DateEdit;

            if (editor != null && editor.EditValue is DateTime)
            {
                DateTime fecha = (DateTime)editor.EditValue;

                // Actualizar el texto del editor para reflejar solo día y mes cuando se está escribiendo
                if (editor.Text.Length == 2) // Si ya se escribió el día
                {
                    editor.Text = fecha.ToString("dd/MM"); // Añade el "/" entre día y mes
                }
                else if (editor.Text.Length == 5) // Si ya se escribió el mes
                {
                    editor.Text = fecha.ToString("dd/MM/yyyy"); // Muestra día, mes y año
                }
            }
        }


        /// <summary>
        /// Checking one button of the pair unchecks its partner, while unchecking does nothing, so
        /// both may be left unchecked. The partner's own handler then sees Checked false and
        /// returns, so there is no loop.
        /// </summary>
        private void rbCintaCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCintaCria1.Checked)
            {
                rbBalanzaCria1.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of the tape handler, so the rule holds whichever button the user clicks.
        /// </summary>
        private void rbBalanzaCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBalanzaCria1.Checked)
            {
                rbCintaCria1.Checked = false;
            }
        }

        private void rbCintaCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCintaCria2.Checked)
            {
                rbBalanzaCria2.Checked = false;
            }
        }

        private void rbBalanzaCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBalanzaCria2.Checked)
            {
                rbCintaCria2.Checked = false;
            }
        }

        private void rbCintaCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCintaCria3.Checked)
            {
                rbBalanzaCria3.Checked = false;
            }
        }

        private void rbBalanzaCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBalanzaCria3.Checked)
            {
                rbCintaCria3.Checked = false;
            }
        }

        private void rbCintaCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCintaCria4.Checked)
            {
                rbBalanzaCria4.Checked = false;
            }
        }

        private void rbBalanzaCri4_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBalanzaCria4.Checked)
            {
                rbCintaCria4.Checked = false;
            }
        }

        private void rbCintaCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCintaCria5.Checked)
            {
                rbBalanzaCria5.Checked = false;
            }
        }

        private void rbBalanzaCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBalanzaCria5.Checked)
            {
                rbCintaCria5.Checked = false;
            }
        }

        /// <summary>
        /// Enter recalculates the gestation data for the typed date. The numeric keypad multiply
        /// key is consumed and raises TeclaMasPresionada for the host form; the two checks are
        /// independent.
        /// </summary>
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                CargarDG();
            }

            // The Handled test keeps the event from firing twice when an earlier handler already
            // dealt with the key.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                // Suppressing the key press also keeps the "*" character out of the date text.
                e.SuppressKeyPress = true; // Esto evitará que el evento de tecla se procese aún más.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose; on the finalizer path only
        /// the base cleanup runs.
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
