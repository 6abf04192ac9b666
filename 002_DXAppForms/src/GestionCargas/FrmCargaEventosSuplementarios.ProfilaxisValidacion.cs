/*
 * Handles the prophylaxis part of the supplementary-event load form. It resets the form for a new
 * load, checks the header inputs, and matches a list of entries against the current
 * establishment's animals to mark each one. It also removes rows from the result list or the
 * pending list, and sets grid column visibility and row colors. The methods share form fields:
 * listaEntidades_Profilaxis and listaEntidadesParciales_Profilaxis back the two grids,
 * columnasCargadas records visible field names, and entidadPrincipal_Profilaxis is replaced by
 * several methods. The validation pass writes ErrorValidacion on each entry, and the row-style
 * handler reads that value back to color the result grid.
 */
using CDatos.DataModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        /// <summary>
        /// Saves the field names visible in the result grid before hiding anything, so
        /// columnasCargadas keeps the layout as it was on entry. It then hides columns by their
        /// control Name: status, validation, origin and change-flag columns, plus any column whose
        /// Name ends in "Id". Columns are only ever hidden here, never shown.
        /// </summary>
        private void InicializarEstadoDeColumnas_Profilaxis()
        {
            // columnasCargadas is the same field that
            // InicializarEstadoDeColumnasParcial_Profilaxis overwrites, so it holds the list from
            // whichever of the two methods ran last.
            columnasCargadas = new List<string>();

            var columnasVisibles = gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columnasVisible in columnasVisibles)
            {
                columnasCargadas.Add(columnasVisible);
            }

            var columnas = gvResultadosDeBusqueda_Profilaxis.Columns.ToArray();
            foreach (var columna in columnas)
            {
                if (columna.Name == "colEstado")
                    columna.Visible = false;
                if (columna.Name == "colCodigoValidacion")
                    columna.Visible = false;
                if (columna.Name.EndsWith("Id"))
                    columna.Visible = false;
                if (columna.Name.EndsWith("colValidacion"))
                    columna.Visible = false;
                if (columna.Name.EndsWith("colEntidadOrigen"))
                    columna.Visible = false;
                if (columna.Name.EndsWith("colEstado"))
                    columna.Visible = false;
                if (columna.Name.EndsWith("colCambioDG"))
                    columna.Visible = false;
            }
        }
        /// <summary>
        /// Does the same capture for the pending grid, then keeps only three columns visible by
        /// Name (colRP, colMedicamento and colFecha) and hides every other column. Unlike the
        /// result-grid version, this one sets Visible explicitly in both directions.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_Profilaxis()
        {
            columnasCargadas = new List<string>();

            var columnasVisibles = gvParcial_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columnasVisible in columnasVisibles)
            {
                columnasCargadas.Add(columnasVisible);
            }

            var columnas = gvParcial_Profilaxis.Columns.ToArray();
            foreach (var columna in columnas)
            {
                if (columna.Name == "colRP")
                    columna.Visible = true;
                else if (columna.Name == "colMedicamento")
                    columna.Visible = true;
                else if (columna.Name == "colFecha")
                    columna.Visible = true;
                else
                    columna.Visible = false;
            }
        }

        /// <summary>
        /// Resets the form to a clean prophylaxis load. It clears the controls and lists, sets date
        /// limits and defaults, and shows only the tab page that matches the Individual/Massive
        /// radio choice. It ends by leaving columnasCargadas set from the pending grid.
        /// </summary>
        private void NuevaCarga_Profilaxis()
        {
            bbiSW.Enabled = true;
            InicializarListaDeEntidades();

            LimpiarControles_Profilaxis();
            ucCargaProfilaxis.LimpiarControles();
            ucCargaProfilaxisMasivo.LimpiarControles();

            // -1 marks that no existing load is being edited.
            idCarga = -1;

            f = new Negocio.Clases.FocoControles();

            // Event dates on both user controls are capped at the current moment, so future dates
            // cannot be picked. The lower bound is left open.
            ucCargaProfilaxis.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaProfilaxis.deFecha.Properties.MinValue = DateTime.MinValue;

            ucCargaProfilaxisMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaProfilaxisMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            
            this.deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // Both event-date editors start with the same value as the load date, which was just
            // set to now.
            ucCargaProfilaxis.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaProfilaxisMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            entidadPrincipal_Profilaxis = null;
            EntidadOrigen_Profilaxis = null;

            CargarCombos();

            ConfigurarColumnasGrilla_Profilaxis();
            // All three pages are hidden first, so exactly one of the individual and massive pages
            // ends up visible and selected.
            tnpCargaIndividual.PageVisible = false;
            tnpCargaMasiva.PageVisible = false;
            tnpDetalle.PageVisible = false;

            if (rbIndividual.Checked)
            {
                tnpCargaIndividual.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaIndividual;
            }
            else
            {
                tnpCargaMasiva.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaMasiva;
            }

            EstablecerControlesEnSoloLectura_Profilaxis(false);
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            entidadPrincipal_Profilaxis = new EventoProfilaxis();
            estaEditando = false;
            agregaRango = false;

            listaEntidades_Profilaxis.Clear();

            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            rgpSalir.Visible = false;
            this.Text = "Carga de Profilaxis";

            InicializarEstadoDeColumnasParcial_Profilaxis();
            listaEntidadesParciales_Profilaxis.Clear();

            // The load type is looked up by ValorReferencia 8. This requires such a row to exist,
            // because the result of FirstOrDefault is dereferenced directly.
            using (var conexion = new CDatos.Model())
            {
                var cargVac = conexion.TiposCarga.Where(x => x.ValorReferencia == 8).FirstOrDefault();
                tipoCarga = cargVac.TipoCargaId;
            }

            tabEvento.SelectedTabPage = carga_Profilaxis;
            carga_Profilaxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabEventoMasivo.SelectedTabPage = carga_ProfilaxisMasivo;
            carga_ProfilaxisMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabPendientes.SelectedTabPage = grillaParcial_Profilaxis;
            grillaParcial_Profilaxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabDetalle.SelectedTabPage = grillaDetalle_Profilaxis;
            grillaDetalle_Profilaxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Checks the header inputs and returns false if any check fails, setting an error icon on
        /// each failing control. Every failing check calls Focus, so focus ends on the last failing
        /// control in this order: RP, individual event date, load date, massive event date.
        /// </summary>
        private bool ValidaInicial_Profilaxis()
        {
            bool todoOK = true;

            // Only the RP error is cleared at the start of each run.
            dxErrorProvider.SetError(teRP, "");

            if (rbIndividual.Checked == true)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(this.teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    todoOK = false;
                }

                // A date counts as missing only when both EditValue is null and the text is empty.
                if (ucCargaProfilaxis.deFecha.EditValue == null && ucCargaProfilaxis.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaProfilaxis.deFecha, "Ingrese fecha de evento.");
                    ucCargaProfilaxis.deFecha.Focus();
                    todoOK = false;
                }
            }
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                // When ValidarFecha returns false, the message reports that the load date is later
                // than today.
                if (!Negocio.Clases.Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    todoOK = false;
                }
            }

            // This runs on every call, whatever the validation result. It gives the massive
            // control a fresh EventoProfilaxis and the current bovino.
            entidadPrincipal_Profilaxis = new EventoProfilaxis();
            ucCargaProfilaxisMasivo.EntidadPrincipal = entidadPrincipal_Profilaxis;
            ucCargaProfilaxisMasivo.Bovino = bovino;

            if (rbMasiva.Checked == true)
            {
                if (ucCargaProfilaxisMasivo.deFecha.EditValue == null && ucCargaProfilaxisMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaProfilaxisMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaProfilaxisMasivo.deFecha.Focus();
                    todoOK = false;
                }
            }

            return todoOK;
        }

        private void CargarInfoEnControles_Profilaxis()
        {

        }

        /// <summary>
        /// Validates every entry on a worker thread and writes the results back into the same
        /// VM_CargasProfilaxis objects. The method returns no value.
        /// </summary>
        public async Task ValidaCargaProfilaxisAsync(List<VM_CargasProfilaxis> listaAnimales)
        {
            await Task.Run(() =>
            {
                var rpList = listaAnimales.Select(y => y.RP).ToList();
                using (var conexion = new CDatos.Model())
                {
                    // A single query loads the current establishment's animals that match any
                    // entry's RP, Trazabilidad or IdentificadorElectronico. Their Profilaxis and
                    // Descartes collections are included for the per-entry check.
                    var bovinos = conexion.Animales
                        .Include(x => x.Profilaxis)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId
                        && (rpList.Contains(x.RP) ||
                            rpList.Contains(x.Trazabilidad) ||
                            rpList.Contains(x.IdentificadorElectronico))).ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // The match runs in memory and ignores case. RP is tried first, then
                        // Trazabilidad, then the electronic identifier. For example, the entry
                        // "ab12" matches an animal with RP "AB12" before another animal whose
                        // Trazabilidad is "ab12".
                        var encontrado = bovinos.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                          bovinos.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                          bovinos.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));
                        if (encontrado != null)
                        {
                            // Found animals are checked by RutinasCargas.ValidaCarga_Profilaxis,
                            // which receives the entry, the animal and the establishment id.
                            RutinasCargas.ValidaCarga_Profilaxis(entidad, encontrado, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // An entry with no matching animal gets code 1 and the "Error"
                            // validation text. Its message comes from the resource key
                            // AnimalInexistente.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        #region Grilla Inferior de Profilaxis Individual
        /// <summary>
        /// Asks for confirmation and then removes the given row from the result list. After the
        /// removal it pushes the list back into the entity, refreshes the bindings and clears the
        /// input controls.
        /// </summary>
        private void Borrar_Profilaxis(object entidad)
        {
            // The principal entity is rebuilt from the row before the dialog is shown, so it
            // changes even if the user answers No.
            entidadPrincipal_Profilaxis = new EventoProfilaxis();
            TransferirDatosDeEntidadAEntidadPrincipal_Profilaxis((VM_CargasProfilaxis)entidad);

            VM_CargasProfilaxis _seleccionada = new VM_CargasProfilaxis();
            _seleccionada = (VM_CargasProfilaxis)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar el Profilaxis con fecha " + _seleccionada.Fecha + " para el Animal  "
                                                + _seleccionada.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                var columnasVisibles = gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();

                int pos = 0;
                int posParaBorrar = 0;
                bool encontrado = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasProfilaxis item in listaEntidades_Profilaxis)
                {
                    string variable = item.RP;
                    if (item == _seleccionada)
                    {
                        posParaBorrar = pos;
                        encontrado = true;
                    }
                    pos++;
                }

                if (encontrado)
                    listaEntidades_Profilaxis.RemoveAt(posParaBorrar);

                listaEntidades_Profilaxis.ListChanged += OnListChanged;

                // The cast requires listaEntidades_Profilaxis to be a BindingList at run time.
                // ResetBindings then tells the bound grid that the whole list changed.
                var listVM = (BindingList<VM_CargasProfilaxis>)(listaEntidades_Profilaxis);

                TransferirDatosDeVMAEntidad_Profilaxis();
                listVM.ResetBindings();

                LimpiarControles_Profilaxis();
            }
        }

        /// <summary>
        /// Removes a confirmed row from the pending list, which backs
        /// gridControlParcial_Profilaxis.
        /// </summary>
        private void BorrarParcial_Profilaxis(object entidad)
        {
            entidadPrincipal_Profilaxis = new EventoProfilaxis();
            TransferirDatosDeEntidadAEntidadPrincipal_Profilaxis((VM_CargasProfilaxis)entidad);

            VM_CargasProfilaxis _seleccionada = new VM_CargasProfilaxis();
            _seleccionada = (VM_CargasProfilaxis)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de quitar el Profilaxis con fecha " + _seleccionada.Fecha + " para el Animal  "
                                                + _seleccionada.RP + "  de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                var columnasVisibles = gvParcial_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();

                int pos = 0;
                int posParaBorrar = 0;
                bool encontrado = false;
                // As in Borrar_Profilaxis, the confirmed pending row itself is removed.
                foreach (VM_CargasProfilaxis item in listaEntidadesParciales_Profilaxis)
                {
                    string variable = item.RP;
                    if (item == _seleccionada)
                    {
                        posParaBorrar = pos;
                        encontrado = true;
                    }
                    pos++;
                }

                if (encontrado)
                    listaEntidadesParciales_Profilaxis.RemoveAt(posParaBorrar);

                TransferirDatosDeVMAEntidad_Profilaxis();

                LimpiarControles_Profilaxis();
                // Clearing the DataSource and setting it again makes the grid re-read the list
                // after the removal.
                gridControlParcial_Profilaxis.DataSource = null;
                gridControlParcial_Profilaxis.DataSource = listaEntidadesParciales_Profilaxis;
                // When no pending rows are left, the individual and massive choices and the import
                // button are enabled again.
                if (listaEntidadesParciales_Profilaxis.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }
            }
        }


        #endregion Grilla Inferior de Profilaxis Individual

        #region Eventos del Grid de Profilaxis

        /// <summary>
        /// Configurar las columnas que se mostrarán en la grilla de Resultados de Búsqueda
        /// </summary>
        private void ConfigurarColumnasGrilla_Profilaxis()
        {
            // Hides columns by FieldName rather than by control Name: origin, validation code,
            // validation text and any field ending in "Id". Columns that are already hidden stay
            // hidden.
            var columnas = gvResultadosDeBusqueda_Profilaxis.Columns.ToArray();
            foreach (var columna in columnas)
            {
                if (columna.FieldName == "EntidadOrigen")
                    columna.Visible = false;
                else if (columna.FieldName == "CodigoValidacion")
                    columna.Visible = false;
                else if (columna.FieldName == "Validacion")
                    columna.Visible = false;
                else if (columna.FieldName.EndsWith("Id"))
                    columna.Visible = false;
            }
        }

        /// <summary>
        /// Returns true when the result list or the imported list holds an entry with the same RP
        /// and exactly the same DateTime, time of day included. The RP comparison is
        /// case-sensitive.
        /// </summary>
        private bool ValidaBuscarEnLista_Profilaxis(string rp, DateTime fecha)
        {
            bool encontrado = false;
            foreach (VM_CargasProfilaxis item in listaEntidades_Profilaxis)
            {
                // An empty RP never counts as a match. The loops do not stop early, so the result
                // is true if any entry matches.
                if (rp!="")
                {
                    if (rp == item.RP && fecha== item.Fecha)
                    {
                        encontrado = true;
                    }
                }
            }
            foreach (VM_CargasProfilaxis item in listaImportada_Profilaxis)
            {
                if (rp !="")
                {
                    if (rp == item.RP && fecha==item.Fecha)
                    {
                        encontrado = true;
                    }
                }
            }
            return encontrado;
        }
        /// <summary>
        /// Returns true only when two or more rows in the result list share the RP and date. With
        /// one match it returns false, and with two it returns true.
        /// </summary>
        private bool BuscarEnLista_Profilaxis(string rp, DateTime fecha)
        {
            bool encontrado = false;
            List<VM_CargasProfilaxis> _resultado = new List<VM_CargasProfilaxis>((BindingList<VM_CargasProfilaxis>)(listaEntidades_Profilaxis));
            List<VM_CargasProfilaxis> resultado = new List<VM_CargasProfilaxis>();

            resultado = _resultado.Where(x => x.RP == rp && x.Fecha ==fecha).ToList();
            if (resultado.Count() > 1)
                encontrado = true;

            return encontrado;
        }

        /// <summary>
        /// In the pending list, a single row with the same RP and date is enough to return true.
        /// </summary>
        private bool BuscarEnListaParcial_Profilaxis(string rp, DateTime fecha)
        {
            bool encontrado = false;

            List<VM_CargasProfilaxis> resultado = new List<VM_CargasProfilaxis>();
            resultado = listaEntidadesParciales_Profilaxis.Where(x => x.RP == rp && x.Fecha ==fecha).ToList();
            if (resultado.Count() > 0)
                encontrado = true;

            return encontrado;
        }

        /// <summary>
        /// Colors each data row from the display text of its ErrorValidacion cell, ignoring case.
        /// </summary>
        private void gvResultadosDeBusqueda_Profilaxis_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Negative row handles are skipped, so only data rows are styled.
            if (e.RowHandle >= 0)
            {
                string valor = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["ErrorValidacion"]);

                // An empty ErrorValidacion keeps the default look. "ok" gives white, "insertado"
                // gives dark green, text starting with "advertencia" gives light yellow, and any
                // other text gives red.
                if (valor != "")
                {
                    if (valor.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (valor.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if(valor.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }

                // This check runs after the validation colors, so an Estado of "1" overrides them
                // with gray.
                string estado = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Estado"]);
                if(estado=="1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }
        #endregion Eventos del Grid #1

    }
}
