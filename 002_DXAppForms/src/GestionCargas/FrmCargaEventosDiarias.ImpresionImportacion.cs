/*
 * Handles the secondary actions of the daily event-load form: printing the result grid, importing
 * from a spreadsheet or from "SW", exporting an empty column template, filtering the grids by
 * validation code, opening an animal's detail from the grid, and keyboard shortcuts in the RP box.
 * The numeric value of sleEvento picks the branch, and each branch works on its own list, grid,
 * import method, cleanup method and totals method (9 with Clinica, 8 with Pesada, 14 with
 * Castracion, 10 with Descarte, 17 with Destete). Both import handlers share the form fields
 * idCarga, agregaRango and estaEditando. The RP shortcuts pass state between KeyPress, KeyUp and
 * TextChanged through the guardarEnProceso and eliminarPlus flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : RibbonForm
    {
        /// <summary>
        /// Toggles the second row (index 1) of tlpContenido. Both branches keep SizeType Absolute,
        /// so only the height changes: 0 collapses the row and 28 shows it.
        /// </summary>
        private void OcultarfilaBotones(bool ocultar)
        {
            // si queremos ocultar ponemos la fila en 0 de alto y viceversa si queremos mostrar
            if (ocultar)
            {
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
            else
            {
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 28;
            }
        }

        /// <summary>
        /// Opens the animal behind the focused grid row in read-only mode. The grid rows are
        /// VM_Animal wrappers, so the entity to open is taken from EntidadOrigen.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;

            // Obtiene la fila seleccionada del grid
            entidad = ((GestionAnimales.VM_Animal)gridView1.GetFocusedRow()).EntidadOrigen;

            if (entidad != null)
            {
                // Females open the female form. Any other Animal, whatever its Sexo, opens the
                // male form. An EntidadOrigen that is not an Animal does nothing.
                if (entidad is Animal && ((Animal)entidad).Sexo == (int)CN.tipoSexo.hembra)
                    ConsultarAnimalHembra((Animal)entidad);
                else if (entidad is Animal)
                    ConsultarAnimalMacho((Animal)entidad);
            }
        }

        /// <summary>
        /// Opens FrmCRUDHembra in Consultar mode for the current establishment. It keeps a single
        /// instance among the MDI children.
        /// </summary>
        private void ConsultarAnimalHembra(Animal entidad)
        {
            // Busca entre los child la ventana del formulario a abrir
            // Si está abierta la pone en primer plano, sino la instancia y la muestra
            var child = MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra);

            // If an FrmCRUDHembra child is already open, it is only brought forward and the method
            // returns. That window is not given this animal, so it keeps showing what it already
            // had.
            if (child != null)
            {
                child.BringToFront();
                return;
            }

            var f = new FrmCRUDHembra(RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            // entidad is this method's own parameter, so any replacement the form makes through
            // ref stays local and does not reach the grid row.
            f.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref entidad, null);

            // Opens modally. The double-click handler does not continue until the user closes the
            // window.
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as ConsultarAnimalHembra, but for FrmCRUDMacho. An already open male window is
        /// brought forward and is not given the new animal.
        /// </summary>
        private void ConsultarAnimalMacho(Animal entidad)
        {
            // Busca entre los child la ventana del formulario a abrir
            // Si está abierta la pone en primer plano, sino la instancia y la muestra
            var child = MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho);

            if (child != null)
            {
                child.BringToFront();
                return;
            }

            var f = new FrmCRUDMacho(RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            f.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref entidad, null);

            f.ShowDialog();
        }

        /// <summary>
        /// Editing the RP resets its text colour to black and sets EsCarga to true on all five
        /// event user controls, whichever event is selected.
        /// </summary>
        private void teRP_CambioRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = Color.Black;
            ucCargaClinica.EsCarga = true;
            ucCargaPesada.EsCarga = true;
            ucCargaCastracion.EsCarga = true;
            ucCargaDescarte.EsCarga = true;
            ucCargaDestete.EsCarga = true;

        }

        private void meNotas_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Down arrow in the RP-change control adds the pending row through AgregarFilaPendiente.
        /// </summary>
        private void ucCargaCambioRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Down))
            {
                AgregarFilaPendiente();
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the radio becomes checked and when it becomes unchecked,
        /// so any change of choice enables the search button.
        /// </summary>
        private void rbHembras_CheckedChanged(object sender, EventArgs e)
        {
            sbBuscar.Enabled = true;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            sbBuscar.Enabled = true;
        }

        /// <summary>
        /// Prints the grid that belongs to the selected event. The header combines load date,
        /// responsible person, notes, establishment name and owner name.
        /// </summary>
        private void bbiImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stays null when the establishment has no Propietario. String concatenation treats
            // null as empty, so the header then ends in "Nombre ()".
            string nombreEstablecimiento = null;

            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
            {
                nombreEstablecimiento = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            }

            // The date is formatted as a short date in the current culture. The header parts
            // follow in this order: date, responsible person, then notes.
            var parametrosEncabezado = "Fecha Carga: " + deFechaCarga.DateTime.ToShortDateString()
                                              + " / Responsable: " + sleResponsable.Text + "Obs: " + meNotas.Text;

            // Each branch parses EditValue on its own. A single value can match at most one of the
            // ids, and any other id prints nothing. A value that is not an integer makes int.Parse
            // throw, and this handler does not catch it.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Clinica, "Carga de Clinicas", parametrosEncabezado + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEstablecimiento + ")"
                    , true);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Castracion, "Carga de Castraciones", parametrosEncabezado + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEstablecimiento + ")"
                    , true);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Pesada, "Carga de Pesadas", parametrosEncabezado + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEstablecimiento + ")"
                    , true);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Descarte, "Carga de Descartes", parametrosEncabezado + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEstablecimiento + ")"
                    , true);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Destete, "Carga de Destetes", parametrosEncabezado + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEstablecimiento + ")"
                    , true);
            }
        }

        /// <summary>
        /// Imports rows from a spreadsheet for the selected event, then switches the form to the
        /// detail page with saving and the validation filters enabled. It is an async void event
        /// handler, so exceptions are caught here and shown in a message box.
        /// </summary>
        private async void bbiExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // sbSiguiente is not re-enabled anywhere in this handler, neither on success nor
                // on error.
                sbSiguiente.Enabled = false;        //Desactivo el boton para que no se le de click varias veces y se importe varias veces

                // A load id is looked up only while idCarga is 0 or negative. Once positive, it is
                // reused by every later import on this form.
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);


                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)   //Clinica
                {

                    // With agregaRango true, the imported rows are appended to the current list
                    // instead of replacing it.
                    if (!agregaRango)
                        listaEntidades_Clinica.Clear();

                    // Each branch awaits its import before clearing the controls and recomputing
                    // totals, so the totals include the new rows.
                    await ImportarExcelSpreadSheet_Clinica();

                    LimpiarControles_Clinica();

                    PonerTotales_Clinica();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
                {

                    if (!agregaRango)
                        listaEntidades_Pesada.Clear();

                    await ImportarExcelSpreadSheet_Pesada();

                    LimpiarControles_Pesada();

                    PonerTotales_Pesada();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
                {

                    if (!agregaRango)
                        listaEntidades_Castracion.Clear();

                    await ImportarExcelSpreadSheet_Castracion();

                    LimpiarControles_Castracion();

                    PonerTotales_Castracion();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
                {
                    if (!agregaRango)
                        listaEntidades_Descarte.Clear();

                    await ImportarExcelSpreadSheet_Descarte();

                    LimpiarControles_Descarte();

                    PonerTotales_Descarte();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
                {
                    if (!agregaRango)
                        listaEntidades_Destete.Clear();

                    await ImportarExcelSpreadSheet_Destete();

                    LimpiarControles_Destete();

                    PonerTotales_Destete();
                }

                // Reached only if no exception was thrown. On error the form stays on the current
                // page, saving stays disabled and agregaRango keeps its value.
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;

                estaEditando = true;
                // Reset after every successful import, so the next import clears the list again
                // unless agregaRango is set once more.
                agregaRango = false;
                sbGuardar.Enabled = true;

                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                // Selecting rbTodos after enabling the filters shows every imported row, whatever
                // its validation result.
                rbTodos.Checked = true;

                Cursor.Current = Cursors.Default;
                Enabled = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }

            // Also runs after the catch, so the wait cursor is cleared on the error path too.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Exports an empty template of column names for the selected event. Each list starts with
        /// Caravana, Trazabilidad, IdentificadorElectronico and Fecha and ends with Observaciones.
        /// The Clinica list has 13 columns, Castracion 8, Descarte 9, and Pesadas and Destete 10
        /// each. Any other event id exports nothing.
        /// </summary>
        private void bbiCabeceraExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)   //Clinica
            {
                List<string> propiedades = new List<string>
                {
                "Caravana","Trazabilidad","IdentificadorElectronico","Fecha","Diagnostico","Medicamento","Responsable","Accion","Rechazo"
                ,"CondicionCorporal","Peso","Lote"
                ,"Observaciones"

                };

                Negocio.Clases.Operatoria.ExportarListaAExcel(propiedades, "CargaClinica");
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
            {
                List<string> propiedades = new List<string>
                {
                    "Caravana","Trazabilidad","IdentificadorElectronico","Fecha","Medicamento","Responsable"
                    ,"CondicionCorporal","Observaciones"
                };

                Negocio.Clases.Operatoria.ExportarListaAExcel(propiedades, "CargaCastracion");
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
            {
                List<string> propiedades = new List<string>
                {
                    "Caravana","Trazabilidad","IdentificadorElectronico","Fecha","Tipo","Motivo","Responsable", "Peso","Observaciones"

                };

                Negocio.Clases.Operatoria.ExportarListaAExcel(propiedades, "CargaDescarte");
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
            {
                List<string> propiedades = new List<string>
                {
                    "Caravana","Trazabilidad","IdentificadorElectronico","Fecha","Peso","Responsable","Accion","Rechazo"
                    , "Lote", "Observaciones"

                };

                Negocio.Clases.Operatoria.ExportarListaAExcel(propiedades, "CargaPesadas");
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
            {
                List<string> propiedades = new List<string>
                {
                    "Caravana","Trazabilidad","IdentificadorElectronico","Fecha","Medicamento","Responsable","Lote","Peso"
                    ,"CondicionCorporal","Observaciones"
                };

                Negocio.Clases.Operatoria.ExportarListaAExcel(propiedades, "CargaDestete");
            }
        }

        /// <summary>
        /// Fills listaAnimalesAptos from the cache of active animals for the establishment. Value
        /// 14 keeps only males. Any other value, or a null EditValue, keeps every active animal.
        /// </summary>
        private void CargarAnimales()
        {
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
            {
                List<Animal> misAnimales = AnimalCache.TomarAnimalesActivosEstablecimiento();

                listaAnimalesAptos = misAnimales.Where(x => x.Sexo == (int)CN.tipoSexo.macho).ToList();
            }
            else
            {
                listaAnimalesAptos = AnimalCache.TomarAnimalesActivosEstablecimiento();
            }
        }

        private void deFechaCarga_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When rbCorrectos is checked, rebinds all five result grids to rows whose
        /// CodigoValidacion is 0 and recomputes each set of totals, whatever event is selected.
        /// Each list field must hold a BindingList of its view model, or the explicit cast throws.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                var _listaEntidades_Clinica = (System.ComponentModel.BindingList<VM_CargasClinica>)listaEntidades_Clinica;

                var resultados_Clinica = _listaEntidades_Clinica.Where(m => m.CodigoValidacion == 0);

                // The grid gets a LINQ sequence filtered from the list, not the list itself.
                gcResultadosDeBusqueda_Clinica.DataSource = resultados_Clinica;

                PonerTotales_Clinica();

                var _listaEntidades_Castracion = (System.ComponentModel.BindingList<VM_CargasCastracion>)listaEntidades_Castracion;

                var resultados_Castracion = _listaEntidades_Castracion.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Castracion.DataSource = resultados_Castracion;
                PonerTotales_Castracion();

                var _listaEntidades_Pesada = (System.ComponentModel.BindingList<VM_CargasPesada>)listaEntidades_Pesada;

                var resultados_Pesada = _listaEntidades_Pesada.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Pesada.DataSource = resultados_Pesada;
                PonerTotales_Pesada();

                var _listaEntidades_Descarte = (System.ComponentModel.BindingList<VM_CargasDescarte>)listaEntidades_Descarte;

                var resultados_Descarte = _listaEntidades_Descarte.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Descarte.DataSource = resultados_Descarte;
                PonerTotales_Descarte();

                var _listaEntidades_Destete = (System.ComponentModel.BindingList<VM_CargasDestete>)listaEntidades_Destete;

                var resultados_Destete = _listaEntidades_Destete.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Destete.DataSource = resultados_Destete;
                PonerTotales_Destete();

            }

        }

        /// <summary>
        /// Same flow as bbiExcel_ItemClick, but it calls the ImportarSW_ methods. There is no
        /// branch for 14, so with that value nothing is imported, yet the page switch and button
        /// enabling below still run.
        /// </summary>
        private async void bbiSW_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // As in the spreadsheet import, sbSiguiente stays disabled after this handler.
                sbSiguiente.Enabled = false;        //Desactivo el boton para que no se le de click varias veces y se importe varias veces

                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)   //Clinica
                {

                    if (!agregaRango)
                        listaEntidades_Clinica.Clear();

                    await ImportarSW_Clinica();

                    LimpiarControles_Clinica();

                    PonerTotales_Clinica();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
                {

                    if (!agregaRango)
                        listaEntidades_Pesada.Clear();

                    await ImportarSW_Pesada();

                    LimpiarControles_Pesada();

                    PonerTotales_Pesada();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
                {
                    if (!agregaRango)
                        listaEntidades_Descarte.Clear();

                    await ImportarSW_Descarte();

                    LimpiarControles_Descarte();

                    PonerTotales_Descarte();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
                {
                    if (!agregaRango)
                        listaEntidades_Destete.Clear();

                    await ImportarSW_Destete();

                    LimpiarControles_Destete();

                    PonerTotales_Destete();
                }

                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;

                estaEditando = true;
                // Resets range mode after a successful import, so the next one replaces the list
                // unless agregaRango is set again.
                agregaRango = false;
                sbGuardar.Enabled = true;

                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                rbTodos.Checked = true;

                Cursor.Current = Cursors.Default;
                Enabled = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the release of the numeric-keypad multiply key after a '*' search. It strips any
        /// trailing asterisks, selects the whole text so the next entry replaces it, and clears
        /// both flags. Setting Text here also raises TextChanged while eliminarPlus may still be
        /// true, which trims again with no further effect.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            //el guardarEnProceso esta para evitar eliminar los asteriscos de cosas que no los tengan
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// Typing '*' works as "search and add". Handled stops the character from being inserted
        /// through this keystroke. BuscarAnimal runs, and if it leaves bovino set, the add button
        /// is clicked. eliminarPlus is then raised so the next text change drops any trailing
        /// asterisks.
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
        /// Catches asterisks that reach the text by a path other than the keypad KeyUp, and clears
        /// both flags once trimmed. TrimEnd only removes asterisks at the end, so for example
        /// "12*3*" becomes "12*3".
        /// </summary>
        private void teRP_TextChanged(object sender, EventArgs e)
        {
            //los eliminar plus asegura que se limpien siempre los asteriscos de las entradas
            if (eliminarPlus)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// Enter only searches, while '*' searches and also adds the animal when one is found.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
            }
        }

        /// <summary>
        /// Clears the previous error on the date and expands short typed dates using the parsed
        /// value. Two characters, such as "15", are rewritten as "15/MM" with the parsed month.
        /// Five characters, such as "15/03", are rewritten as "15/03/yyyy" with the parsed year.
        /// Other lengths, including a full 10-character date, are left as they are.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            if (sender is DateEdit de)
            {
                if (de.EditValue is DateTime date)
                {
                    // Si se ingresaron dos números
                    if (de.Text.Length == 2)
                        de.Text = date.ToString("dd/MM");
                    else if (de.Text.Length == 5)
                        de.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// The three identifier radios only relabel the RP field to the chosen identifier and move
        /// focus to teRP, so typing can start at once.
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

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
