/*
 * Records supplementary events (deworming, supplement, prophylaxis, hoof and udder, each chosen by
 * its code in sleEvento) for animals, and handles the lookup, entry and button logic of that form.
 * The user types a tag in teRP and presses Enter. BuscarAnimal resolves the tag into the shared
 * field bovino and passes it to that event's entry control. AgregarFilaPendiente then queues the
 * entry, while sbSiguienteMasivo_Click and bbiExcel_ItemClick fill the same per-event lists in
 * bulk. GuardarCarga saves every non-empty list under idCarga, and bbiBorrarCarga_ItemClick
 * deletes the whole batch. The flags agregaRango and estaEditando, set by sbAgregarRango_Click and
 * the entry paths, decide whether an import appends rows or replaces them.
 */
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DXApp.Forms.GestionAnimales;

using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Resolves the text in teRP into the shared field bovino. The identifier it compares (RP,
        /// electronic id or traceability) depends on which radio button is checked. It looks in
        /// listaAnimalesAptos first and then asks Operatoria for the animals of the current
        /// establishment. When an animal is found, it enables only the entry control of the
        /// selected event. Every event code parse uses int.Parse, so a non-numeric EditValue
        /// throws.
        /// </summary>
        private void BuscarAnimal()
        {
            String rp = null;
            // Clears the error mark left by an earlier lookup, so a stale message does not stay
            // beside a new tag.
            dxErrorProvider.SetError(teRP, "");
            rp = teRP.Text;



            // Empty text returns with no error shown, and bovino keeps whatever it held before.
            if (!String.IsNullOrEmpty(rp))
            {

                // Code 18 drives the udder control, so both the list search and the fallback
                // search below only accept females for it.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
                {
                    // Matching ignores case, so "ab12" finds an animal whose RP is "AB12". The
                    // null check runs before Equals, so animals without that identifier are
                    // skipped and cannot throw.
                    if (rbCaravana.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.RP != null && (x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == (int)CN.tipoSexo.hembra));
                    else if (rbIdentificadorElectronico.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.IdentificadorElectronico != null && (x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == (int)CN.tipoSexo.hembra));
                    else if (rbTrazabilidad.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.Trazabilidad != null && (x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == (int)CN.tipoSexo.hembra));
                }

                else
                {
                    // The other event codes accept an animal of either sex.
                    if (rbCaravana.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase));
                    else if (rbIdentificadorElectronico.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase));
                    else if (rbTrazabilidad.Checked)
                        bovino = listaAnimalesAptos.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase));
                }





                // Fallback when the in-memory list has no match. The tag goes into the first,
                // second or third argument for RP, electronic id or traceability, and the other
                // two get empty strings.
                if (bovino == null && bovino == null)
                {
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
                    {
                        // For the udder event the female code is passed as the last argument, just
                        // as the list filter above demanded a female.
                        if (rbCaravana.Checked)
                            bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                                                                                  (int)CN.tipoSexo.hembra);
                        else if (rbIdentificadorElectronico.Checked)
                            bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                                                                                   (int)CN.tipoSexo.hembra);
                        else if (rbTrazabilidad.Checked)
                            bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                                                                                    (int)CN.tipoSexo.hembra);
                    }
                    else
                    {
                        // For every other event -1 goes in the sex position, the same value
                        // BuscarAnimalConsulta passes.
                        if (rbCaravana.Checked)
                            bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                        else if (rbIdentificadorElectronico.Checked)
                            bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                        else if (rbTrazabilidad.Checked)
                            bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                    }

                }


                // Blue marks a resolved tag; teRP_CambioRP_EditValueChanged turns it black again
                // on the next edit.
                if (bovino != null)
                {
                    teRP.ForeColor = Color.Blue;

                    // Every event branch follows the same pattern: give the animal to the control,
                    // enable the control and the Add button, then focus the date if it is
                    // editable, otherwise the control's first field. The date is read-only after
                    // sbAgregarRango_Click has copied the batch date into it.
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
                    {

                        ucCargaProfilaxis.Bovino = bovino;
                        ucCargaProfilaxis.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaProfilaxis.deFecha.Enabled)
                            ucCargaProfilaxis.deFecha.Focus();
                       else ucCargaProfilaxis.EstablecerFocoEnPrimerControl();
                            
                    }

                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)
                    {

                        ucCargaDesparacitado.Bovino = bovino;
                        ucCargaDesparacitado.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaDesparacitado.deFecha.Enabled)
                            ucCargaDesparacitado.deFecha.Focus();
                        else ucCargaDesparacitado.EstablecerFocoEnPrimerControl();
                    }
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)
                    {

                        ucCargaSuplemento.Bovino = bovino;
                        ucCargaSuplemento.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaSuplemento.deFecha.Enabled)
                            ucCargaSuplemento.deFecha.Focus();
                       else ucCargaSuplemento.EstablecerFocoEnPrimerControl();
                    }
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
                    {

                        ucCargaPodal.Bovino = bovino;
                        ucCargaPodal.Enabled = true;
                        sbAgregar.Enabled = true;
                        if (ucCargaPodal.deFecha.Enabled)
                            ucCargaPodal.deFecha.Focus();
                       else ucCargaPodal.EstablecerFocoEnPrimerControl();
                    }
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
                    {
                        // The sex is checked again before the udder control accepts the animal. A
                        // non-female gets the not-found error, and focus returns to the tag box
                        // without selecting its text.
                        if (bovino.Sexo != (int)CN.tipoSexo.hembra)
                        {
                            dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                            teRP.Focus();
                        }
                        else
                        {
                            ucCargaUbre.Bovino = bovino;
                            ucCargaUbre.Enabled = true;
                            sbAgregar.Enabled = true;
                            if (ucCargaUbre.deFecha.Enabled)
                                ucCargaUbre.deFecha.Focus();
                            else ucCargaUbre.EstablecerFocoEnPrimerControl();
                        }

                    }
                    else
                    {
                        // A found animal with no event selected, or with a code outside the five
                        // handled ones, is reported as not found too.
                        dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
                else
                {
                    // The whole tag is selected, so the next tag typed or scanned replaces it.
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                    teRP.SelectAll();
                    teRP.Focus();
                }
            }

        }

        /// <summary>
        /// Looks up an animal like BuscarAnimal, but chooses the identifier from the establishment
        /// parameter CargasBusquedaPor instead of the radio buttons. It calls
        /// Operatoria.BuscarAnimalExistente with -1 and only sets bovino, with no colouring, error
        /// or control changes. It expects that parameter to exist for the current establishment,
        /// because Find returning null would throw when Valor is read.
        /// </summary>
        private void BuscarAnimalConsulta()
        {
            String rp = null;
            dxErrorProvider.SetError(teRP, "");
            rp = teRP.Text;

            if (!String.IsNullOrEmpty(rp))
            {

                // The parameter is fetched again for each comparison. Caravana puts the tag first,
                // Trazabilidad third and IdentificadorElectronico second. A value matching none of
                // them leaves bovino unchanged.
                if (Convert.ToInt32(RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == (int)Enums.TipoParametroEstablecimiento.CargasBusquedaPor && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor) == (int)Enums.CargaCondicionCorporalBusquedaPor.Caravana)
                    bovino = Operatoria.BuscarAnimalExistente(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                else if (Convert.ToInt32(RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == (int)Enums.TipoParametroEstablecimiento.CargasBusquedaPor && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor) == (int)Enums.CargaCondicionCorporalBusquedaPor.Trazabilidad)
                    bovino = Operatoria.BuscarAnimalExistente("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                else if (Convert.ToInt32(RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == (int)Enums.TipoParametroEstablecimiento.CargasBusquedaPor && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor) == (int)Enums.CargaCondicionCorporalBusquedaPor.IdentificadorElectronico)
                    bovino = Operatoria.BuscarAnimalExistente("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
            }

        }




        /// <summary>
        /// Switches the animal grid to checkbox multi-selection and subscribes to its changes, so
        /// animalesSeleccionados follows the ticked rows from the first click on.
        /// </summary>
        private void FrmCargaEventos_Load(object sender, EventArgs e)
        {
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.SelectionChanged += GridView1_SelectionChanged;
            teRP.Focus();
            teRP.SelectAll();
      
        }
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }
        /// <summary>
        /// Saves the field names of the columns visible at call time into a fresh columnasCargadas,
        /// then hides reference and id columns. Because the list is captured before hiding, it
        /// still includes the columns this method hides.
        /// </summary>
        private void InicializarEstadoDeColumnasAnimales()
        {
            columnasCargadas = new List<String>();

            String[] colummnasAOcultarArray = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (String columna in colummnasAOcultarArray)
            {
                columnasCargadas.Add(columna);
            }


            GridColumn[] columnas = gridView1.Columns.ToArray();

            foreach (GridColumn columna in columnas)
            {
                // Each named reference column is hidden by its own test. The final else pairs only
                // with the colOrigenBiologico test, so any other column whose FieldName ends in
                // "Id" (case-sensitive, so "AnimalID" would stay visible) is hidden too.
                if (columna.Name == "colEntidadOrigen")
                    columna.Visible = false;
                if (columna.Name == "colMadre")
                    columna.Visible = false;
                if (columna.Name == "colPadre")
                    columna.Visible = false;
                if (columna.Name == "colOrigen")
                    columna.Visible = false;
                if (columna.Name == "colTipoAnimal")
                    columna.Visible = false;
                if (columna.Name == "colOrigenBiologico")
                    columna.Visible = false;
                else if (columna.FieldName.EndsWith("Id"))
                    columna.Visible = false;
            }
        }



        /// <summary>
        /// Rebuilds the selection from the row handles the grid reports as selected.
        /// </summary>
        private void ShowSelection()
        {

            ArrayToString(gridView1.GetSelectedRows());
        }

        /// <summary>
        /// Fills animalesSeleccionados with the AnimalId of every row handle in arr, in the order
        /// given. The list is cleared first, so it only ever reflects the latest selection, and a
        /// null array leaves it empty. Each handle must point at a VM_Animal row, or the cast
        /// throws.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();
            if (arr != null)
            {

                foreach (int i in arr)
                {
                    // GetRow turns the visible row handle into its bound object, so the ids stay
                    // correct after sorting or filtering.
                    VM_Animal animal = (VM_Animal)gridView1.GetRow(i);

                    if (animal.AnimalId > 0)
                        animalesSeleccionados.Add(animal.AnimalId);
                    else
                        animalesSeleccionados.Add(animal.AnimalId);

                }
            }

        }

        /// <summary>
        /// Bulk "next" step. Only when bulk mode is checked does it hand off to the
        /// SiguienteMasivo_* method of the selected event. The checks are separate ifs, but one
        /// code can match only one of them. Save, the result filters and the hidden button row are
        /// set afterwards whatever the mode.
        /// </summary>
        private void sbSiguienteMasivo_Click(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");


            if (rbMasiva.Checked)
            {
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)
                {
                    SiguienteMasivo_Desparacitado();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)
                {
                    SiguienteMasivo_Suplemento();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
                {
                    SiguienteMasivo_Profilaxis();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
                {
                    SiguienteMasivo_Podal();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
                {
                    SiguienteMasivo_Ubre();
                }
            }



            // These are enabled even in individual mode, after any bulk step has run.
            sbGuardar.Enabled = true;
            rbTodos.Enabled = true;
            rbConError.Enabled = true;
            rbConAdvertencia.Enabled = true;
            // Hides the entry button row; sbAgregarRango_Click shows it again.
            OcultarfilaBotones(true);

          


        }

        /// <summary>
        /// Shows or hides row 1 of tlpContenido by its pixel height, 0 to hide and 28 to show. The
        /// row is set to Absolute both ways because in WinForms Height is ignored for AutoSize rows
        /// and read as a percentage for Percent rows.
        /// </summary>
        private void OcultarfilaBotones(bool ocultar)
        {
            if (ocultar)
            {
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
            else
            {
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 28;
            }
        }

        /// <summary>
        /// Double-clicking an animal row opens its EntidadOrigen read-only, in the female or male
        /// form chosen by Sexo. A null focused row, a null origin, or an origin that is not an
        /// Animal does nothing.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;



            VM_Animal animalSeleccionado = (VM_Animal)gridView1.GetFocusedRow();

            entidad = animalSeleccionado != null ? animalSeleccionado.EntidadOrigen : null;
            if (entidad != null)
            {
                if (entidad is Animal && ((Animal)entidad).Sexo == (int)CN.tipoSexo.hembra)
                    ConsultarAnimalHembra((Animal)entidad);
                else if (entidad is Animal)
                    ConsultarAnimalMacho((Animal)entidad);


            }
        }
        /// <summary>
        /// If an FrmCRUDHembra is already an MDI child of this form, it is brought to the front and
        /// the given animal is ignored. Otherwise a new one opens modally in Consultar mode for the
        /// current establishment.
        /// </summary>
        private void ConsultarAnimalHembra(CDatos.DataModel.Animal entidad)
        {
            Form frm = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                FrmCRUDHembra frmCRUD = new FrmCRUDHembra(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // entidad is passed by reference, so any reassignment PrepararFormulario makes
                // only touches this local parameter.
                frmCRUD.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref entidad, null);
                frmCRUD.ShowDialog();
            }
        }
        /// <summary>
        /// Male counterpart of ConsultarAnimalHembra, with the same reuse rule for an open
        /// FrmCRUDMacho.
        /// </summary>
        private void ConsultarAnimalMacho(CDatos.DataModel.Animal entidad)
        {
            Form frm = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                FrmCRUDMacho frmCRUD = new FrmCRUDMacho(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                frmCRUD.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref entidad, null);
                frmCRUD.ShowDialog();
            }
        }

        /// <summary>
        /// Any edit of the tag drops the found colour and puts all five entry controls back into
        /// EsCarga mode, before the next lookup runs.
        /// </summary>
        private void teRP_CambioRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = Color.Black;
            ucCargaDesparacitado.EsCarga = true;
            ucCargaProfilaxis.EsCarga = true;
            ucCargaSuplemento.EsCarga = true;
            ucCargaPodal.EsCarga = true;
            ucCargaUbre.EsCarga = true;
        }

        private void meNotas_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Down arrow inside an entry control queues the row, like the Add button does.
        /// </summary>
        private void ucCargaCambioRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Down))
            {
                AgregarFilaPendiente();
            }
        }

        /// <summary>
        /// Either of these filter radios re-enables the search button.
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
        /// Each identifier radio updates the label, so it names the field BuscarAnimal will
        /// compare.
        /// </summary>
        private void rbCaravana_CheckedChanged(object sender, EventArgs e)
        {
            SetearBusqueda();
        }





        private void rbTrazabilidad_CheckedChanged(object sender, EventArgs e)
        { SetearBusqueda(); }

        private void rbIdentificadorElectronico_CheckedChanged(object sender, EventArgs e)
        {
            SetearBusqueda();
        }
        /// <summary>
        /// Labels the tag box with the identifier kind now in use and returns focus to it. With no
        /// radio checked the label keeps its text.
        /// </summary>
        private void SetearBusqueda()
        {
            if (rbCaravana.Checked)
                lciRP.Text = "Caravana";
            else if (rbTrazabilidad.Checked)
                lciRP.Text = "Trazabilidad";
            else if (rbIdentificadorElectronico.Checked)
                lciRP.Text = "Id. Electrónico";

            teRP.Focus();

        }



        /// <summary>
        /// Prints the result grid of the selected event. The subtitle combines the batch date, the
        /// responsible person's text, the notes, the establishment name and its owner's name in
        /// parentheses.
        /// </summary>
        private void bbiImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            String responsable;

            String nombreEsta = null;

            // With no owner, nombreEsta stays null, and string concatenation turns it into empty
            // parentheses.
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                nombreEsta = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            responsable = "Fecha Carga: " + deFechaCarga.DateTime.ToShortDateString() + " / Responsable: " + sleResponsable.Text + "Obs: " + meNotas.Text;

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Desparacitado, "Carga de Desparacitados", responsable + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEsta + ")", true);

            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Suplemento, "Carga de Suplementos", responsable + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEsta + ")", true);

            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Profilaxis, "Carga de Profilaxis", responsable + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEsta + ")", true);

            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Ubre, "Carga de Patologías de Ubre", responsable + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEsta + ")", true);
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
            {
                ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Podal, "Carga de Patologías Podales", responsable + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEsta + ")", true);
            }



        }

        /// <summary>
        /// Imports spreadsheet rows into the list of the selected event and then shows them on the
        /// detail page. Any exception is shown in full in a message box, and the cursor is reset
        /// after the try either way.
        /// </summary>
        private async void bbiExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                try
                {
                    sbSiguiente.Enabled = false;

                    // An idCarga of zero or less means no batch is known yet. One is looked up by
                    // date, load type and establishment, so imported rows attach to an existing
                    // batch for that date if there is one.
                    if (!(idCarga > 0))
                        idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)
                    {
                        // agregaRango is true after sbAgregarRango_Click or a queued row, and then
                        // the import appends. Otherwise the list is emptied first and the import
                        // replaces it.
                        if (!agregaRango)
                            listaEntidades_Desparacitado.Clear();

                        await ImportarExcelSpreadSheet_Desparacitado();

                        LimpiarControles_Desparacitado();
                        PonerTotales_Desparacitado();
                    }

                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)
                    {
                        if (!agregaRango)
                            listaEntidades_Suplemento.Clear();

                        await ImportarExcelSpreadSheet_Suplemento();
                        LimpiarControles_Suplemento();
                        PonerTotales_Suplemento();
                    }

                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
                    {
                        if (!agregaRango)
                            listaEntidades_Profilaxis.Clear();

                        await ImportarExcelSpreadSheet_Profilaxis();
                        LimpiarControles_Profilaxis();
                        PonerTotales_Profilaxis();
                    }

                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
                    {
                        if (!agregaRango)
                            listaEntidades_Podal.Clear();

                        await ImportarExcelSpreadSheet_Podal();
                        LimpiarControles_Podal();
                        PonerTotales_Podal();
                    }

                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
                    {
                        if (!agregaRango)
                            listaEntidades_Ubre.Clear();

                        await ImportarExcelSpreadSheet_Ubre();
                        LimpiarControles_Ubre();
                        PonerTotales_Ubre();
                    }


                    // Moves the user from individual entry to the detail page, where the imported
                    // rows and totals appear.
                    tnpDetalle.PageVisible = true;
                    tnpCargaIndividual.PageVisible = false;
                    tabPane1.SelectedPage = tnpDetalle;

                   estaEditando = true;

                    // Reset so a later import replaces rows again unless a range is started once
                    // more.
                    agregaRango = false;
                    sbGuardar.Enabled = true;

                    rbConError.Enabled = true;
                    rbTodos.Enabled = true;
                    rbTodos.Checked = true;
                    rbConAdvertencia.Enabled = true;




                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    this.Enabled = true;

                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;


        }

        /// <summary>
        /// Exports an empty template listing the column headers of the selected event, named after
        /// that event. The two pathology events (18 udder, 16 hoof) carry Diagnostico where the
        /// others carry Lote. Changing the text or order of these headers changes the file users
        /// fill in.
        /// </summary>
        private void bbiCabeceraExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)
            {
                var headerValues = new List<String>
                                {
                                      "Caravana",
                                      "Trazabilidad",
                                      "IdentificadorElectronico",
                                      "Fecha",
                                      "Medicamento",
                                      "Responsable",
                                      "Accion",
                                      "Rechazo",
                                      "CondicionCorporal",
                                      "Lote",
                                      "Observaciones",

                                };

                Operatoria.ExportarListaAExcel(headerValues, "CargaDesparacitado");
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)
            {
                var headerValues = new List<String>
                                {
                                      "Caravana",
                                      "Trazabilidad",
                                       "IdentificadorElectronico",
                                      "Fecha",
                                      "Medicamento",
                                      "Responsable",
                                      "Accion",
                                      "Rechazo",     
                                      "CondicionCorporal",
                                      "Lote",
                                      "Observaciones",
                                };
                Operatoria.ExportarListaAExcel(headerValues, "CargaSuplemento");
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
            {
                var headerValues = new List<String>
                                {
                                      "Caravana",
                                      "Trazabilidad",
                                      "IdentificadorElectronico",
                                      "Fecha",
                                      "Medicamento",
                                      "Responsable",
                                      "Accion",
                                      "Rechazo",
                                      "CondicionCorporal",
                                      "Lote",
                                      "Observaciones",

                                };


                Operatoria.ExportarListaAExcel(headerValues, "CargaProfilaxis");
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
            {
                var headerValues = new List<String>
                                {
                                      "Caravana",
                                      "Trazabilidad",
                                       "IdentificadorElectronico",
                                      "Fecha",
                                      "Medicamento",
                                      "Responsable",
                                      "Accion",
                                      "Rechazo",
                                      "CondicionCorporal",
                                      "Diagnostico",
                                      "Observaciones",

                                };


                Operatoria.ExportarListaAExcel(headerValues, "CargaUbre");
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
            {
                var headerValues = new List<String>
                                {
                                      "Caravana",
                                      "Trazabilidad",
                                       "IdentificadorElectronico",
                                      "Fecha",
                                      "Medicamento",
                                      "Responsable",
                                      "Accion",
                                      "Rechazo",
                                      "CondicionCorporal",
                                      "Diagnostico",
                                      "Observaciones",

                                };


                Operatoria.ExportarListaAExcel(headerValues, "CargaPodales");
            }
        }
    

        /// <summary>
        /// Code of the selected event (6 deworming, 7 supplement, 5 prophylaxis, 16 hoof, 18
        /// udder), or 0 when none is chosen.
        /// </summary>
        private int EventoSeleccionado()
        {
            // Null or empty values give 0, which matches none of the event branches. Any other
            // non-numeric value makes int.Parse throw.
            return sleEvento.EditValue != null && sleEvento.EditValue.ToString() != "" ? int.Parse(sleEvento.EditValue.ToString()) : 0;
        }

        /// <summary>
        /// Queues the entry typed for the current RP under the selected event, when its initial
        /// validation passes, and leaves the tag box empty for the next animal.
        /// </summary>
        private void AgregarFilaPendiente()
        {
            // Set before the blank check, so even an empty attempt marks the form as being edited.
            estaEditando = true;
            // Text of only spaces returns here, before the lock-out at the end, so the mode radios
            // and import stay available.
            if (string.IsNullOrEmpty(teRP.Text.Trim())) return;
            int evento = EventoSeleccionado();
            bool agregado = true;
            // A branch only runs when its validation passes. It sets agregaRango so a later Excel
            // import appends to these rows, and it disables the control until the next lookup
            // enables it again. When validation fails, agregado is false and the tag text stays
            // for correction.
            if (evento == 6 && ValidaInicial_Desparacitado()) { agregaRango = true; CargarEnPendientes_Desparacitado(); LimpiarControles_Desparacitado(); ucCargaDesparacitado.Enabled = false; }
            else if (evento == 7 && ValidaInicial_Suplemento()) { agregaRango = true; CargarEnPendientes_Suplemento(); LimpiarControles_Suplemento(); ucCargaSuplemento.Enabled = false; }
            else if (evento == 5 && ValidaInicial_Profilaxis()) { agregaRango = true; CargarEnPendientes_Profilaxis(); LimpiarControles_Profilaxis(); ucCargaProfilaxis.Enabled = false; }
            else if (evento == 16 && ValidaInicial_Podal()) { agregaRango = true; CargarEnPendientes_Podal(); LimpiarControles_Podal(); ucCargaPodal.Enabled = false; }
            else if (evento == 18 && ValidaInicial_Ubre()) { agregaRango = true; CargarEnPendientes_Ubre(); LimpiarControles_Ubre(); ucCargaUbre.Enabled = false; }
            else agregado = false;
            if (agregado)
            {
                sbAgregar.Enabled = false;
                teRP.Text = "";
                teRP.Focus();
            }
            // From the first attempt on, switching between individual and bulk entry and importing
            // stay locked for this round.
            rbIndividual.Enabled = false;
            rbMasiva.Enabled = false;
            bbiImportar.Enabled = false;
        }

        private void sbAgregar_Click(object sender, EventArgs e)
        {
            AgregarFilaPendiente();
        }

        /// <summary>
        /// Returns to the detail page and re-enables Save.
        /// </summary>
        private void sbCerrar_Click(object sender, EventArgs e)
        {
            LimpiarControles_Desparacitado();
            LimpiarControles_Suplemento();
            LimpiarControles_Profilaxis();
            LimpiarControles_Podal();
            LimpiarControles_Ubre();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            tabPendientes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciSacarFilaGrillaParcial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Removes the focused row of the selected event's grid; with no focused row nothing
        /// happens.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object fila;
            switch (EventoSeleccionado())
            {
                case 6: fila = ((VM_CargasDesparacitado)gvResultadosDeBusqueda_Desparacitado.GetFocusedRow())?.EntidadOrigen; if (fila != null) Borrar_Desparacitado(fila); break;
                case 7: fila = ((VM_CargasSuplemento)gvResultadosDeBusqueda_Suplemento.GetFocusedRow())?.EntidadOrigen; if (fila != null) Borrar_Suplemento(fila); break;
                case 5: fila = ((VM_CargasProfilaxis)gvResultadosDeBusqueda_Profilaxis.GetFocusedRow())?.EntidadOrigen; if (fila != null) Borrar_Profilaxis(fila); break;
                case 16: fila = ((VM_CargasPodal)gvResultadosDeBusqueda_Podal.GetFocusedRow())?.EntidadOrigen; if (fila != null) Borrar_Podal(fila); break;
                case 18: fila = ((VM_CargasUbre)gvResultadosDeBusqueda_Ubre.GetFocusedRow())?.EntidadOrigen; if (fila != null) Borrar_Ubre(fila); break;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The form stays disabled behind a wait form while the lists are saved.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            // The form is disabled and the wait form shown before the await. This stops the user
            // from editing or saving again while the lists are being written.
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // The result is kept in guardado for the rest of the form; the button row is hidden
            // whether the save worked or not.
            guardado = await GuardarCarga();
            OcultarfilaBotones(true);
            // The wait form is closed before the form is re-enabled, so it is gone when control
            // returns.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }

        /// <summary>
        /// Saves every event list that holds rows, then shows only the rows without a blocking
        /// error. A failed save keeps the lists, so the save can be retried; a good one drops the
        /// cached animals and reloads the indicators.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> GuardarCarga()
        {
            // retorno starts true and is ANDed with each list's result. One failing list makes the
            // whole save report failure, but the lists after it are still attempted.
            bool retorno = true;
            int ResponsableId = 0;
            // With no responsible person chosen, 0 is sent as its id.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            int establecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            if (listaEntidades_Desparacitado.Count > 0)
            {
                // Each list must really be a BindingList of its view-model type, or the cast
                // throws InvalidCastException.
                var lista = (System.ComponentModel.BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                retorno &= await RutinasCargas.GuardarCarga_DesparacitadoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, establecimientoId, ResponsableId, meNotas.Text, lista);
                // The grid is rebound to a filtered query of the list. For example, 10 rows where
                // 2 have CodigoValidacion 1 leave 8 on screen, while the list itself keeps all 10.
                gcResultadosDeBusqueda_Desparacitado.DataSource = lista.Where(m => m.CodigoValidacion != 1);
                PonerTotales_Desparacitado();
            }
            if (listaEntidades_Suplemento.Count > 0)
            {
                var lista = (System.ComponentModel.BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                retorno &= await RutinasCargas.GuardarCarga_SuplementoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, establecimientoId, ResponsableId, meNotas.Text, lista);
                gcResultadosDeBusqueda_Suplemento.DataSource = lista.Where(m => m.CodigoValidacion != 1);
                PonerTotales_Suplemento();
            }
            if (listaEntidades_Profilaxis.Count > 0)
            {
                var lista = (System.ComponentModel.BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                retorno &= await RutinasCargas.GuardarCarga_ProfilaxisAsync(idCarga, deFechaCarga.DateTime, tipoCarga, establecimientoId, ResponsableId, meNotas.Text, lista);
                gcResultadosDeBusqueda_Profilaxis.DataSource = lista.Where(m => m.CodigoValidacion != 1);
                PonerTotales_Profilaxis();
            }
            if (listaEntidades_Podal.Count > 0)
            {
                var lista = (System.ComponentModel.BindingList<VM_CargasPodal>)listaEntidades_Podal;
                retorno &= await RutinasCargas.GuardarCarga_PodalAsync(idCarga, deFechaCarga.DateTime, tipoCarga, establecimientoId, ResponsableId, meNotas.Text, lista);
                gcResultadosDeBusqueda_Podal.DataSource = lista.Where(m => m.CodigoValidacion != 1);
                PonerTotales_Podal();
            }
            if (listaEntidades_Ubre.Count > 0)
            {
                var lista = (System.ComponentModel.BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                retorno &= await RutinasCargas.GuardarCarga_UbreAsync(idCarga, deFechaCarga.DateTime, tipoCarga, establecimientoId, ResponsableId, meNotas.Text, lista);
                gcResultadosDeBusqueda_Ubre.DataSource = lista.Where(m => m.CodigoValidacion != 1);
                PonerTotales_Ubre();
            }
            if (!retorno)
            {
                // The failure message points the user to the log and leaves the lists as they are.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
            }
            else
            {
                // After a good save, the active-animal cache is dropped first, so the indicator
                // reload reads fresh data.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }
            return retorno;
        }

        /// <summary>
        /// Starts adding more animals to the batch: the partial grids are emptied and the batch
        /// date is copied into every entry control and locked, so new rows carry that date.
        /// </summary>
        private void sbAgregarRango_Click(object sender, EventArgs e)
        {
            LimpiarControles_Desparacitado();
            LimpiarControles_Suplemento();
            LimpiarControles_Profilaxis();
            LimpiarControles_Podal();
            LimpiarControles_Ubre();
            tnpDetalle.PageVisible = false;
            tnpCargaIndividual.PageVisible = true;
            tabPane1.SelectedPage = tnpCargaIndividual;

            // Each partial list is emptied, and its grid's DataSource is set to null and then
            // back. This forces the grid to rebind to the now empty list.
            listaEntidadesParciales_Desparacitado.Clear();
            gridControlParcial_Desparacitado.DataSource = null;
            gridControlParcial_Desparacitado.DataSource = listaEntidadesParciales_Desparacitado;
            listaEntidadesParciales_Suplemento.Clear();
            gridControlParcial_Suplemento.DataSource = null;
            gridControlParcial_Suplemento.DataSource = listaEntidadesParciales_Suplemento;
            listaEntidadesParciales_Profilaxis.Clear();
            gridControlParcial_Profilaxis.DataSource = null;
            gridControlParcial_Profilaxis.DataSource = listaEntidadesParciales_Profilaxis;
            listaEntidadesParciales_Podal.Clear();
            gridControlParcial_Podal.DataSource = null;
            gridControlParcial_Podal.DataSource = listaEntidadesParciales_Podal;
            listaEntidadesParciales_Ubre.Clear();
            gridControlParcial_Ubre.DataSource = null;
            gridControlParcial_Ubre.DataSource = listaEntidadesParciales_Ubre;

            // HabilitarBotonesCarga runs before the dates are copied and the date field is locked.
            HabilitarBotonesCarga();

            ucCargaDesparacitado.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaDesparacitadoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaSuplemento.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaSuplementoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaProfilaxis.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaProfilaxisMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaPodal.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaPodalMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaUbre.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaUbreMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            // Locking the batch date keeps it equal to the date just copied into all ten entry
            // controls, individual and bulk.
            deFechaCarga.ReadOnly = true;

            // agregaRango makes the next import append. estaEditando stays false until
            // AgregarFilaPendiente queues a row.
            agregaRango = true;
            estaEditando = false;
            sbSiguiente.Visible = true;
            rbIndividual.Enabled = true;
            rbMasiva.Enabled = true;
            rbIndividual.Visible = true;
            rbMasiva.Visible = true;
            bbiImportar.Enabled = true;
            // Shows the entry button row that saving and the bulk step hide.
            OcultarfilaBotones(false);
            teRP.Enabled = true;
            teRP.Text = "";
            teRP.Focus();
        }

        /// <summary>
        /// Deletes the whole batch of the selected event, with all its events, after the user
        /// confirms. Nothing is deleted unless the batch exists.
        /// </summary>
        private async void bbiBorrarCarga_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int evento = EventoSeleccionado();
            // The load type is found through the event code. With no event (code 0) or an unknown
            // code, the method returns before asking anything.
            var tipo = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.FirstOrDefault(x => x.ValorReferencia == evento);
            if (tipo == null) return;
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            // The question is asked before idCarga is checked. With no saved batch, the user
            // confirms and then nothing is deleted, with no message.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Desea Borrar la carga de " + tipo.Descripción + " correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True) != DialogResult.Yes || !(idCarga > 0)) return;
            // The form stays disabled while the delete runs; only a failure re-enables it.
            this.Enabled = false;
            bool borrado = false;
            if (evento == 6) borrado = await EliminarEntidad_Desparacitado();
            if (evento == 7) borrado = await EliminarEntidad_Suplemento();
            if (evento == 5) borrado = await EliminarEntidad_Profilaxis();
            if (evento == 16) borrado = await EliminarEntidad_Podal();
            if (evento == 18) borrado = await EliminarEntidad_Ubre();
            // On failure an error is shown, the form is enabled again and stays open with its
            // data.
            if (!borrado)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop, DefaultBoolean.True);
                this.Enabled = true;
                return;
            }
            // After a delete the form hides, refreshes the animal cache and indicators, then
            // disposes itself, so it cannot be used again.
            this.Hide();
            AnimalCache.ClearCacheAnimalesActivos();
            await DataBases.CargarIndicadoresAnimales();
            this.Dispose();
        }

        /// <summary>
        /// Opens the animal filter (females only for udder events) and adds what it returns to
        /// the animal list, all selected.
        /// </summary>
        public void sbBuscar_Click(object sender, EventArgs e)
        {
            // Only one filter window is allowed. If one is already an MDI child, it comes to the
            // front and no search runs.
            var abierto = MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (abierto != null)
            {
                abierto.BringToFront();
                return;
            }
            var frmFiltros = new FrmFiltros();
            frmFiltros.Origen = 1;
            // Only event code 18 switches the filter to female-only entities and its female filter
            // control.
            bool soloHembras = EventoSeleccionado() == 18;
            frmFiltros.panelFiltrosDeBusqueda.TipoDeEntidad = soloHembras ? typeof(AnimalHembra) : typeof(Animal);
            frmFiltros.panelFiltrosDeBusqueda.UCFiltro = soloHembras ? "UCFiltrosSoloHembras" : "UCFiltrosAnimales";
            frmFiltros.EsHembra = soloHembras;
            // The shared filtro object is handed over, so the criteria carry over between
            // searches.
            frmFiltros.panelFiltrosDeBusqueda.Filtro = filtro;
            frmFiltros.ShowDialog();
            // Both entity lists are emptied after every dialog, whether or not a result came back.
            listEntidadesH.Clear();
            listEntidadesM.Clear();
            // A null answer from the static result leaves the animal grid untouched.
            if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
            {
                // Animals are added only if their AnimalId is not listed yet, so repeated searches
                // build up without duplicates. For example, ids 3 and 5 plus a result of 5 and 8
                // give 3, 5, 8.
                foreach (VM_Animal animal in FrmFiltros.RespuestaFiltroAnimalesCargas)
                    if (!listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                        listaAnimales.Add(animal);
                gridControl.DataSource = listaAnimales;
                EjecutarBusquedaAnimales();
                // Entry modes and import open up only once at least one animal is listed.
                if (listaAnimales.Count > 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Calls the shared close logic with true.
        /// </summary>
        private void bbNuevoSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// Delete closes the popup and clears the responsible person, which GuardarCarga then saves
        /// as 0.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var lookUp = sender as DevExpress.XtraEditors.PopupBaseEdit;
            if (e.KeyCode == Keys.Delete && lookUp != null)
            {
                lookUp.ClosePopup();
                lookUp.EditValue = null;
            }
        }

        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the notes only when the notes editor is enabled; otherwise focus
            // stays.
            if (e.KeyCode.Equals(Keys.Return) && meNotas.Enabled) meNotas.Focus();
        }

        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the tag box runs the animal lookup.
            if (e.KeyCode.Equals(Keys.Return)) BuscarAnimal();
        }
    }


}
