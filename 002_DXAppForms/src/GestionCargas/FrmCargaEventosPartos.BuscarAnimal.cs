/*
 * Loads birth events either one animal at a time or in bulk into a detail grid. BuscarAnimal reads
 * the text in teRP and first searches the in-memory listaAnimalesAptos by the field chosen with
 * the radio buttons. If nothing matches, it asks Operatoria for the current establishment, then
 * hands the animal to ucCargaParto or flags teRP with an error. The Excel import and
 * SiguienteMasivo_Parto both fill listaEntidades_Parto, replacing its rows unless agregaRango is
 * set, switch to the detail tab and call PonerTotales_Parto. They share the bovino, agregaRango
 * and estaEditando fields.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Negocio;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CDatos;
using CDatos.Auxiliares;
using CDatos.DataModel;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Navigation;
using System.Linq;
using DXApp.Forms.Eventos.UC;



namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : RibbonForm
    {
        /// <summary>
        /// Metodo que busca un animal en la lista de animales por rp, identificador electronico o trazabilidad.
        /// La búsqueda se ajusta al filtro de busqueda seleccionado.
        /// </summary>
        private void BuscarAnimal()
        {
            String rp = null;

            // Clears any earlier error first, so a failed search never leaves a stale message next
            // to a later good one.
            dxErrorProvider.SetError(this.teRP, "");

            rp = this.teRP.Text;
            // Empty input does nothing, and bovino and the carga control keep whatever they held
            // before.
            if (!string.IsNullOrEmpty(rp))
            {
                // Each local match ignores case, skips animals whose chosen field is null and
                // accepts only Sexo equal to 2. FirstOrDefault keeps the first hit when several
                // share a value.
                if (this.rbCaravana.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => (x.RP != null) && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 2);
                else
                {
                    if (this.rbIdentificadorElectronico.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => (x.IdentificadorElectronico != null) && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 2);
                    else
                    {
                        if (this.rbTrazabilidad.Checked)
                            bovino = listaAnimalesAptos.FirstOrDefault(x => (x.Trazabilidad != null) && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 2);
                    }
                }

                // Falls back to a search outside the local list. The chosen field carries the
                // typed text, the other two get empty strings, and the filter is the current
                // establishment plus the value 2.
                if (bovino == null)
                {
                    if (this.rbCaravana.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, 2);
                    else if (this.rbIdentificadorElectronico.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, 2);
                    else if (this.rbTrazabilidad.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId, 2);
                }

                if (bovino != null)
                {
                    // Blue text marks that the typed value resolved to an animal;
                    // teRP_EditValueChanged turns it black again on the next edit.
                    this.teRP.ForeColor = Color.Blue;

                    this.ucCargaParto.Bovino = bovino;

                    this.ucCargaParto.Enabled = true;

                    this.sbAgregar.Enabled = true;
                    // The date editor gets focus only when ucCargaParto left it enabled; otherwise
                    // the control picks its own first input.
                    if (this.ucCargaParto.deFecha.Enabled)
                        this.ucCargaParto.deFecha.Focus();
                    else
                        this.ucCargaParto.EstablecerFocoEnPrimerControl();
                }
                else
                {
                    // Selecting the text lets the user type over the wrong value straight away.
                    dxErrorProvider.SetError(this.teRP, resxOwn.GetString("AnimalInexistente"));
                    this.teRP.SelectAll();
                    this.teRP.Focus();
                }
            }
        }


        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit undoes the blue "found" colour, so blue only shows for the value last
            // searched.
            this.teRP.ForeColor = Color.Black;
        }


        private void FrmCargaEventosPartos_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus returns to the search box, ready for the next
            // identifier.
            this.teRP.Focus();
        }


        private async void bbiExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // With agregaRango false, the imported rows replace the earlier ones; with it true
                // they are appended.
                if (!agregaRango)
                    listaEntidades_Parto.Clear();

                // Being async void, the handler catches here any exception from the awaited import
                // and shows it in a message box.
                await this.ImportarExcelSpreadSheet_Parto();

                LimpiarControles_Parto();

                this.tnpDetalle.PageVisible = true;
                this.tnpCargaIndividual.PageVisible = false;
                this.tabPane1.SelectedPage = this.tnpDetalle;
                estaEditando = true;

                // Resets append mode, so the next load replaces rows again unless agregaRango is
                // set once more.
                agregaRango = false;
                this.sbGuardar.Enabled = true;
                this.rbConError.Enabled = true;
                this.rbTodos.Enabled = true;
                this.rbConAdvertencia.Enabled = true;
                this.rbServicioNoEncontrado.Enabled = true;
                Cursor.Current = Cursors.Default;
                this.rbTodos.Checked = true;
                PonerTotales_Parto();
                this.Enabled = true;
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
            // Also restores the cursor after an exception, since the earlier reset at the end of
            // the try block is skipped then.
            Cursor.Current = Cursors.Default;
        }

        private void bbiCabeceraExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Eleven columns for the mother's event, followed by the same eleven columns for each
            // of five calves, numbered 1 to 5: 11 + 5 × 11 = 66 headers.
            List<string> headers = new List<string>()
            {
                "Caravana","Trazabilidad","IdentificadorElectronico","Fecha","Tipo","ToroServicio","Responsable","Accion","Rechazo","CondicionCorporal","Observaciones","CaravanaCria1","TrazabilidadCria1","IdentificadorCria1","EstadoCria1","SexoCria1","PesoCria1","BalanzaCria1","CintaCria1","TamañoCria1","RazaCria1","CalostradoCria1","CaravanaCria2","TrazabilidadCria2","IdentificadorCria2","EstadoCria2","SexoCria2","PesoCria2","BalanzaCria2","CintaCria2","TamañoCria2","RazaCria2","CalostradoCria2","CaravanaCria3","TrazabilidadCria3","IdentificadorCria3","EstadoCria3","SexoCria3","PesoCria3","BalanzaCria3","CintaCria3","TamañoCria3","RazaCria3","CalostradoCria3","CaravanaCria4","TrazabilidadCria4","IdentificadorCria4","EstadoCria4","SexoCria4","PesoCria4","BalanzaCria4","CintaCria4","TamañoCria4","RazaCria4","CalostradoCria4","CaravanaCria5","TrazabilidadCria5","IdentificadorCria5","EstadoCria5","SexoCria5","PesoCria5","BalanzaCria5","CintaCria5","TamañoCria5","RazaCria5","CalostradoCria5"
            };

            Operatoria.ExportarListaAExcel(headers, "CargaParto");
        }

        private void PonerTotales_Parto()
        {
            // Does nothing when the grid has no visible columns, because the count is attached to
            // the first one.
            if (this.gvResultadosDeBusqueda_Parto.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = this.gvResultadosDeBusqueda_Parto.VisibleColumns[0];

                GridColumnSummaryItem item1;
                item1 = new GridColumnSummaryItem();
                // Clears the column's summaries before adding the count, so repeated calls do not
                // stack several totals in the footer.
                gvResultadosDeBusqueda_Parto.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                this.gvResultadosDeBusqueda_Parto.Columns[firstColumn.AbsoluteIndex].Width = 250;
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The count fills {0}; with 12 rows in the grid the footer reads Total: 12 inside
                // a left-aligned paragraph.
                item1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                this.gvResultadosDeBusqueda_Parto.Columns[firstColumn.AbsoluteIndex].Summary.Add(item1);

                // The footer cell of that same column is drawn left-aligned, which matches the
                // text alignment in the format.
                this.gvResultadosDeBusqueda_Parto.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == this.gvResultadosDeBusqueda_Parto.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                this.gvResultadosDeBusqueda_Parto.OptionsView.ShowFooter = true;
            }
        }


        private void SiguienteMasivo_Parto()
        {
            dxErrorProvider.SetError(this.deFechaCarga, "");

            // A blank or missing load date returns without an error and without changing the grid.
            if ((this.deFechaCarga.EditValue != null) && (this.deFechaCarga.Text!= ""))
            {
                // When ValidarFecha rejects the date, the error says the load date cannot be later
                // than today, and nothing is added.
                if (!Negocio.Clases.Validaciones.ValidarFecha(this.deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(this.deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                }
                else
                {
                    if (!agregaRango)
                        listaEntidades_Parto.Clear();

                    // Selected animals are added only after the optional clear, so append mode
                    // keeps the earlier rows.
                    IncluirAnimalesSeleccionados_Parto();

                    this.tnpDetalle.PageVisible = true;
                    this.tnpCargaIndividual.PageVisible = false;
                    this.tnpCargaMasiva.PageVisible = false;
                    this.tabPane1.SelectedPage = this.tnpDetalle;
                    this.rbTodos.Enabled = false;
                    this.rbConError.Enabled = false;
                    estaEditando = true;

                    agregaRango = false;
                    listaEntidadesParciales_Parto.Clear();
                    // Setting the source to null before assigning the same cleared list again
                    // forces the partial grid to rebind and show it empty.
                    gridControlParcial_Parto.DataSource = null;
                    gridControlParcial_Parto.DataSource = listaEntidadesParciales_Parto;

                    PonerTotales_Parto();
                }
            }
        }
    }
}
