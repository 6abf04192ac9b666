using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaEventoSanitario : DevExpress.XtraEditors.XtraUserControl
    {
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit ||
                   control is DateEdit ||
                   control is SpinEdit ||
                   control is SearchLookUpEdit;
        }


        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            this.dxErrorProvider.SetError(this.deFecha, "");
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(this.deFecha, "");

            if (sender is DevExpress.XtraEditors.DateEdit dateEdit)
            {
                if (dateEdit.EditValue is DateTime fecha)
                {
                    if (dateEdit.Text.Length == 2)
                    {
                        dateEdit.Text = fecha.ToString("dd/MM");
                    }
                    else if (dateEdit.Text.Length == 5)
                    {
                        dateEdit.Text = fecha.ToString("dd/MM/yyyy");
                    }
                }
            }
        }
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
