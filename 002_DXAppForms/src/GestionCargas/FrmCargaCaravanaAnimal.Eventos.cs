/*
 * Event handlers for a form that loads animal tag data, covering field toggling, focus, field
 * visibility and the load action. Clicking or double-clicking a layout item flips the Enabled
 * state of one editor. Activation moves focus to teRP. Choosing an origin shows or hides the
 * capitalization item and clears its value when hidden. The Hembra and Macho check boxes clear
 * each other, the load button hands off to Agregar, and Dispose releases the designer components.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using System.Linq;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraLayout;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaAnimal : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// A double click flips sleCapitalizacion between enabled and disabled, so a second double
        /// click restores the previous state.
        /// </summary>
        private void lciCapitalizacion_DoubleClick(object sender, EventArgs e)
        {
            if (sleCapitalizacion.Enabled)
                sleCapitalizacion.Enabled = false;
            else
                sleCapitalizacion.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }

        /// <summary>
        /// The race and proportion items react to a single click, unlike the capitalization and
        /// notes items above, which need a double click.
        /// </summary>
        private void lciProporciónRaza1_Click(object sender, EventArgs e)
        {
            if (swLUE_ProporciónRaza1.Enabled)
                swLUE_ProporciónRaza1.Enabled = false;
            else
                swLUE_ProporciónRaza1.Enabled = true;
        }

        private void lciRazaN2_Click(object sender, EventArgs e)
        {
            if (swLUE_RazaN2.Enabled)
                swLUE_RazaN2.Enabled = false;
            else
                swLUE_RazaN2.Enabled = true;
        }

        private void lciProporciónRaza2_Click(object sender, EventArgs e)
        {
            if (swLUE_ProporciónRaza2.Enabled)
                swLUE_ProporciónRaza2.Enabled = false;
            else
                swLUE_ProporciónRaza2.Enabled = true;
        }

        private void lciRazaN3_Click(object sender, EventArgs e)
        {
            if (swLUE_RazaN3.Enabled)
                swLUE_RazaN3.Enabled = false;
            else
                swLUE_RazaN3.Enabled = true;
        }

        private void lciProporciónRaza3_Click(object sender, EventArgs e)
        {
            if (swLUE_ProporciónRaza3.Enabled)
                swLUE_ProporciónRaza3.Enabled = false;
            else
                swLUE_ProporciónRaza3.Enabled = true;
        }

        /// <summary>
        /// lciRP1 toggles teMadre and lciRP2 toggles tePadre; the item names do not match the
        /// editors they control.
        /// </summary>
        private void lciRP1_Click(object sender, EventArgs e)
        {
            if (teMadre.Enabled)
                teMadre.Enabled = false;
            else
                teMadre.Enabled = true;
        }

        private void lciRP2_Click(object sender, EventArgs e)
        {
            if (tePadre.Enabled)
                tePadre.Enabled = false;
            else
                tePadre.Enabled = true;
        }

        private void layoutControlItem8_Click(object sender, EventArgs e)
        {
            if (cheHembra.Enabled)
                cheHembra.Enabled = false;
            else
                cheHembra.Enabled = true;
        }

        private void layoutControlItem5_Click(object sender, EventArgs e)
        {
            if (cheMacho.Enabled)
                cheMacho.Enabled = false;
            else
                cheMacho.Enabled = true;
        }

        private void FrmCargaCaravanaAnimal_Activated(object sender, EventArgs e)
        {
            // BeginInvoke queues the Select call to run after this Activated handler returns, so
            // teRP gets focus once activation handling has finished.
            BeginInvoke(new Action(() => teRP.Select()));
        }

        private void sleOrigen_EditValueChanged(object sender, EventArgs e)
        {
            // A null or empty origin skips both branches, so the capitalization item keeps
            // whatever visibility it had.
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                // The origin value is parsed as an integer and only 3 shows capitalization; for
                // example, 3 shows the item, while 1 hides it and clears its selection.
                if (int.Parse(sleOrigen.EditValue.ToString()) == 3)
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Focus moves to capitalization only when the editor can take input, meaning
                    // it is neither read-only nor disabled.
                    if (!sleCapitalizacion.ReadOnly)
                        if (sleCapitalizacion.Enabled)
                            sleCapitalizacion.Focus();
                }
                else
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Both EditValue and Text are cleared so that a hidden capitalization field
                    // keeps no leftover selection.
                    sleCapitalizacion.EditValue = null;
                    sleCapitalizacion.Text = "";
                }
            }
        }

        private void cheHembra_Click(object sender, EventArgs e)
        {
            // These handlers only ever uncheck the other box, so at most one sex box is left
            // checked, though both may end up unchecked.
            if (cheHembra.Checked)
                cheMacho.Checked = false;
        }

        private void cheMacho_Click(object sender, EventArgs e)
        {
            if (cheMacho.Checked)
                cheHembra.Checked = false;
        }

        private void sbCargar_Click(object sender, EventArgs e)
        {
            Agregar();
        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only when it exists,
            // while base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
