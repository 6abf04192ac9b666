/*
 * Holds the pending-rows side of the bulk animal registration form, plus its import, export, print
 * and filter handlers. Rows in the pending grid gvParcial are copied into the main list
 * listaEntidades, which backs the results grid. Pending rows can also be removed from
 * listaEntidadesParciales after the user confirms. Excel and the other import source share one
 * flow. Each import clears listaEntidades first unless agregaRango is set, then switches to the
 * detail tab and enables the save, next and filter controls. On load, the form caches the current
 * establishment's female animals in listaMadres.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmAltaMasivaAnimales : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Copies pending rows into the main list, then refreshes the results grid once instead of
        /// once per added row. The grid's updates are suspended and FocusedRowChanged is detached
        /// around the copy, so the handler does not fire while rows are inserted.
        /// </summary>
        private void IncluirAnimalesPendientes()
        {
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            string[] vistibles = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            AgregarPendientesAPrincipal(listaEntidades);
            InicializarEstadoDeColumnas();
            this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            gcResultadosDeBusqueda.EndUpdate();
            // The handler is called once by hand with null event args after reattaching, so the
            // detail controls reflect the grid's final focused row.
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            PonerTotales();
        }
        /// <summary>
        /// Walks every data row of gvParcial and builds a fresh VM_AltaMasiva from each row's
        /// EntidadOrigen, copying the display values and their matching Id fields. Each copy gets
        /// Estado 0 and is appended to listaEntidades.
        /// </summary>
        private void AgregarPendientesAPrincipal(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                for (int i = 0; i < this.gvParcial.DataRowCount; i++)
                {
                    object entidad = null;
                    // EntidadOrigen is cast to VM_AltaMasiva below, so it must hold that type.
                    // Rows whose EntidadOrigen is null are skipped.
                    entidad = ((VM_AltaMasiva)gvParcial.GetRow(i)).EntidadOrigen;
                    if (entidad != null)
                    {
                        VM_AltaMasiva entidadPendiente = new VM_AltaMasiva();
                        VM_AltaMasiva temporal = (VM_AltaMasiva)entidad;
                        entidadPendiente.RP = temporal.RP;
                        entidadPendiente.Peso = temporal.Peso;
                        entidadPendiente.Sexo = temporal.Sexo;
                        entidadPendiente.PartosHistoricos = temporal.PartosHistoricos;
                        entidadPendiente.FechaNacimiento = temporal.FechaNacimiento;
                        entidadPendiente.Aproximada = temporal.Aproximada;
                        entidadPendiente.IdentificadorElectronico = temporal.IdentificadorElectronico;
                        entidadPendiente.Trazabilidad = temporal.Trazabilidad;
                        entidadPendiente.FechaIngreso = temporal.FechaIngreso;
                        entidadPendiente.Origen = temporal.Origen;
                        entidadPendiente.OrigenBiologico = temporal.OrigenBiologico;
                        entidadPendiente.Capitalizacion = temporal.Capitalizacion;
                        entidadPendiente.Raza1 = temporal.Raza1;
                        entidadPendiente.Raza2 = temporal.Raza2;
                        entidadPendiente.Raza3 = temporal.Raza3;
                        entidadPendiente.PRaza1 = temporal.PRaza1;
                        entidadPendiente.PRaza2 = temporal.PRaza2;
                        entidadPendiente.PRaza3 = temporal.PRaza3;
                        entidadPendiente.Lote = temporal.Lote;

                        entidadPendiente.Raza1Id = temporal.Raza1Id;
                        entidadPendiente.Raza2Id = temporal.Raza2Id;
                        entidadPendiente.Raza3Id = temporal.Raza3Id;
                        entidadPendiente.PRaza1Id = temporal.PRaza1Id;
                        entidadPendiente.PRaza2Id = temporal.PRaza2Id;
                        entidadPendiente.PRaza3Id = temporal.PRaza3Id;
                        entidadPendiente.OrigenBiologicoId = temporal.OrigenBiologicoId;
                        entidadPendiente.OrigenId = temporal.OrigenId;
                        entidadPendiente.CapitalizacionId = temporal.CapitalizacionId;
                        entidadPendiente.LoteId = temporal.LoteId;
                        entidadPendiente.Estado = 0;
                        // If the new object has no EntidadOrigen, it points to itself. Later reads
                        // of EntidadOrigen from this row in the main grid then resolve to the row
                        // itself.
                        if (entidadPendiente.EntidadOrigen == null)
                        {
                            entidadPendiente.EntidadOrigen = entidadPendiente;
                        }
                        // A copy is added only when listaEntidades does not already contain it and
                        // ExisteRP returns false for its RP. This is what keeps repeated inclusion
                        // from adding the same RP twice.
                        if (!listaEntidades.Contains(entidadPendiente)&& !ExisteRP(entidadPendiente.RP))
                            listaEntidades.Add(entidadPendiente);
                    }


                }
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Saves the field names of the pending grid's currently visible columns into a new
        /// columnasCargadas list, replacing any earlier one. It then leaves only the RP, birth date
        /// and sex columns visible. Columns are matched by their Name, not by FieldName.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial()
        {
            columnasCargadas = new List<string>();
            string[] vistibles = this.gvParcial.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string s in vistibles)
            {
                columnasCargadas.Add(s);
            }

            GridColumn[] columnas = this.gvParcial.Columns.ToArray();
            foreach (GridColumn c in columnas)
            {
                if (c.Name == "colRP") c.Visible = true;
                else if (c.Name == "colFechaNacimiento") c.Visible = true;
                else if (c.Name == "colSexo") c.Visible = true;
                else c.Visible = false;
            }
        }

        /// <summary>
        /// When no row is focused, the null-conditional yields null and nothing is deleted.
        /// </summary>
        private void sbEliminarParcial_Click(object sender, EventArgs e)
        {
            object entidad = null;
            entidad = ((VM_AltaMasiva)gvParcial.GetFocusedRow())?.EntidadOrigen;
            if (entidad != null)
            {
                BorrarParcial(entidad);
            }
        }
        /// <summary>
        /// Loads the row into a new entidadPrincipal so the confirmation message can show its RP.
        /// On Yes, it removes the matching entry from listaEntidadesParciales and clears the
        /// editors.
        /// </summary>
        private void BorrarParcial(object entidad)
        {
            entidadPrincipal = new Animal();
            TransferirDatosDeEntidadAEntidadPrincipal((VM_AltaMasiva)entidad);
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Quitar el animal   ( " + entidadPrincipal.RP + " ) de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (result == DialogResult.Yes)
            {
                string[] vistibles = this.gvParcial.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int fila = 0;
                bool seBorro = false;

                // fila is overwritten on every RP match, so with duplicate RPs only the last one
                // is removed. For example, with RPs A, B, A, removing A sets fila to 2.
                foreach (VM_AltaMasiva e in listaEntidadesParciales)
                {
                    string s = e.RP;
                    if (s == entidadPrincipal.RP)
                    {
                        fila = i;
                        seBorro = true;
                    }
                    i++;
                }
                if (seBorro) listaEntidadesParciales.RemoveAt(fila);
                TransferirDatosDeVMAEntidad();

                LimpiarControles();
                // The data source is set to null first, then reassigned, which forces the grid to
                // rebind to the changed list.
                gridControlParcial.DataSource = null;
                gridControlParcial.DataSource = listaEntidadesParciales;
            }
        }

        /// <summary>
        /// Any click on the pending grid enables the remove button, whether or not a row is
        /// focused.
        /// </summary>
        private void gridControlParcial_Click(object sender, EventArgs e)
        {
            object entidad = ((VM_AltaMasiva)gvParcial.GetFocusedRow())?.EntidadOrigen;
            sbEliminarParcial.Enabled = true;
        }

        private void sbGenerarCabeceraExcel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The sex checkboxes act as a pair: checking female unchecks male and shows the historical
        /// calvings field.
        /// </summary>
        private void cheHembras_Click(object sender, EventArgs e)
        {
            cheMacho.Checked = false;
            lciPartosHistoricos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Checking male unchecks female and hides the historical calvings field.
        /// </summary>
        private void cheMacho_Click(object sender, EventArgs e)
        {
            cheHembra.Checked = false;
            lciPartosHistoricos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints the results grid with the form title and an establishment header. When the
        /// establishment has no owner, propietario stays null and concatenates as empty text,
        /// giving a header like "Establecimiento: X ()".
        /// </summary>
        private void bbiImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            string propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            ReportGenerator.GenerateReport(this.gcResultadosDeBusqueda, this.lcTitulo.Text, "Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario + ")", true);
        }

        /// <summary>
        /// sbSiguiente is disabled while the import is awaited. After the first successful import,
        /// agregaRango becomes true, so later imports append to listaEntidades instead of clearing
        /// it.
        /// </summary>
        private async void bbiExcel_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                sbSiguiente.Enabled = false;
                if (agregaRango == false)
                    listaEntidades.Clear();

                await ImportarExcelSpreadSheet();

                PonerTotales();
                LimpiarControles();
                tnpDetalle.PageVisible = true;
                tnpGeneral.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                estaEditando = true;
                agregaRango = true;
                sbSiguiente.Enabled = true;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                PonerTotales();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }


        }

        /// <summary>
        /// Exports these 20 names as a spreadsheet header template named "AltaMasiva".
        /// </summary>
        private void bbiCabeceraExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> lista = new List<string>() { "Caravana", "Trazabilidad", "IdentificadorElectronico", "FechaNacimiento", "FechaIngreso",
            "Raza1","PRaza1", "Raza2", "PRaza2","Raza3","PRaza3","Origen","OrigenBiologico","Capitalizacion","Lote","Peso","Sexo","Madre","Padre","NroPartosHistoricos" };
            Negocio.Clases.Operatoria.ExportarListaAExcel(lista, "AltaMasiva");
        }

        /// <summary>
        /// Shows only rows whose CodigoValidacion is 0. listaEntidades must actually be a
        /// BindingList&lt;VM_AltaMasiva&gt;, or the cast throws.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_AltaMasiva> listaHistorica = (BindingList<VM_AltaMasiva>)listaEntidades;
                var filteredList = listaHistorica.Where(m=>m.CodigoValidacion==0);
                // The grid is bound to a lazy Where query over the list rather than to a
                // materialized list.
                this.gcResultadosDeBusqueda.DataSource = filteredList;
                PonerTotales();
            }
        }

        /// <summary>
        /// Same flow as the Excel import, using ImportarSW as the data source.
        /// </summary>
        private async void bbiSW_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                sbSiguiente.Enabled = false;
                if (agregaRango == false)
                    listaEntidades.Clear();

                await ImportarSW();

                PonerTotales();
                LimpiarControles();
                tnpDetalle.PageVisible = true;
                tnpGeneral.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                estaEditando = true;
                agregaRango = true;
                sbSiguiente.Enabled = true;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                PonerTotales();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }


        }

        /// <summary>
        /// Applies the title colour and loads listaMadres from the database. The list holds females
        /// of the current establishment whose TipoAnimalId is not 4. ToList runs the query before
        /// the context is disposed.
        /// </summary>
        private void FrmAltaMasivaAnimales_Load(object sender, EventArgs e)
        {
            lcTitulo.ForeColor = RepositorioParametros.Color1NivelMenos2;
            using (Model ctx = new Model())
            {
                listaMadres = ctx.Animales.Where(x => x.Sexo == (int)CN.tipoSexo.hembra
                && x.TipoAnimalId != 4
                && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).ToList();
            }
        }

        /// <summary>
        /// Every close of the form goes through LogicaBotonCerrar with true.
        /// </summary>
        private void FrmAltaMasivaAnimales_FormClosing(object sender, FormClosingEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// Standard dispose pattern: the components container is disposed only on an explicit
        /// dispose, not during finalization.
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
