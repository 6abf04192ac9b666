/*
 * Handles key and value-change events for the form's editors. Each lookup KeyUp handler reacts
 * only to the Delete key: it closes the editor's dropdown and sets EditValue to null, which leaves
 * the field empty. Every other key is ignored. The date handler clears any error shown on deFecha
 * and fills out partly typed date text using the parsed value. It then reloads data by calling
 * CargarServiciosDisponibles and CargarDG, in that order.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Negocio;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using CriarUpdater;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarParto : DevExpress.XtraBars.TabForm
    {
        #region [ .: Eventos :. ]

        /// <summary>
        /// The sender is cast with 'as', so this handler relies on being attached to a
        /// SearchLookUpEdit. The popup is closed before the value is cleared, so no open dropdown
        /// stays on screen over the now-empty field.
        /// </summary>
        private void sleTamanioCria_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete-to-clear behaviour as the other lookup handlers, applied to whichever
        /// SearchLookUpEdit raises the event.
        /// </summary>
        private void sleRazaCria_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleCalostradoCria_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Clearing EditValue to null is the only way these handlers empty a field. Typing any key
        /// other than Delete leaves the current selection as it is.
        /// </summary>
        private void sleAnexos_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Unlike its neighbours, this handler casts the sender to LookUpEdit rather than
        /// SearchLookUpEdit. It must be attached to a control of that type for the cast to succeed.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit sle = sender as DevExpress.XtraEditors.LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Last of the Delete-to-clear handlers. A new lookup editor that needs the same behaviour
        /// needs its own handler shaped like this one.
        /// </summary>
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // The error is cleared on every change, before the value is checked. This way an error
            // from an earlier validation does not stay visible after the user edits the date.
            dxErrorProvider.SetError(deFecha, string.Empty);

            DevExpress.XtraEditors.DateEdit dateEdit = sender as DevExpress.XtraEditors.DateEdit;

            // Text is rewritten only when EditValue already holds a DateTime. For example, if the
            // parsed value has day 5 and month 3, the text "05" becomes "05/03". A five-character
            // text such as "05/03" becomes "05/03" followed by the parsed four-digit year. Any
            // other text length is left untouched.
            if (dateEdit != null && dateEdit.EditValue is DateTime fechaCompleta)
            {
                // Verificar la longitud del texto en el DateEdit
                if (dateEdit.Text.Length == 2)
                {
                    // Si tiene 2 caracteres, asigna el día y el mes
                    dateEdit.Text = fechaCompleta.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    // Si tiene 5 caracteres, asigna el año completo
                    dateEdit.Text = fechaCompleta.ToString("dd/MM/yyyy");
                }
            }


            // This runs on every change, including when the value is cleared or is not a DateTime.
            // CargarServiciosDisponibles always runs before CargarDG.
            CargarServiciosDisponibles();
            CargarDG();
        }
        #endregion
    }
}
