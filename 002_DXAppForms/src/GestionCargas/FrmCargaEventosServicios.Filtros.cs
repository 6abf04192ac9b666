/*
 * Drives the service-event load screen. Radio buttons rebind the results grid to all imported rows
 * or to rows with a given CodigoValidacion. The toolbar import fills listaEntidades_Servicio and
 * switches to the detail tab. Typing '*' in the identifier box looks up the animal and adds it.
 * The flags guardarEnProceso and eliminarPlus are shared between the KeyPress, TextChanged and
 * KeyUp handlers so that the '*' is stripped exactly once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

using CDatos;
using CDatos.DataModel;

using DevExpress.Data.Mask;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;

using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosCargas;

using SpreadsheetLight;

using static SpreadsheetLight.SLDataValidation;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosServicios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object objeto = null;
            // The focused row must be a VM_Animal, and EntidadOrigen may be null.
            objeto = ((GestionAnimales.VM_Animal)gridView1.GetFocusedRow())?.EntidadOrigen;

            if (objeto != null)
            {
                // A female Animal opens the female view; an Animal with any other Sexo value opens
                // the male view, and objects of other types are ignored.
                if (objeto is Animal && ((Animal)objeto).Sexo == (int)CN.tipoSexo.hembra)
                    ConsultarAnimalHembra((Animal)objeto);
                else if (objeto is Animal)
                    ConsultarAnimalMacho((Animal)objeto);
            }
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {

            if (rbTodos.Checked)
            {
                // The cast throws if listaEntidades_Servicio is not a
                // BindingList<VM_CargasServicio>; the other filter handlers depend on the same
                // cast.
                var vl = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;

                vl.ResetBindings();

                // Rebinding the full list restores every row after one of the filtered views was
                // shown.
                gcResultadosDeBusqueda_Servicio.DataSource = vl;

                PonerTotales_Servicio();
            }
        }

        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {

            if (rbConError.Checked)
            {
                var vl = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;

                // Code 1 marks errors; for example, rows with codes 0, 1, 1 and 2 leave two rows
                // visible. The grid binds to a lazy LINQ sequence rather than the BindingList.
                var listaFiltrada = vl.Where(m => m.CodigoValidacion == 1);

                gcResultadosDeBusqueda_Servicio.DataSource = listaFiltrada;
                PonerTotales_Servicio();
            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                var vl = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;

                // Code 2 marks warnings, so only those rows are bound and totals are recomputed.
                var listaFiltrada = vl.Where(m => m.CodigoValidacion == 2);

                gcResultadosDeBusqueda_Servicio.DataSource = listaFiltrada;
                PonerTotales_Servicio();
            }
        }

        /// <summary>
        /// This handler runs on Click rather than CheckedChanged, so it still checks Checked before
        /// filtering.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {

            if (rbCorrectos.Checked)
            {
                var vl = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;

                // Code 0 marks rows that passed validation.
                var listaFiltrada = vl.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Servicio.DataSource = listaFiltrada;
                PonerTotales_Servicio();
            }
        }


        private async void bbiSW_ItemClick(object sender, ItemClickEventArgs e)
        {

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Unless agregaRango is set, the import replaces the previous rows instead of
                // appending to them.
                if (agregaRango == false)
                    listaEntidades_Servicio.Clear();

                await ImportarSW_Servicio();


                LimpiarControles_Servicio();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;

                estaEditando = true;
                // Resetting the flag makes the next import replace rows again unless it is set
                // once more.
                agregaRango = false;



                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                rbTodos.Checked = true;

                PonerTotales_Servicio();
                this.Enabled = true;
            }
            catch (Exception ep)
            {
                // On failure the full exception text is shown, and the tabs and buttons are left
                // as they were.
                MessageBox.Show(ep.ToString());
            }

            // Restores the cursor on both the success and the failure path.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }



        private void FrmCargaEventosServicios_Load(object sender, EventArgs e)
        {
            gridView1.OptionsSelection.MultiSelect = true;
            // Rows are chosen through check boxes, and each change in the selection reaches
            // GridView1_SelectionChanged.
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.SelectionChanged += GridView1_SelectionChanged;

            teRP.Focus();
            teRP.SelectAll();
        }

        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // If TextChanged did not already clear guardarEnProceso, the '*' is trimmed here on
            // key release, and both flags are reset.
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();

                eliminarPlus = false;
                guardarEnProceso = false;

            }
        }

        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                // Marking the key as handled keeps '*' out of the text. The trims in TextChanged
                // and KeyUp still guard against a trailing '*'.
                e.Handled = true;
                guardarEnProceso = true;

                BuscarAnimal();

                if (bovino != null)
                {
                    // The add button is clicked only when BuscarAnimal found an animal in bovino.
                    sbAgregar.PerformClick();
                }

                // Setting this flag makes the next text change strip a trailing '*'.
                eliminarPlus = true;
            }
        }

        private void teRP_TextChanged(object sender, EventArgs e)
        {
            if (eliminarPlus)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                eliminarPlus = false;
                guardarEnProceso = false;

            }
        }
        private void FrmCargaEventosServicios_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            // Any earlier validation error on the date is cleared on every edit.
            dxErrorProvider.SetError(deFechaCarga, "");

            DevExpress.XtraEditors.DateEdit dateEdit = sender as DevExpress.XtraEditors.DateEdit;

            if (dateEdit != null && dateEdit.EditValue is DateTime dateTime)
            {
                // Short input is expanded from the parsed date. For example, "05" becomes day and
                // month ("05/03"), and a five-character "05/03" gains the four-digit year.
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = dateTime.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = dateTime.ToString("dd/MM/yyyy");
                }
            }
        }

        private void rbCaravana_Click(object sender, EventArgs e)
        {
            // The label tells the user which kind of identifier teRP expects, and focus returns to
            // the box for typing.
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

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components before the base form cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
