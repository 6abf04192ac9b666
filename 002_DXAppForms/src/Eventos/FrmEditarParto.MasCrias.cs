/*
 * Manages the offspring section of the birth-editing form, a tab group holding up to five
 * offspring pages. The add and delete header buttons reveal or hide those pages in numeric order,
 * so the visible pages always form a run starting at page 1. For pages 1 to 3, paired radio-button
 * handlers keep the two options mutually exclusive. Pressing Enter in the date editor reloads data
 * through CargarDG, and the exit element stores VM in Respuesta and then disposes the form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab.ViewInfo;
using DXApp.Forms.GestionCargas;
using Negocio;
using System;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarParto : TabForm
    {
        /// <summary>
        /// Delegates to LimpiarCria4; the page-5 handler below follows the same pattern with
        /// LimpiarCria5.
        /// </summary>
        private void sbLimpiarCria4_Click(object sender, EventArgs e)
        {
            LimpiarCria4();
        }

        private void sbLimpiarCria5_Click(object sender, EventArgs e)
        {
            LimpiarCria5();
        }

        /// <summary>
        /// The button's Tag text picks the action. DELETE hides the highest visible page from 5
        /// down to 2 and selects the page below it. For example, with pages 1–3 visible, page 3 is
        /// hidden and page 2 is selected. Page 1 is never hidden here, so when it is the only page
        /// left the message box appears instead.
        /// </summary>
        private void tcgCrias_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            string Tipo = Convert.ToString(e.Button.Tag);
            if(Tipo == "DELETE")
            {
                if (this.lcgCria5.Visible)
                {
                    lcgCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    tcgCrias.SelectedTabPage = lcgCria4;
                }
                else if (this.lcgCria4.Visible)
                {
                    lcgCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    tcgCrias.SelectedTabPage = lcgCria3;
                }
                else if (this.lcgCria3.Visible)
                {
                    lcgCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    tcgCrias.SelectedTabPage = lcgCria2;
                    
                }
                else if (this.lcgCria2.Visible)
                {
                    lcgCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    tcgCrias.SelectedTabPage = lcgCria1;
                    
                }
                else
                {
                    MessageBox.Show("No hay Crias para ocultar");
                }
            }
            // This is a separate check rather than an else branch; any Tag other than DELETE or
            // ADD does nothing.
            if (Tipo == "ADD") MasCrias();
        }
        /// <summary>
        /// Reveals the lowest-numbered hidden page, focuses its teRPCria editor and selects it. For
        /// example, with pages 1–2 visible, page 3 appears. When all five pages are visible,
        /// nothing happens.
        /// </summary>
        private void MasCrias()
        {
            if (!lcgCria1.Visible) { lcgCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; teRPCria1.Focus(); tcgCrias.SelectedTabPage = lcgCria1; }
            else if (!lcgCria2.Visible) { lcgCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; teRPCria2.Focus(); tcgCrias.SelectedTabPage = lcgCria2; }
            else if (!lcgCria3.Visible) { lcgCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; teRPCria3.Focus(); tcgCrias.SelectedTabPage = lcgCria3; }
            else if (!lcgCria4.Visible) { lcgCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; teRPCria4.Focus(); tcgCrias.SelectedTabPage = lcgCria4; }
            else if (!lcgCria5.Visible) { lcgCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; teRPCria5.Focus(); tcgCrias.SelectedTabPage = lcgCria5; }
        }
        /// <summary>
        /// This handler and its partner keep at most one of the two options checked for offspring
        /// 1. Clearing the other button re-enters its handler, but that handler sees Checked false
        /// and stops, so the calls do not loop.
        /// </summary>
        private void rbCintaCria1_CheckedChanged(object sender, EventArgs e)
        {
            if(this.rbCintaCria1.Checked)
            {
                this.rbBalanzaCria1.Checked = false;
            }
        }
        private void rbBalanzaCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbBalanzaCria1.Checked)
            {
                this.rbCintaCria1.Checked = false;
            }
        }

        private void rbCintaCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbCintaCria2.Checked)
            {
                this.rbBalanzaCria2.Checked = false;
            }
        }

        private void rbBalanzaCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbBalanzaCria2.Checked)
            {
                this.rbCintaCria2.Checked = false;
            }
        }

        private void rbCintaCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbCintaCria3.Checked)
            {
                this.rbBalanzaCria3.Checked = false;
            }
        }

        private void rbBalanzaCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbBalanzaCria3.Checked)
            {
                this.rbCintaCria3.Checked = false;
            }
        }
        /// <summary>
        /// Only the Enter key triggers a reload; every other key passes through untouched.
        /// </summary>
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                CargarDG();
            }
        }
        /// <summary>
        /// Respuesta is assigned before Dispose, so the value is set before the form is torn down.
        /// </summary>
        private void bbiNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Respuesta = VM;
            Dispose();
        }

        /// <summary>
        /// Releases the components container only on explicit disposal, then always lets the base
        /// class finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
