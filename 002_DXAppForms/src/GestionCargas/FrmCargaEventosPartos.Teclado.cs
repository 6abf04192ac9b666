/*
 * Handles the keyboard and UI events of the births load form. Pressing '*' in the RP box looks up
 * an animal and, if one is found, clicks the add button. Two flags, guardarEnProceso and
 * eliminarPlus, coordinate KeyPress, TextChanged and KeyUp so that trailing asterisks are trimmed
 * afterwards. The import button loads records into listaEntidades_Parto, switches to the detail
 * tab and enables saving and the result filters.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private async void bbiSW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!agregaRango)
                    listaEntidades_Parto.Clear();
                await ImportarSW_Parto();
                LimpiarControles_Parto();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                estaEditando = true;
                agregaRango = false;

                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                rbServicioNoEncontrado.Enabled = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                PonerTotales_Parto();
                Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // This only acts while the KeyPress '*' flow is still flagged. It trims trailing
            // asterisks, selects the text for the next entry and clears both flags.
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd(new char[] { '*' });
                teRP.SelectAll();
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                // Marking the key handled keeps '*' from being inserted. The flag is raised before
                // the lookup and add run, so the follow-up handlers know a '*' entry is in
                // progress.
                e.Handled = true;
                guardarEnProceso = true;
                BuscarAnimal();
                if (bovino != null)
                {
                    sbAgregar.PerformClick();
                }
                // This is set only after the lookup and add, so the next TextChanged trims the box
                // and ends the flow.
                eliminarPlus = true;
            }
        }

        private void teRP_TextChanged(object sender, EventArgs e)
        {
            // Whichever of TextChanged or KeyUp runs first trims and clears the flags. The other
            // then does nothing.
            if (eliminarPlus)
            {
                teRP.Text = teRP.Text.TrimEnd(new char[] { '*' });
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        private void FrmCargaEventosPartos_Load(object sender, EventArgs e)
        {
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // Rows are selected with checkboxes, and each selection change goes to
            // GridView1_SelectionChanged.
            gridView1.SelectionChanged += GridView1_SelectionChanged;

            teRP.Focus();
            teRP.SelectAll();
        }

        private void FrmCargaEventosPartos_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void rbServicioNoEncontrado_CheckedChanged(object sender, EventArgs e)
        {
            if (rbServicioNoEncontrado.Checked)
            {
                // The cast throws unless listaEntidades_Parto is a BindingList<VM_CargasParto>.
                // The grid then binds to a filtered sequence of code 3 rows rather than to the
                // list itself.
                var entidades = (System.ComponentModel.BindingList<VM_CargasParto>)listaEntidades_Parto;
                var filtrado = entidades.Where(m => m.CodigoValidacion == 3);
                gcResultadosDeBusqueda_Parto.DataSource = filtrado;

                PonerTotales_Parto();
            }
        }

        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            // The date error is cleared on every change, before the new value is checked.
            dxErrorProvider.SetError(deFechaCarga, "");
            var edit = sender as DateEdit;
            if (edit != null && edit.EditValue is DateTime)
            {
                var valorMostrar = (DateTime)edit.EditValue;
                // A 2-character entry is redisplayed as day/month. A 5-character entry, for
                // example "05/03", is expanded to day/month/year using the parsed value.
                if (edit.Text.Length == 2)
                {
                    edit.Text = valorMostrar.ToString("dd/MM");
                }
                else if (edit.Text.Length == 5)
                {
                    edit.Text = valorMostrar.ToString("dd/MM/yyyy");
                }
            }
        }

        private void rbCaravana_Click(object sender, EventArgs e)
        {
            lciRP.Text = "Caravana *";
            teRP.Focus();
        }

        private void rbTrazabilidad_Click(object sender, EventArgs e)
        {
            lciRP.Text = "Trazabilidad *";
            teRP.Focus();
        }

        private void rbIdentificadorElectronico_Click(object sender, EventArgs e)
        {
            lciRP.Text = "ID Electr. *";
            teRP.Focus();
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on explicit disposal, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
