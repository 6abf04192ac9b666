/*
 * Switches individual calf-detail editors on and off when their layout items are double-clicked,
 * and handles the tag text box and the form's initial check for the birth-by-tag entry form. Calf
 * groups 1 to 5 each get the same set of handlers. The weight handler also switches that calf's
 * two measuring-method radio buttons. Pressing '*' in teRP is a shortcut: KeyPress sets
 * guardarEnProceso, looks the animal up if needed and runs the add button. KeyUp then uses that
 * flag to tidy the text and clear the flag. ValidaInicial is the check run before that shortcut
 * adds a record.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CDatos.DataModel;
using System.Linq;
using CDatos;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaParto : TabForm
    {
        #region Funcionalidad Caja de Textos
        /// <summary>
        /// Every handler in this region follows the same pattern. It reads the editor's current
        /// Enabled value and writes back the opposite, so repeated double-clicks alternate between
        /// enabled and disabled. Changing Enabled does not clear the editor's value, so a disabled
        /// field still shows its last content.
        /// </summary>
        private void lciRPCria1_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria1.Enabled == true)
                teRPCria1.Enabled = false;
            else
                teRPCria1.Enabled = true;
        }

        private void lciTrazabilidadCria1_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria1.Enabled == true)
                teTrazabilidadCria1.Enabled = false;
            else
                teTrazabilidadCria1.Enabled = true;
        }

        private void lciIdentificadorElectronicoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria1.Enabled == true)
                teIdentificadorElectronicoCria1.Enabled = false;
            else
                teIdentificadorElectronicoCria1.Enabled = true;
        }

        /// <summary>
        /// The weight item controls three controls, not one. The spin editor and both radio buttons
        /// are set to the same state. Which way they go is decided only by sePesoCria1's current
        /// state.
        /// </summary>
        private void lciPesoCria1_DoubleClick(object sender, EventArgs e)
        {
            // The radio buttons can drift from the weight editor through their own handlers. For
            // example, with the weight enabled, double-clicking the scale item disables
            // rbBalanzaCria1. The next weight double-click then disables all three, and the one
            // after that re-enables all three, including the scale button.
            if (sePesoCria1.Enabled == true)
            {
                sePesoCria1.Enabled = false;
                rbBalanzaCria1.Enabled = false;
                rbCintaCria1.Enabled = false;
            }
            else
            {
                sePesoCria1.Enabled = true;
                rbBalanzaCria1.Enabled = true;
                rbCintaCria1.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles only the scale radio button. It does not touch the weight editor or the tape
        /// button, so it can leave the three out of step.
        /// </summary>
        private void lciBalanzaCria1_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria1.Enabled == true)
            {
                rbBalanzaCria1.Enabled = false;
            }
            else
            {
                rbBalanzaCria1.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles only the tape radio button, independently of the scale button and the weight
        /// editor.
        /// </summary>
        private void lciCintaCria1_DoubleClick(object sender, EventArgs e)
        {
            if (rbCintaCria1.Enabled == true)
            {
                rbCintaCria1.Enabled = false;
            }
            else
            {
                rbCintaCria1.Enabled = true;
            }
        }

        private void lciTamañoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria1.Enabled == true)
                sleTamanioCria1.Enabled = false;
            else
                sleTamanioCria1.Enabled = true;
        }

        private void lciRazaCria1_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria1.Enabled == true)
                sleRazaCria1.Enabled = false;
            else
                sleRazaCria1.Enabled = true;
        }

        private void lciCalostradoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria1.Enabled == true)
                sleCalostradoCria1.Enabled = false;
            else
                sleCalostradoCria1.Enabled = true;
        }

        /// <summary>
        /// The notes memo is toggled like the single-value editors. Its text is left in place while
        /// it is disabled.
        /// </summary>
        private void lciNotasCria1_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria1.Enabled == true)
                meNotasCria1.Enabled = false;
            else
                meNotasCria1.Enabled = true;
        }

        //campos cria2

        private void lciHembraCria2_DoubleClick(object sender, EventArgs e)
        {
            // From calf 2 onward the group also has female, alive, dead and male check editors.
            // Each has its own handler and nothing links them, so any combination of them can be
            // enabled at the same time.
            if (cheHembraCria2.Enabled == true)
                cheHembraCria2.Enabled = false;
            else
                cheHembraCria2.Enabled = true;
        }

        private void lciVivoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria2.Enabled == true)
                cheVivoCria2.Enabled = false;
            else
                cheVivoCria2.Enabled = true;
        }

        private void lciMuertoCria2_DoubleClick(object sender, EventArgs e)
        {
            // The dead check editor is toggled without looking at the alive one. Enabling or
            // disabling one leaves the other as it was.
            if (cheMuertoCria2.Enabled == true)
                cheMuertoCria2.Enabled = false;
            else
                cheMuertoCria2.Enabled = true;
        }

        private void lciMachoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (cheMachoCria2.Enabled == true)
                cheMachoCria2.Enabled = false;
            else
                cheMachoCria2.Enabled = true;
        }

        private void lciRPCria2_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria2.Enabled == true)
                teRPCria2.Enabled = false;
            else
                teRPCria2.Enabled = true;
        }

        private void lciTrazabilidadCria2_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria2.Enabled == true)
                teTrazabilidadCria2.Enabled = false;
            else
                teTrazabilidadCria2.Enabled = true;
        }

        private void lciIdentificadorElectronicoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria2.Enabled == true)
                teIdentificadorElectronicoCria2.Enabled = false;
            else
                teIdentificadorElectronicoCria2.Enabled = true;
        }

        /// <summary>
        /// Same combined toggle as calf 1, applied to calf 2's weight editor and its scale and tape
        /// radio buttons. The state of sePesoCria2 decides the direction for all three.
        /// </summary>
        private void lciPesoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (sePesoCria2.Enabled == true)
            {
                sePesoCria2.Enabled = false;
                rbBalanzaCria2.Enabled = false;
                rbCintaCria2.Enabled = false;
            }
            else
            {
                sePesoCria2.Enabled = true;
                rbBalanzaCria2.Enabled = true;
                rbCintaCria2.Enabled = true;
            }
        }

        private void lciBalanzaCria2_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria2.Enabled == true)
            {
                rbBalanzaCria2.Enabled = false;
            }
            else
            {
                rbBalanzaCria2.Enabled = true;
            }
        }

        private void lciCintaCria2_DoubleClick(object sender, EventArgs e)
        {
            if (rbCintaCria2.Enabled == true)
            {
                rbCintaCria2.Enabled = false;
            }
            else
            {
                rbCintaCria2.Enabled = true;
            }
        }

        private void lciTamañoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria2.Enabled == true)
                sleTamanioCria2.Enabled = false;
            else
                sleTamanioCria2.Enabled = true;
        }

        private void lciRazaCria2_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria2.Enabled == true)
                sleRazaCria2.Enabled = false;
            else
                sleRazaCria2.Enabled = true;
        }

        private void lciCalostradoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria2.Enabled == true)
                sleCalostradoCria2.Enabled = false;
            else
                sleCalostradoCria2.Enabled = true;
        }

        private void lciNotasCria2_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria2.Enabled == true)
                meNotasCria2.Enabled = false;
            else
                meNotasCria2.Enabled = true;
        }

        //campos cria3

        private void lciHembraCria3_DoubleClick(object sender, EventArgs e)
        {
            // Calf 3 handlers repeat the calf 2 set with the Cria3 controls. Each double-click
            // flips exactly one editor's Enabled value, except for the weight item.
            if (cheHembraCria3.Enabled == true)
                cheHembraCria3.Enabled = false;
            else
                cheHembraCria3.Enabled = true;
        }

        private void lciVivoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria3.Enabled == true)
                cheVivoCria3.Enabled = false;
            else
                cheVivoCria3.Enabled = true;
        }

        private void lciMuertoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (cheMuertoCria3.Enabled == true)
                cheMuertoCria3.Enabled = false;
            else
                cheMuertoCria3.Enabled = true;
        }

        private void lciMachoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (cheMachoCria3.Enabled == true)
                cheMachoCria3.Enabled = false;
            else
                cheMachoCria3.Enabled = true;
        }

        private void lciRPCria3_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria3.Enabled == true)
                teRPCria3.Enabled = false;
            else
                teRPCria3.Enabled = true;
        }

        private void lciTrazabilidadCria3_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria3.Enabled == true)
                teTrazabilidadCria3.Enabled = false;
            else
                teTrazabilidadCria3.Enabled = true;
        }

        private void lciIdentificadorElectronicoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria3.Enabled == true)
                teIdentificadorElectronicoCria3.Enabled = false;
            else
                teIdentificadorElectronicoCria3.Enabled = true;
        }

        /// <summary>
        /// Weight for calf 3. Disabling it also disables rbBalanzaCria3 and rbCintaCria3, and
        /// enabling it re-enables both, whatever state each button had before.
        /// </summary>
        private void lciPesoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (sePesoCria3.Enabled == true)
            {
                sePesoCria3.Enabled = false;
                rbBalanzaCria3.Enabled = false;
                rbCintaCria3.Enabled = false;
            }
            else
            {
                sePesoCria3.Enabled = true;
                rbBalanzaCria3.Enabled = true;
                rbCintaCria3.Enabled = true;
            }
        }

        private void lciBalanzaCria3_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria3.Enabled == true)
            {
                rbBalanzaCria3.Enabled = false;
            }
            else
            {
                rbBalanzaCria3.Enabled = true;
            }
        }

        private void lciCintaCria3_DoubleClick(object sender, EventArgs e)
        {
            if (rbCintaCria3.Enabled == true)
            {
                rbCintaCria3.Enabled = false;
            }
            else
            {
                rbCintaCria3.Enabled = true;
            }
        }

        private void lciTamañoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria3.Enabled == true)
                sleTamanioCria3.Enabled = false;
            else
                sleTamanioCria3.Enabled = true;
        }

        private void lciRazaCria3_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria3.Enabled == true)
                sleRazaCria3.Enabled = false;
            else
                sleRazaCria3.Enabled = true;
        }

        private void lciCalostradoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria3.Enabled == true)
                sleCalostradoCria3.Enabled = false;
            else
                sleCalostradoCria3.Enabled = true;
        }

        private void lciNotasCria3_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria3.Enabled == true)
                meNotasCria3.Enabled = false;
            else
                meNotasCria3.Enabled = true;
        }

        //campos cria4

        private void lciHembraCria4_DoubleClick(object sender, EventArgs e)
        {
            // Calf 4 handlers mirror calves 2 and 3, each bound to its own Cria4 control.
            if (cheHembraCria4.Enabled == true)
                cheHembraCria4.Enabled = false;
            else
                cheHembraCria4.Enabled = true;
        }

        private void lciVivoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria4.Enabled == true)
                cheVivoCria4.Enabled = false;
            else
                cheVivoCria4.Enabled = true;
        }

        private void lciMuertoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (cheMuertoCria4.Enabled == true)
                cheMuertoCria4.Enabled = false;
            else
                cheMuertoCria4.Enabled = true;
        }

        private void lciMachoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (cheMachoCria4.Enabled == true)
                cheMachoCria4.Enabled = false;
            else
                cheMachoCria4.Enabled = true;
        }

        private void lciRPCria4_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria4.Enabled == true)
                teRPCria4.Enabled = false;
            else
                teRPCria4.Enabled = true;
        }

        private void lciTrazabilidadCria4_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria4.Enabled == true)
                teTrazabilidadCria4.Enabled = false;
            else
                teTrazabilidadCria4.Enabled = true;
        }

        private void lciIdentificadorElectronicoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria4.Enabled == true)
                teIdentificadorElectronicoCria4.Enabled = false;
            else
                teIdentificadorElectronicoCria4.Enabled = true;
        }

        /// <summary>
        /// Calf 4 weight. The three controls end up with the same Enabled value after this runs,
        /// even if the radio buttons were toggled separately before.
        /// </summary>
        private void lciPesoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (sePesoCria4.Enabled == true)
            {
                sePesoCria4.Enabled = false;
                rbBalanzaCria4.Enabled = false;
                rbCintaCria4.Enabled = false;
            }
            else
            {
                sePesoCria4.Enabled = true;
                rbBalanzaCria4.Enabled = true;
                rbCintaCria4.Enabled = true;
            }
        }

        private void lciBalanzaCria4_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria4.Enabled == true)
            {
                rbBalanzaCria4.Enabled = false;
            }
            else
            {
                rbBalanzaCria4.Enabled = true;
            }
        }

        private void lciCintaCria4_DoubleClick(object sender, EventArgs e)
        {
            if (rbCintaCria4.Enabled == true)
            {
                rbCintaCria4.Enabled = false;
            }
            else
            {
                rbCintaCria4.Enabled = true;
            }
        }

        private void lciTamañoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria4.Enabled == true)
                sleTamanioCria4.Enabled = false;
            else
                sleTamanioCria4.Enabled = true;
        }

        private void lciRazaCria4_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria4.Enabled == true)
                sleRazaCria4.Enabled = false;
            else
                sleRazaCria4.Enabled = true;
        }

        private void lciCalostradoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria4.Enabled == true)
                sleCalostradoCria4.Enabled = false;
            else
                sleCalostradoCria4.Enabled = true;
        }

        private void lciNotasCria4_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria4.Enabled == true)
                meNotasCria4.Enabled = false;
            else
                meNotasCria4.Enabled = true;
        }

        //campos cria5

        private void lciHembraCria5_DoubleClick(object sender, EventArgs e)
        {
            // Calf 5 is the last group and uses the same one-control toggle for the sex and
            // alive/dead check editors.
            if (cheHembraCria5.Enabled == true)
                cheHembraCria5.Enabled = false;
            else
                cheHembraCria5.Enabled = true;
        }

        private void lciVivoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria5.Enabled == true)
                cheVivoCria5.Enabled = false;
            else
                cheVivoCria5.Enabled = true;
        }

        private void lciMuertoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (cheMuertoCria5.Enabled == true)
                cheMuertoCria5.Enabled = false;
            else
                cheMuertoCria5.Enabled = true;
        }

        private void lciMachoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (cheMachoCria5.Enabled == true)
                cheMachoCria5.Enabled = false;
            else
                cheMachoCria5.Enabled = true;
        }

        private void lciRPCria5_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria5.Enabled == true)
                teRPCria5.Enabled = false;
            else
                teRPCria5.Enabled = true;
        }

        private void lciTrazabilidadCria5_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria5.Enabled == true)
                teTrazabilidadCria5.Enabled = false;
            else
                teTrazabilidadCria5.Enabled = true;
        }

        private void lciIdentificadorElectronicoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria5.Enabled == true)
                teIdentificadorElectronicoCria5.Enabled = false;
            else
                teIdentificadorElectronicoCria5.Enabled = true;
        }

        /// <summary>
        /// Calf 5 weight, with the same combined toggle of the spin editor and both radio buttons.
        /// </summary>
        private void lciPesoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (sePesoCria5.Enabled == true)
            {
                sePesoCria5.Enabled = false;
                rbBalanzaCria5.Enabled = false;
                rbCintaCria5.Enabled = false;
            }
            else
            {
                sePesoCria5.Enabled = true;
                rbBalanzaCria5.Enabled = true;
                rbCintaCria5.Enabled = true;
            }
        }

        private void lciBalanzaCria5_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria5.Enabled == true)
            {
                rbBalanzaCria5.Enabled = false;
            }
            else
            {
                rbBalanzaCria5.Enabled = true;
            }
        }

        private void lciCintaCria5_DoubleClick(object sender, EventArgs e)
        {
            if (rbCintaCria5.Enabled == true)
            {
                rbCintaCria5.Enabled = false;
            }
            else
            {
                rbCintaCria5.Enabled = true;
            }
        }

        private void lciTamañoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria5.Enabled == true)
                sleTamanioCria5.Enabled = false;
            else
                sleTamanioCria5.Enabled = true;
        }

        private void lciRazaCria5_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria5.Enabled == true)
                sleRazaCria5.Enabled = false;
            else
                sleRazaCria5.Enabled = true;
        }

        private void lciCalostradoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria5.Enabled == true)
                sleCalostradoCria5.Enabled = false;
            else
                sleCalostradoCria5.Enabled = true;
        }

        /// <summary>
        /// Last field toggle. The tag box handlers below are the only code in this region that acts
        /// on data rather than on Enabled states.
        /// </summary>
        private void lciNotasCria5_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria5.Enabled == true)
                meNotasCria5.Enabled = false;
            else
                meNotasCria5.Enabled = true;
        }
        /// <summary>
        /// Treats '*' in the tag box as a quick-save key. Any other character passes through
        /// untouched.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                // Marking the key press as handled stops the '*' character from being inserted
                // into the tag text by this press.
                e.Handled = true;
                // Tells the KeyUp handler that a quick save was attempted, so it cleans up the tag
                // box when the key is released.
                guardarEnProceso = true;
                // The animal is looked up only when none is loaded yet. Editing the tag drops the
                // bovino of an earlier lookup, so a changed tag is searched again on this press.
                if (bovino == null)
                    BuscarAnimal();

                // bovino is checked again because the lookup can leave it null. With no animal, or
                // with a failed initial check, the press only marks the flag and nothing is added.
                if (bovino != null && ValidaInicial())
                {
                    // Runs the add button's click handling as if the user had clicked it. Adding a
                    // record goes through the same code path as a mouse click.
                    sbAgregar.PerformClick();
                }
            }
        }
        /// <summary>
        /// Finishes a quick save on key release. It only acts when KeyPress set the flag in the
        /// same keystroke sequence.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the numeric keypad multiply key reports Keys.Multiply. An asterisk typed with a
            // different key leaves guardarEnProceso set until a keypad '*' is released.
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                // Removes any trailing asterisks from the end of the tag. An entry like "1234**"
                // becomes "1234", while asterisks elsewhere in the text stay.
                teRP.Text = teRP.Text.TrimEnd('*');
                // Selecting the whole tag means the next tag typed replaces it instead of being
                // appended.
                teRP.SelectAll();
                // Resetting the flag keeps a later unrelated keypad '*' release from trimming and
                // selecting the text again.
                guardarEnProceso = false;
            }
        }

        #endregion

        private void FrmCargaCaravanaParto_Activated(object sender, EventArgs e)
        {
            // The focus call is queued with BeginInvoke instead of run directly. It therefore runs
            // after activation processing finishes and leaves the caret in the tag box.
            this.BeginInvoke((Action)(() => teRP.Select()));
        }

        #region Validaciones

        /// <summary>
        /// Returns false when the tag is blank or no date is entered, and marks each failing editor
        /// with an error. Both checks always run, so both errors can show at once.
        /// </summary>
        private bool ValidaInicial()
        {
            // The flag starts true, and each failing check sets it to false. No check returns
            // early.
            bool flag = true;
            // Any errors from an earlier call are cleared before checking again. A field that now
            // passes therefore loses its old marker.
            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.ClearErrors();
            // The tag is trimmed before the emptiness test, so a value of only spaces counts as
            // missing.
            if (string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                // If the date also fails, its Focus call runs afterwards. With both fields empty,
                // focus ends on deFecha, not on teRP.
                teRP.Focus();
                flag = false;
            }
            // A date fails only when EditValue is null and the displayed text is also empty. If
            // EditValue is null but the text is not empty, the check passes.
            if (deFecha.EditValue == null)
            {
                if (deFecha.Text == "")
                {
                    // Unlike the tag error, this message is a fixed string and is not read from
                    // resxOwn.
                    dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");

                    deFecha.Focus();
                    flag = false;
                }
            }


            // The result feeds the '*' shortcut above, where false stops sbAgregar from being
            // clicked.
            return flag;
        }
        #endregion
    }
}
