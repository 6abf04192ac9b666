/*
 * Handles the supplementary-events load form's UI events: filtering the result grids to valid
 * rows, importing records for the selected event type, turning a typed '*' in the RP box into a
 * lookup-and-add, expanding short dates, and relabelling the identifier field. The import handler
 * and the "correct rows" filter share the listaEntidades_* collections behind the per-type grids
 * and totals. The three RP handlers coordinate through the guardarEnProceso and eliminarPlus flags
 * across KeyPress, TextChanged and KeyUp.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using SpreadsheetLight;

using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// For each of the five event types, the list is cast to a BindingList (an
        /// InvalidCastException if it is another type). Only rows with CodigoValidacion 0 are kept,
        /// and that deferred query, not the list itself, becomes the grid source before the totals
        /// are refreshed.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasDesparacitado> lista = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                var x = lista.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda_Desparacitado.DataSource = x;
                PonerTotales_Desparacitado();

                BindingList<VM_CargasSuplemento> lista2 = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                var Suplementos = lista2.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda_Suplemento.DataSource = Suplementos;
                PonerTotales_Suplemento();

                BindingList<VM_CargasProfilaxis> lista3 = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                var Profilaxis = lista3.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda_Profilaxis.DataSource = Profilaxis;
                PonerTotales_Profilaxis();

                BindingList<VM_CargasUbre> lista4 = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                var Ubre = lista4.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda_Ubre.DataSource = Ubre;
                PonerTotales_Ubre();

                BindingList<VM_CargasPodal> lista5 = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                var Podal = lista5.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda_Podal.DataSource = Podal;
                PonerTotales_Podal();
            }
        }


        /// <summary>
        /// The load id is fetched first if needed. Then the event selected in sleEvento picks one
        /// import: 16 for Podal, 18 for Ubre, 5 for Profilaxis. A non-numeric EditValue makes
        /// int.Parse throw, and the catch block reports it.
        /// </summary>
        private async void bbiSW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                sbSiguiente.Enabled = false;

                // The negated test covers both zero and negative ids, so the lookup runs whenever
                // no valid load id is held.
                if (!(idCarga > 0))
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
                {
                    // Unless a range is being appended, the previous rows are dropped so the
                    // import replaces them.
                    if (!agregaRango) listaEntidades_Podal.Clear();
                    await ImportarSW_Podal();
                    LimpiarControles_Podal();
                    PonerTotales_Podal();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
                {
                    if (!agregaRango) listaEntidades_Ubre.Clear();
                    await ImportarSW_Ubre();
                    LimpiarControles_Ubre();
                    PonerTotales_Ubre();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
                {
                    if (!agregaRango) listaEntidades_Profilaxis.Clear();
                    await ImportarSW_Profilaxis();
                    LimpiarControles_Profilaxis();
                    PonerTotales_Profilaxis();
                }

                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;

                estaEditando = true;
                // The append flag is reset, so the next import replaces rows unless it is set
                // again.
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbTodos.Checked = true;
                rbConAdvertencia.Enabled = true;

                System.Windows.Forms.Cursor.Current = Cursors.Default;
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // This also runs after an exception, so the wait cursor never stays on after a failed
            // import.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        #region Util
        /// <summary>
        /// Keys.Multiply is the numpad '*'. After KeyPress has started a save, releasing it strips
        /// any trailing asterisks, selects the text so the next entry overwrites it, and clears
        /// both flags.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && (e.KeyCode == Keys.Multiply))
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// A typed '*' acts as the end-of-entry key: it is suppressed, the animal is looked up, and
        /// it is added only when bovino was found. eliminarPlus then makes the later handlers
        /// remove any '*' that still reached the text.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                e.Handled = true;
                guardarEnProceso = true;
                BuscarAnimal();

                if (bovino != null)
                {
                    sbAgregar.PerformClick();
                }

                eliminarPlus = true;
            }
        }

        /// <summary>
        /// This strips a '*' that got into the text despite being suppressed, and ends the save
        /// cycle.
        /// </summary>
        private void teRP_TextChanged(object sender, EventArgs e)
        {
            if (eliminarPlus)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// The old error is cleared first. If the typed text has 2 characters it is rewritten as
        /// day/month of the parsed date; if it has 5, it is rewritten with the full year. For
        /// example, 05/03 becomes 05/03 plus the parsed value's year.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            DateEdit de = sender as DateEdit;

            if (de != null && de.EditValue is DateTime)
            {
                DateTime feDate = (DateTime)de.EditValue;

                if (de.Text.Length == 2)
                {
                    de.Text = feDate.ToString("dd/MM");
                }
                else if (de.Text.Length == 5)
                {
                    de.Text = feDate.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Each identifier radio only relabels the RP field and returns focus to it for the next
        /// entry.
        /// </summary>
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
        #endregion

        /// <summary>
        /// The designer components container is released only when disposing is true; the base
        /// class handles the rest.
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
