/*
 * Switches the daily event loading form between individual and bulk entry, finds animals by a
 * typed identifier, and tracks which grid rows are selected for bulk entry. The event picked in
 * sleEvento (9 clinical, 8 weighing, 14 castration, 10 discard, 17 weaning) decides which partial
 * list, grid, user control and next step each path uses. Toggling rbIndividual or rbMasiva runs
 * HabilitarBotonesCarga, which asks before discarding pending animals and then shows the matching
 * tab page and rebinds the emptied lists. BuscarAnimal searches listaAnimalesAptos first and the
 * database second, then passes the animal to the event's user control. In bulk mode, selection
 * changes on gridView1 rebuild animalesSeleccionados, and sbSiguienteMasivo_Click dispatches to
 * the event's next step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using Negocio;
using Negocio.Clases;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DevExpress.XtraPrinting;
using SpreadsheetLight;
using System.Data.SqlClient;
using System.Data;
using Conexion;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars.Ribbon;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs from both radio handlers. In individual mode only listaAnimales counts as pending
        /// work; in bulk mode only the partial list of the current event does. When the user
        /// refuses to discard, the opposite radio is checked again, which re-enters this method
        /// through that radio's CheckedChanged handler.
        /// </summary>
        private void HabilitarBotonesCarga()
        {
            // Starts true so that a switch with nothing pending goes ahead without asking.
            bool FormularioHabilitado = true;

            if (rbIndividual.Checked)
            {
                // An empty listaAnimales switches modes silently; only a non-empty one triggers
                // the confirmation.
                if (listaAnimales.Count > 0)
                {
                    // SmartTextWrap is set on the XtraMessageBox type, so the setting also applies
                    // to later message boxes.
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                    if (result == DialogResult.Yes)
                    {
                        FormularioHabilitado = true;
                    }
                    else
                    {
                        // On No, rbMasiva is set checked again. Its CheckedChanged handler
                        // calls back into this method, so the bulk branch below runs as well.
                        rbMasiva.Checked = true;
                        FormularioHabilitado = false;
                    }
                }
                else FormularioHabilitado = true;

                // On entering individual mode, only the individual page is shown and the close,
                // add and next controls are made visible. listaAnimales is emptied and the grid is
                // detached and then rebound to the same list, so it rebinds to the cleared
                // contents.
                if (FormularioHabilitado)
                {
                    tnpCargaIndividual.PageVisible = true;
                    tnpCargaMasiva.PageVisible = false;
                    tnpDetalle.PageVisible = false;
                    tabPane1.SelectedPage = tnpCargaIndividual;
                    lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    sbSiguiente.Visible = true;
                    listaAnimales.Clear();
                    gridControl.DataSource = null;
                    gridControl.DataSource = listaAnimales;
                }
            }
            else
            {
                // The event id is parsed again from sleEvento.EditValue in every branch. A null
                // value matches no branch, so nothing changes, and a non-numeric value makes
                // int.Parse throw a FormatException.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)// Clinica
                {
                    if (listaEntidadesParciales_Clinica.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        var result = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                        if (result == DialogResult.Yes)
                        {
                            FormularioHabilitado = true;
                        }
                        else
                        {
                            // Declining puts the form back on the individual radio, whose handler
                            // runs this method again down the individual branch.
                            rbIndividual.Checked = true;
                            FormularioHabilitado = false;
                        }
                    }
                    else FormularioHabilitado = true;


                    // On entering bulk mode for a clinical event, the individual list and the two
                    // lists listEntidadesH and listEntidadesM are cleared, only the bulk page is
                    // shown, and the clinical partial grid is rebound to its emptied list.
                    if (FormularioHabilitado)
                    {
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();
                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;
                        tabPane1.SelectedPage = tnpCargaMasiva;

                        listaEntidadesParciales_Clinica.Clear();
                        gridControlParcial_Clinica.DataSource = null;
                        gridControlParcial_Clinica.DataSource = listaEntidadesParciales_Clinica;

                        // The button for cancelling selected rows is made visible only in the bulk
                        // branches.
                        sbCancelarSeleccionados.Visible = true;
                    }
                }

                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)//Pesada
                {
                    // Weighing follows the same confirm, clear and rebind pattern, using the
                    // weighing partial list and grid.
                    if (listaEntidadesParciales_Pesada.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        var result = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                        if (result == DialogResult.Yes)
                        {
                            FormularioHabilitado = true;
                        }
                        else
                        {
                            rbIndividual.Checked = true;
                            FormularioHabilitado = false;
                        }
                    }
                    else FormularioHabilitado = true;

                    if (FormularioHabilitado)
                    {
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();

                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;

                        tabPane1.SelectedPage = tnpCargaMasiva;

                        listaEntidadesParciales_Pesada.Clear();
                        gridControlParcial_Pesada.DataSource = null;
                        gridControlParcial_Pesada.DataSource = listaEntidadesParciales_Pesada;

                        sbCancelarSeleccionados.Visible = true;

                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)//Castracion
                {
                    // Castration follows the same pattern with its own partial list and grid.
                    if (listaEntidadesParciales_Castracion.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        var result = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                        if (result == DialogResult.Yes)
                        {
                            FormularioHabilitado = true;
                        }
                        else
                        {
                            rbIndividual.Checked = true;
                            FormularioHabilitado = false;
                        }
                    }
                    else FormularioHabilitado = true;

                    if (FormularioHabilitado)
                    {
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();

                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;

                        tabPane1.SelectedPage = tnpCargaMasiva;

                        listaEntidadesParciales_Castracion.Clear();
                        gridControlParcial_Castracion.DataSource = null;
                        gridControlParcial_Castracion.DataSource = listaEntidadesParciales_Castracion;

                        sbCancelarSeleccionados.Visible = true;
                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)//Descarte
                {
                    // Discard follows the same pattern with its own partial list and grid.
                    if (listaEntidadesParciales_Descarte.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        var result = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                        if (result == DialogResult.Yes)
                        {
                            FormularioHabilitado = true;
                        }
                        else
                        {
                            rbIndividual.Checked = true;
                            FormularioHabilitado = false;
                        }
                    }
                    else FormularioHabilitado = true;

                    if (FormularioHabilitado)
                    {
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();

                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;

                        tabPane1.SelectedPage = tnpCargaMasiva;

                        listaEntidadesParciales_Descarte.Clear();
                        gridControlParcial_Descarte.DataSource = null;
                        gridControlParcial_Descarte.DataSource = listaEntidadesParciales_Descarte;

                        sbCancelarSeleccionados.Visible = true;

                    }
                }

                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)//Destete
                {
                    // Weaning follows the same pattern with its own partial list and grid.
                    if (listaEntidadesParciales_Destete.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        var result = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                        if (result == DialogResult.Yes)
                        {
                            FormularioHabilitado = true;
                        }
                        else
                        {
                            rbIndividual.Checked = true;
                            FormularioHabilitado = false;
                        }
                    }
                    else FormularioHabilitado = true;

                    if (FormularioHabilitado)
                    {
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();

                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;

                        tabPane1.SelectedPage = tnpCargaMasiva;

                        listaEntidadesParciales_Destete.Clear();
                        gridControlParcial_Destete.DataSource = null;
                        gridControlParcial_Destete.DataSource = listaEntidadesParciales_Destete;

                        sbCancelarSeleccionados.Visible = true;

                    }
                }
            }
        }

        /// <summary>
        /// Fills listaAnimales while grid repaints are suspended, passing the field names of the
        /// currently visible columns. It then selects every row handle from 0 to RowCount minus 1,
        /// so all rows shown start out selected, and finishes by adding the footer count.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            // BeginUpdate and EndUpdate must stay paired, otherwise the grid remains locked
            // against repainting.
            gridControl.BeginUpdate();
            {
                var columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
                BuscarAnimalesCoincidentes(listaAnimales, columnasACargar);
            }
            gridControl.EndUpdate();
            // With the checkbox multi-select set up in FrmCargaEventos_Load, these selections go
            // through GridView1_SelectionChanged, which keeps animalesSeleccionados in step with
            // them.
            for (int rowHandle = 0; rowHandle < gridView1.RowCount; rowHandle++)
            {
                var row = gridView1.GetRow(rowHandle);
                gridView1.SelectRow(rowHandle);
            }
            PonerTotales();
        }

        /// <summary>
        /// Puts a Count summary in the footer of the column at index 1, widens that column to 200,
        /// and left-aligns its footer text. For example, with 35 rows the footer reads Animales
        /// Filtrados: 35.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                // The summary collection is cleared before adding, so repeated calls leave only
                // one count item on the column.
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The display format is HTML-style markup; {0} receives the row count.
                item.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item);
                // The column is compared at draw time, so only the footer cell of the column at
                // index 1 is realigned.
                gridView1.CustomDrawFooterCell += (sender, e) => {
                    if (e.Column == (this.gridView1.Columns[1]))
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // The footer has to be shown, otherwise the summary item is never displayed.
                gridView1.OptionsView.ShowFooter = true;
            }

        }
        /// <summary>
        /// Any change to the individual radio re-evaluates the load mode.
        /// </summary>
        private void rbIndividual_CheckedChanged(object sender, EventArgs e)
        {
            this.HabilitarBotonesCarga();
        }

        /// <summary>
        /// Expects the list to really be a BindingList&lt;VM_Animal&gt;. Any other type
        /// throws on the cast, and the exception is swallowed here.
        /// </summary>
        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica,string[] columnasACargar)
        {
            try
            {
                var listaAnimalesCoincidentes = (BindingList<GestionAnimales.VM_Animal>)listaDeEntidadesGenerica;



            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Any change to the bulk radio re-evaluates the load mode; the method checks rbIndividual
        /// to decide which branch runs.
        /// </summary>
        private void rbMasiva_CheckedChanged(object sender, EventArgs e)
        {
            this.HabilitarBotonesCarga();
        }

        /// <summary>
        /// Collapses the first row of tableLayoutPanel4. SizeType is forced to Absolute because a
        /// Height value takes effect only on absolute rows.
        /// </summary>
        private void sbOcultar_Click(object sender, EventArgs e)
        {
            tableLayoutPanel4.RowStyles[0].SizeType = SizeType.Absolute;
            tableLayoutPanel4.RowStyles[0].Height = 0;
        }

        /// <summary>
        /// Restores the first row of tableLayoutPanel4 to a fixed height of 144 pixels, matching
        /// the collapse done by sbOcultar_Click.
        /// </summary>
        private void sbMostrar_Click(object sender, EventArgs e)
        {
            tableLayoutPanel4.RowStyles[0].SizeType = SizeType.Absolute;
            tableLayoutPanel4.RowStyles[0].Height = 144;
        }
        /// <summary>
        /// Chooses the action by the clicked button's Tag. Convert.ToString turns a null tag into
        /// an empty string, so buttons without a tag do nothing.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            var editor = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
            // Clears both EditValue and Text so that neither a key nor leftover display text
            // remains in the editor.
            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }

        /// <summary>
        /// Looks up the identifier typed in teRP and enables the current event's user control for
        /// that animal. Empty text leaves the form unchanged apart from clearing the error.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp= null;
            // The previous error is cleared first, so a successful lookup leaves no stale message.
            dxErrorProvider.SetError(teRP, "");

                rp = teRP.Text;
            if(!String.IsNullOrEmpty(rp)){ 
            // For castration only males are eligible. The first lookup requires CN.tipoSexo.macho,
            // and the database fallback passes it too.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
            {
                    // The identifier is matched against RP, the electronic identifier or the
                    // traceability code, according to the selected radio. The match is ordinal and
                    // case-insensitive, and animals with a null field are skipped, so "a12" finds
                    // "A12".
                    if (rbCaravana.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == (int)CN.tipoSexo.macho);
                    else if (rbIdentificadorElectronico.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == (int)CN.tipoSexo.macho);
                    else if (rbTrazabilidad.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == (int)CN.tipoSexo.macho);
            }
            else
            {
                    // For the other events any sex matches, and FirstOrDefault returns the first
                    // matching animal in listaAnimalesAptos.
                    if (rbCaravana.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase));
                    else if (rbIdentificadorElectronico.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase));
                    else if (rbTrazabilidad.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase));
            }



                // When listaAnimalesAptos has no match, the database is searched. The identifier
                // goes in the argument position that matches the selected radio: RP first,
                // electronic identifier second, traceability third. The search is limited to the
                // current establishment.
                if (bovino == null)
                {
                    if (bovino == null)
                    {
                        if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
                        {
                            // For castration the sex argument is CN.tipoSexo.macho.
                            if (rbCaravana.Checked)
                                bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, (int)CN.tipoSexo.macho);
                            else if (rbIdentificadorElectronico.Checked)
                                bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, (int)CN.tipoSexo.macho);
                            else if (rbTrazabilidad.Checked)
                                bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId, (int)CN.tipoSexo.macho);
                        }
                        else
                        {
                            // For the other events the sex argument is -1 in place of the male
                            // value.
                            if (rbCaravana.Checked)
                                bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                            else if (rbIdentificadorElectronico.Checked)
                                bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                            else if (rbTrazabilidad.Checked)
                                bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                        }
                }
                }

                // Once an animal is found, the text turns blue and the animal goes to the current
                // event's user control. That control and sbAgregar are then enabled, and focus
                // moves to the control's date if it is enabled, otherwise to its first control.
                if (bovino != null)
                {
                    dxErrorProvider.SetError(teRP, "");
                    teRP.ForeColor = Color.Blue;
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)// Clinica
                    {
                        ucCargaClinica.Bovino = bovino;
                        ucCargaClinica.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaClinica.deFecha.Enabled)
                            ucCargaClinica.deFecha.Focus();
                        else
                            ucCargaClinica.EstablecerFocoEnPrimerControl();
                    }
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)// Pesada
                    {
                        ucCargaPesada.Bovino = bovino;
                        ucCargaPesada.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaPesada.deFecha.Enabled)
                            ucCargaPesada.deFecha.Focus();
                        else
                            ucCargaPesada.EstablecerFocoEnPrimerControl();
                    }
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)// Castracion
                    {
                        // Castration accepts only males. Any other sex shows AnimalInexistente and
                        // leaves the control disabled.
                        if (bovino.Sexo != (int)CN.tipoSexo.macho)
                        {
                            dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                            teRP.Focus();
                        }
                        else
                        {


                            ucCargaCastracion.Bovino = bovino;
                            ucCargaCastracion.Enabled = true;
                            sbAgregar.Enabled = true;
                            if (ucCargaCastracion.deFecha.Enabled)
                                ucCargaCastracion.deFecha.Focus();
                            else
                                ucCargaCastracion.EstablecerFocoEnPrimerControl();
                        }
                    }
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)// Descarte
                    {
                        ucCargaDescarte.Bovino = bovino;
                        ucCargaDescarte.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaDescarte.deFecha.Enabled)
                            ucCargaDescarte.deFecha.Focus();
                        else
                            ucCargaDescarte.EstablecerFocoEnPrimerControl();
                    }
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)// Destete
                    {
                        ucCargaDestete.Bovino = bovino;
                        ucCargaDestete.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaDestete.deFecha.Enabled)
                            ucCargaDestete.deFecha.Focus();
                        else
                            ucCargaDestete.EstablecerFocoEnPrimerControl();
                    }



                    else
                    {
                        // An event id outside the five handled here reports AnimalInexistente even
                        // though an animal was found.
                        dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
                else
                {
                    // The text is selected so that the next identifier typed replaces the one that
                    // failed.
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                    teRP.SelectAll();
                    teRP.Focus();
                }
            }
        }
        /// <summary>
        /// Opens a new Model for each call and returns null when no animal has that AnimalId. The
        /// query runs inside the using block, before the context is disposed.
        /// </summary>
        private Animal BuscarAnimalId(int id)
        {
            using (var db = new Model())
            {
                return db.Animales.Where(x => x.AnimalId == id).FirstOrDefault();
            }
        }

        /// <summary>
        /// Enables checkbox multi-selection on gridView1 and wires the selection handler before any
        /// rows are loaded, then puts the cursor in teRP for the first identifier.
        /// </summary>
        private void FrmCargaEventos_Load(object sender, EventArgs e)
        {

            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.SelectionChanged += GridView1_SelectionChanged;
            teRP.Focus();
            teRP.SelectAll();
        }
        /// <summary>
        /// Every selection change rebuilds the whole selected-id list rather than applying only the
        /// change.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        /// <summary>
        /// Records the field names of the columns visible right now in a new columnasCargadas list,
        /// and only then hides columns. The record therefore still includes the columns hidden in
        /// the loop below.
        /// </summary>
        private void InicializarEstadoDeColumnasAnimales()
        {
            columnasCargadas = new List<string>();
            var columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var colName in columnasACargar)
            {
                columnasCargadas.Add(colName);
            }


            // The loop covers every column, visible or not, so a column's visibility does not stop
            // it from being hidden.
            var arrayColumnas = gridView1.Columns.ToArray();
            foreach (GridColumn colView in arrayColumnas)
            {

                if (colView.Name == "colEntidadOrigen") colView.Visible = false;

                if (colView.Name == "colMadre") colView.Visible = false;
                if (colView.Name == "colPadre") colView.Visible = false;
                if (colView.Name == "colOrigen") colView.Visible = false;
                if (colView.Name == "colTipoAnimal") colView.Visible = false;
                if (colView.Name == "colOrigenBiologico") colView.Visible = false;

                // The suffix test is case-sensitive, so it hides fields such as AnimalId but not a
                // field ending in "ID".
                if (colView.FieldName.EndsWith("Id")) colView.Visible = false;

            }
        }
        /// <summary>
        /// Passes the current selected row handles to ArrayToString.
        /// </summary>
        private void ShowSelection()
        {
            this.ArrayToString(gridView1.GetSelectedRows());
        }
        /// <summary>
        /// Rebuilds animalesSeleccionados from the selected row handles. Throws if a handle maps to
        /// a row that is not a VM_Animal, such as a group row.
        /// </summary>
        public void ArrayToString(Int32[] arr)
        {
            // The list is cleared first so that deselected rows drop out. A null array leaves the
            // list empty.
            animalesSeleccionados.Clear();
            if (arr != null)
            {
                foreach (int val in arr)
                {
                    var entidad = (GestionAnimales.VM_Animal)gridView1.GetRow(val);
                    if (entidad.AnimalId > 0)
                        animalesSeleccionados.Add(entidad.AnimalId);
                    else
                        animalesSeleccionados.Add(entidad.AnimalId);
                }
            }
        }

        /// <summary>
        /// Clears any old date error, then, in bulk mode only, runs the next step for the selected
        /// event. Because the event id equals at most one of the five values, at most one step
        /// runs.
        /// </summary>
        private void sbSiguienteMasivo_Click(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            if (rbMasiva.Checked)
            {
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
                {
                    this.SiguienteMasivo_Clinica();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
                {
                    this.SiguienteMasivo_Pesada();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
                {
                    this.SiguienteMasivo_Castracion();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
                {
                    this.SiguienteMasivo_Descarte();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
                {
                    this.SiguienteMasivo_Destete();
                }

            }

            // Whatever the mode or event, the save button and the three result filter radios are
            // enabled and the button row is updated through OcultarfilaBotones(true).
            sbGuardar.Enabled = true;
            rbTodos.Enabled = true;
            rbConError.Enabled = true;
            rbConAdvertencia.Enabled = true;
            OcultarfilaBotones(true);
        }

    }
}
