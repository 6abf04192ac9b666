/*
 * Event handlers for a ribbon form that loads touch-check ("tacto") records, either imported in
 * bulk or entered one animal at a time. An import fills listaEntidades_Tacto, opens the detail tab
 * and binds the whole list to gcResultadosDeBusqueda_Tacto. The radio buttons then rebind that
 * grid to a subset chosen by CodigoValidacion and CambioDG, and each handler recounts totals. In
 * the identifier box, '*' acts as a submit key: it looks up the animal and clicks the add button,
 * and the flags guardarEnProceso and eliminarPlus, shared by three key and text handlers, strip
 * the leftover asterisk.
 */
using System;
using CDatos.DataModel;
using DevExpress.XtraBars.Ribbon;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Linq;
using DXApp.Forms.GestionFiltros.FiltrosCargas;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosTactos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Propiedades

        /// <summary>
        /// Row 1 of tlpContenido holds the button row; it must be Absolute so that Height is taken
        /// as pixels, so 0 collapses it and 28 shows it.
        /// </summary>
        private void OcultarfilaBotones(bool ocultar)
        {
            // Si debes ocultar la sección (fila de botones)
            if (ocultar)
            {
                // Ajustar el RowStyle de la fila 1 para que se ajuste a 0 (esconderla)
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
            else
            {
                // Ajustar el RowStyle de la fila 1 a un tamaño específico
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 28;
            }
        }
        #endregion
        #region Controles
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;

            // With no focused row, GetFocusedRow returns null and the ?. leaves entidad null, so
            // nothing opens.
            entidad = ((GestionAnimales.VM_Animal)gridView1.GetFocusedRow())?.EntidadOrigen;

            if (entidad != null)
            {
                
                // Any Animal whose Sexo is not hembra goes to the male view; an entity that is not
                // an Animal is ignored.
                if (entidad is Animal && ((Animal)entidad).Sexo == (int)CN.tipoSexo.hembra)
                    ConsultarAnimalHembra((Animal)entidad);
                else if (entidad is Animal)
                    ConsultarAnimalMacho((Animal)entidad);
            }
        }
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                // listaEntidades_Tacto is cast to BindingList, so it must hold one at run time or
                // the cast throws.
                BindingList<VM_CargasTacto> listaResultado = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                listaResultado.ResetBindings();
                // This rebinds the full list, undoing any filtered source set by the other radio
                // buttons.
                gcResultadosDeBusqueda_Tacto.DataSource = listaResultado;
                PonerTotales_Tacto();
                
            }
        }

        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasTacto> listaResultado = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                // CodigoValidacion 1 marks a record with an error.
                var listaFiltrada = listaResultado.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Tacto.DataSource = listaFiltrada;
                PonerTotales_Tacto();
            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasTacto> listaResultado = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                // A warning is code 2, or code 0 with CambioDG equal to 1; for example, code 0
                // with CambioDG 1 appears here and not under Correctos.
                var listaFiltrada = listaResultado.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG == 1));
                gcResultadosDeBusqueda_Tacto.DataSource = listaFiltrada;
                PonerTotales_Tacto();
            }
        }

        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasTacto> listaResultado = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                var listaFiltrada = listaResultado.Where(m => m.CodigoValidacion == 0 && !m.CambioDG.HasValue);
                gcResultadosDeBusqueda_Tacto.DataSource = listaFiltrada;
                PonerTotales_Tacto();
            }
        }
        #endregion
        private async void bbiSW_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Unless agregaRango asks to append, the previous import is dropped before the new
                // one is read.
                if (!agregaRango)
                    listaEntidades_Tacto.Clear();

                await ImportarSW_Tacto();

                LimpiarControles_Tacto();
                    
                // Hacer visible la pestaña oculta
                tnpDetalle.PageVisible = true;

                tnpCargaIndividual.PageVisible = false;

                tabPane1.SelectedPage = tnpDetalle;

                estaEditando = true;

                // Resetting agregaRango makes the next import replace the list unless the flag is
                // set again.
                agregaRango = false;
                sbGuardar.Enabled = true;

                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                Cursor.Current = Cursors.Default;

                // Checking rbTodos raises rbTodos_CheckedChanged only if it was unchecked; the
                // explicit PonerTotales_Tacto call below covers the case where it was already
                // checked.
                rbTodos.Checked = true;
                PonerTotales_Tacto();

                this.Enabled = true;                                    
            }
            catch (Exception ex)
            {
                // Import or UI failures are shown in full, and the cursor is still reset below.
                MessageBox.Show(ex.ToString());
            }

            Cursor.Current = Cursors.Default;
        }

        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp comes after KeyPress, so the numpad '*' that started the add is trimmed here
            // and the text is selected for the next entry.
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
                // Marking the key handled keeps '*' out of the box; it only triggers lookup and
                // add.
                e.Handled = true;
                guardarEnProceso = true;
               
                BuscarAnimal();

                if (bovino != null)
                {
                    // The add runs through the button's click handler, and only when BuscarAnimal
                    // has set bovino.
                    sbAgregar.PerformClick();
                }

                // This flag tells teRP_TextChanged to trim a trailing '*' that reaches the text
                // anyway.
                eliminarPlus = true;
            }
        }

        void teRP_TextChanged(object sender, EventArgs e)
        {
            if (eliminarPlus)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }
        private void FrmCargaEventosTactos_Load(object sender, EventArgs e)
        {            
            //Seteos
            gridView1.OptionsSelection.MultiSelect = true;
            // Checkbox rows allow several animals to be picked at once; GridView1_SelectionChanged
            // reacts to each change.
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;

            gridView1.SelectionChanged += GridView1_SelectionChanged;

            this.teRP.Focus();
            this.teRP.SelectAll();
        }

        private void FrmCargaEventosTactos_FormClosing(object sender, FormClosingEventArgs e)
        {            
        }

        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            // Any earlier date error is cleared as soon as the value changes.
            this.dxErrorProvider.SetError(deFechaCarga, "");
            DateEdit editor = sender as DateEdit;

            if (editor != null)
            {
                if (editor.EditValue is DateTime fechaSeleccionada)
                {
                    // Short typed input is expanded from the parsed value: 2 characters become
                    // day/month ("05" becomes "05/MM"), and 5 characters such as "05/03" gain the
                    // year.
                    if (editor.Text.Length == 2)
                    {
                        editor.Text = fechaSeleccionada.ToString("dd/MM");
                    }
                    else 
                    if (editor.Text.Length == 5)
                    {
                        editor.Text = fechaSeleccionada.ToString("dd/MM/yyyy");
                    }
                }
            }
        }

        private void rbCaravana_Click(object sender, EventArgs e)
        {
            // The label shows which identifier teRP expects, and focus returns to it for entry.
            this.lciRP.Text = "Caravana *";
            this.teRP.Focus();
        }

        private void rbTrazabilidad_Click(object sender, EventArgs e)
        {
            this.lciRP.Text = "Trazabilidad *";
            this.teRP.Focus();
        }

        private void rbIdentificadorElectronico_Click(object sender, EventArgs e)
        {
            this.lciRP.Text = "ID Electr. *";
            this.teRP.Focus();
        }

        private void bbiImportar_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Container components are released only on explicit disposal, never from the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
