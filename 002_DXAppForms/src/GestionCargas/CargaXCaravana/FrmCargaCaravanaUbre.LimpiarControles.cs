/*
 * Resets the entry controls between records, handles Enter and '*' keys on the editors, checks the
 * entry list for repeats and opens the animal record window for the current animal.
 * LimpiarControles clears only editors that are enabled, so a disabled field keeps its value for
 * the next entry, while the animal, the tag box and the add button are always reset. The Return
 * key moves focus forward through tag, date and notes. The '*' key raises TeclaMasPresionada.
 * ConsultarRegistro and BuscarEnLista read the shared bovino and _listalistaEntidades state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionAnimales;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaUbre : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// A disabled editor keeps both its text and its EditValue, so its value carries over to
        /// the next entry. The animal-related state below is always cleared, and adding stays
        /// disabled until it is turned back on.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }

            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }

            if (sleDiagnosticos.Enabled)
            {
                sleDiagnosticos.Text = "";
                sleDiagnosticos.EditValue = null;
            }

            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }

            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }

            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.EditValue = null;

            if (meNotas.Enabled)
                meNotas.Text = "";

            // With bovino null, ConsultarRegistro shows the not-found message until an animal is
            // set again.
            bovino = null;

            bbiFichaAnimal.Enabled = false;
            bsFichaReducida.Text = null;
            teRP.Text = null;
            sbAgregar.Enabled = false;
            // Focus returns to the tag box so the next tag can be typed straight away.
            teRP.Focus();
        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Enter in the notes box moves to the add button, so a second Enter there reaches
                // the add action.
                sbAgregar.Focus();
            }

            if (e.KeyCode == Keys.Multiply)
            {
                // Handled and SuppressKeyPress stop the '*' from being typed into the editor, and
                // the event is raised only if no earlier handler already took the key.
                if (!e.Handled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private void teRP_Leave(object sender, EventArgs e)
        {
        }

        private void sbFichaAnimal_Click(object sender, EventArgs e)
        {
            
        }

        private void bbiFichaAnimal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void ConsultarRegistro()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {

              
                CDatos.DataModel.IndicadoresAnimal vm = null;
                // The context is disposed right after the read. vm stays null when no indicator
                // row matches the animal, and it is passed on as null.
                using (var cn = ConexionActual.CrearDbContext())
                    vm = cn.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);

                // Only one record window is kept among the MDI children. If one is already open,
                // it is brought forward and no new one is built.
                var ficha = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                if (ficha != null)
                {
                    ficha.BringToFront();
                    return;
                }
                else
                {
                    var frm = new FrmFichaAnimalEventos();
                    frm.VMAnimal = vm;
                    frm.Bovino = bovino;
                    frm.Show();
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialog = XtraMessageBox.Show("Animal No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
            }

            Cursor.Current = Cursors.Default;
        }

        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool hallado = false;
            // The whole list is scanned without stopping early. The result is true if any entry
            // matches.
            foreach (var item in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    // Only the date part is compared. For example, tag "123" at 14:00 matches an
                    // entry for "123" at 08:00 on the same day. A null or empty tag never matches.
                    if (rp == item.RP && item.Fecha.Date == fecha.Date)
                    {
                        hallado = true;
                    }
                }
            }
            return hallado;
        }

        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // The animal lookup runs before focus moves. Focus goes to the date editor when it
                // is enabled, otherwise to the first control.
                BuscarAnimal();
                if (deFecha.Enabled)
                    deFecha.Focus();
                else
                    EstablecerFocoEnPrimerControl();
            }

            if (e.KeyCode == Keys.Multiply)
            {
                if (!e.Handled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }

            if (e.KeyCode == Keys.Multiply)
            {
                if (!e.Handled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
