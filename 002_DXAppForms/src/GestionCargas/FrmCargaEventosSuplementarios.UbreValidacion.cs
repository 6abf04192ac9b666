/*
 * Drives the loading of Ubre events: it resets the form for a new individual or bulk load, checks
 * the header inputs, validates loaded rows against the database, removes rows after confirmation,
 * detects repeated RP and date pairs, and colours result rows. Its methods share the form's
 * fields: listaEntidades_Ubre (main rows), listaEntidadesParciales_Ubre (pending rows),
 * listaImportada_Ubre, columnasCargadas, entidadPrincipal_Ubre and tipoCarga. NuevaCarga_Ubre must
 * run before the other steps, because it clears the lists, creates entidadPrincipal_Ubre and sets
 * tipoCarga. ValidaCargaUbreAsync writes its results into the rows themselves, and the RowStyle
 * handler reads them back as the grid paints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos;
using Negocio.Clases;
using DXApp.Forms.Eventos.UC;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        private string rp;

        /// <summary>
        /// Stores the field names of the currently visible result columns in a new columnasCargadas
        /// list, then hides the technical columns. The snapshot is taken before any hiding, so
        /// columnasCargadas lists the columns as they were on entry.
        /// </summary>
        private void InicializarEstadoDeColumnas_Ubre()
        {
            columnasCargadas = new List<string>();

            string[] columnas = gvResultadosDeBusqueda_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var c in columnas)
            {
                columnasCargadas.Add(c);
            }

            GridColumn[] columns = gvResultadosDeBusqueda_Ubre.Columns.ToArray();

            foreach (var col in columns)
            {
                // These checks match the column's Name, not its FieldName as
                // ConfigurarColumnasGrilla_Ubre does, and each check is independent, so a column
                // is hidden if any one of them matches.
                if (col.Name == "colEstado") col.Visible = false;
                if (col.Name == "colCodigoValidacion") col.Visible = false;
                // Hides every column whose Name ends in "Id", whatever field it shows.
                if (col.Name.EndsWith("Id")) col.Visible = false;
                if (col.Name.EndsWith("colValidacion")) col.Visible = false;
                if (col.Name.EndsWith("colEntidadOrigen")) col.Visible = false;
                if (col.Name.EndsWith("colEstado")) col.Visible = false;
                if (col.Name.EndsWith("colCambioDG")) col.Visible = false;
            }
        }

        /// <summary>
        /// Also replaces columnasCargadas, so whichever of the two initialisers ran last decides
        /// its contents. NuevaCarga_Ubre calls this one.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_Ubre()
        {
            columnasCargadas = new List<string>();

            string[] columnas = gvParcial_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var c in columnas)
            {
                columnasCargadas.Add(c);
            }

            GridColumn[] columns = gvParcial_Ubre.Columns.ToArray();

            foreach (var col in columns)
            {
                // Unlike the result grid, the pending grid is set by an allow-list: only the RP,
                // diagnosis, medication and date columns stay visible, and every other column is
                // hidden, including any added later.
                if (col.Name == "colRP") col.Visible = true;
                else if (col.Name == "colDiagnostico") col.Visible = true;
                else if (col.Name == "colMedicamento") col.Visible = true;
                else if (col.Name == "colFecha") col.Visible = true;
                else col.Visible = false;
            }
        }

        /// <summary>
        /// Puts the form back into its starting state for a new Ubre load, in the mode chosen by
        /// the rbIndividual and rbMasiva radio buttons.
        /// </summary>
        private void NuevaCarga_Ubre()
        {
            InicializarListaDeEntidades();
            LimpiarControles_Ubre();
            ucCargaUbre.LimpiarControles();
            ucCargaUbreMasivo.LimpiarControles();

            idCarga = -1;
            f = new FocoControles();
            
            // Both event date editors and the load date are capped at the moment of the reset.
            // Each DateTime.Now call is evaluated separately, so the caps can differ by a few
            // ticks.
            ucCargaUbre.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaUbre.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaUbreMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaUbreMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // Both event dates start equal to the load date, which was just set to now.
            ucCargaUbre.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaUbreMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            entidadPrincipal_Ubre = null;
            EntidadOrigen_Ubre = null;

            CargarCombos();
            ConfigurarColumnasGrilla_Ubre();

            // All three pages are hidden first, so exactly one page, individual or bulk, ends up
            // visible and selected.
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


            EstablecerControlesEnSoloLectura_Ubre(false);

            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            entidadPrincipal_Ubre = new EventoUbre();
            estaEditando = false;
            agregaRango = false;

            listaEntidades_Ubre.Clear();

            flpBotones.Visible = true;
            sbSiguiente.Visible = true;

            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";


            rgpSalir.Visible = false;

            this.Text = "Carga de Patologías de Ubre";
            InicializarEstadoDeColumnasParcial_Ubre();
            listaEntidadesParciales_Ubre.Clear();
            // The load type comes from the TiposCarga row whose ValorReferencia is 9. That row
            // must exist, because the result of FirstOrDefault is used without a null check.
            using (Model bd = new Model())
            {
                var tc = bd.TiposCarga.Where(x => x.ValorReferencia == 9).FirstOrDefault();
                tipoCarga = tc.TipoCargaId;
            }


            // Selects the Ubre page in each of the four tab controls and makes it visible.
            tabEvento.SelectedTabPage = carga_Ubre;
            carga_Ubre.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


            tabEventoMasivo.SelectedTabPage = carga_UbreMasivo;
            carga_UbreMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabPendientes.SelectedTabPage = grillaParcial_Ubre;
            grillaParcial_Ubre.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabDetalle.SelectedTabPage = grillaDetalle_Ubre;
            grillaDetalle_Ubre.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        }

        /// <summary>
        /// Checks the header inputs and returns false if any check fails. It does not stop at the
        /// first failure, so every failing control gets its error, and focus ends on the last one
        /// checked.
        /// </summary>
        private bool ValidaInicial_Ubre()
        {
            bool resultado = true;
            // Only the RP error is cleared here; errors already set on the date editors are not
            // cleared by this method.
            dxErrorProvider.SetError(teRP, "");

            if (rbIndividual.Checked)
            {
                // Trimming makes an RP made only of spaces count as missing.
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    resultado = false;
                }

                // A date is treated as missing only when the value is null and the text is empty.
                if (ucCargaUbre.deFecha.EditValue == null && ucCargaUbre.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaUbre.deFecha, "Ingrese fecha de evento.");
                    ucCargaUbre.deFecha.Focus();
                    resultado = false;
                }
            }

            // An empty load date skips this check and passes.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    resultado = false;
                }
            }

            // Runs in both modes and whatever the checks above found: the bulk control always
            // receives a new EventoUbre and the current bovino.
            entidadPrincipal_Ubre = new EventoUbre();
            ucCargaUbreMasivo.EntidadPrincipal = entidadPrincipal_Ubre;
            ucCargaUbreMasivo.Bovino = bovino;

            if (rbMasiva.Checked)
            {
                if (ucCargaUbreMasivo.deFecha.EditValue == null && ucCargaUbreMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaUbreMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaUbreMasivo.deFecha.Focus();
                    resultado = false;
                }
            }

            return resultado;
        }
        private void CargarInfoEnControles_Ubre()
        {
        }

        /// <summary>
        /// Validates the rows on a worker thread with a single query. It loads the current
        /// establishment's animals with Sexo 2 whose RP, Trazabilidad or IdentificadorElectronico
        /// appears among the rows' RP values, together with their Ubres and Descartes. Each row is
        /// then matched in memory and updated in place.
        /// </summary>
        public async Task ValidaCargaUbreAsync(List<VM_CargasUbre> listaAnimales)
        {
            await Task.Run(() =>
            {
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                using (Model bd = new Model())
                {
                    var animales = bd.Animales
                        .Include(x => x.Ubres)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                    && x.Sexo == 2
                                    && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();

                    // A row's RP is tried case-insensitively against RP first, then Trazabilidad,
                    // then IdentificadorElectronico. Example: if "A12" equals animal X's
                    // Trazabilidad and animal Y's RP, Y is chosen.
                    foreach (var entidad in listaAnimales)
                    {
                        var animal = animales.FirstOrDefault(x => x.RP?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) == true)
                                     ?? animales.FirstOrDefault(x => x.Trazabilidad?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) == true)
                                     ?? animales.FirstOrDefault(x => x.IdentificadorElectronico?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) == true);

                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Ubre(entidad, animal);
                        }
                        else
                        {
                            // When no animal matches, the row is marked as an error with code 1
                            // and the resource text for a missing animal.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }

                    }
                }
            });
        }
        /// <summary>
        /// Asks for confirmation, then removes the given row from listaEntidades_Ubre and refreshes
        /// the binding. entidadPrincipal_Ubre is filled from the row before the question is shown,
        /// so it changes even when the user answers No.
        /// </summary>
        private void Borrar_Ubre(Object entidad)
        {
            entidadPrincipal_Ubre = new EventoUbre();
            TransferirDatosDeEntidadAEntidadPrincipal_Ubre((VM_CargasUbre)entidad);
            VM_CargasUbre Vm = new VM_CargasUbre();
            Vm = (VM_CargasUbre)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;

            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar el Ubre con fecha " + Vm.Fecha.ToString() + " para el Animal  " + Vm.RP + " ,Desea Continuar?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (result == DialogResult.Yes)
            {
                string[] columnas = this.gvResultadosDeBusqueda_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();

                int numFila = 0;
                int fila = 0;
                bool encontrado = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasUbre vm in listaEntidades_Ubre)
                {
                    string RP = vm.RP;
                    if (vm == Vm)
                    {
                        fila = numFila;
                        encontrado = true;
                    }
                    numFila += 1;
                }
                if (encontrado) this.listaEntidades_Ubre.RemoveAt(fila);

                listaEntidades_Ubre.ListChanged += OnListChanged;
                // The cast requires listaEntidades_Ubre to be a BindingList<VM_CargasUbre>.
                // ResetBindings then makes the bound grid redraw without the removed row.
                BindingList<VM_CargasUbre> datos = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;

                TransferirDatosDeVMAEntidad_Ubre();

                datos.ResetBindings();
                LimpiarControles_Ubre();
            }
        }

        /// <summary>
        /// Works like Borrar_Ubre, but on the pending list and its grid.
        /// </summary>
        private void BorrarParcial_Ubre(Object entidad)
        {
            entidadPrincipal_Ubre = new EventoUbre();
            TransferirDatosDeEntidadAEntidadPrincipal_Ubre((VM_CargasUbre)entidad);
            VM_CargasUbre Vm = (VM_CargasUbre)entidad;


            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;

            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de quitar el Ubre con fecha " + Vm.Fecha.ToString() + " para el Animal  " + Vm.RP + "  de los pendientes a Incluir, Desea Continuar?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (result == DialogResult.Yes)
            {
                string[] columnas = this.gvParcial_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();

                int numFila = 0;
                int fila = 0;
                bool encontrado = false;
                foreach (VM_CargasUbre vm in listaEntidadesParciales_Ubre)
                {
                    string RP = vm.RP;
                    if (vm == Vm)
                    {
                        fila = numFila;
                        encontrado = true;
                    }
                    numFila += 1;
                }

                // As in Borrar_Ubre, the confirmed pending row itself is removed.
                if (encontrado) this.listaEntidadesParciales_Ubre.RemoveAt(fila);

                TransferirDatosDeVMAEntidad_Ubre();
                LimpiarControles_Ubre();
                // Setting DataSource to null and then back to the list makes the grid reload the
                // list after the removal.
                gridControlParcial_Ubre.DataSource = null;
                gridControlParcial_Ubre.DataSource = this.listaEntidadesParciales_Ubre;

                // Once the last pending row is gone, the mode radio buttons and import are enabled
                // again.
                if (listaEntidadesParciales_Ubre.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }

            }

        }

        /// <summary>
        /// Hides the technical columns of the result grid, matched by FieldName. It only hides
        /// columns and never makes one visible again.
        /// </summary>
        private void ConfigurarColumnasGrilla_Ubre()
        {
            var columns = gvResultadosDeBusqueda_Ubre.Columns.ToArray();
            foreach (var col in columns)
            {
                if (col.FieldName == "EntidadOrigen") col.Visible = false;
                if (col.FieldName == "CodigoValidacion") col.Visible = false;
                if (col.FieldName == "Validacion") col.Visible = false;
                if (col.FieldName.EndsWith("Id")) col.Visible = false;

            }

        }

        /// <summary>
        /// Returns true when any row in the main list or the imported list has exactly this RP and
        /// date. An empty RP always gives false. The DateTime comparison includes the time, so
        /// 10:00 and 00:00 on the same day do not match. Both loops scan every row without stopping
        /// early.
        /// </summary>
        private bool ValidaBuscarEnLista_Ubre(string rp, DateTime fecha)
        {
            bool result = false;

            foreach (VM_CargasUbre vm in listaEntidades_Ubre)
            {
                if (rp != "")
                {
                    if (rp == vm.RP && fecha == vm.Fecha)
                    {
                        result = true;
                    }
                }
            }

            foreach (VM_CargasUbre vm in listaImportada_Ubre)
            {
                if (rp != "")
                {
                    if (rp == vm.RP && fecha == vm.Fecha)
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only when more than one main-list row has this RP and date. Example: a
        /// single match gives false and two matches give true, so a row that is already in the list
        /// is reported only when it has a second copy.
        /// </summary>
        private bool BuscarEnLista_Ubre(string rp, DateTime fecha)
        {
            bool result = false;
            // The list is copied into a List<T> so it can be filtered with Where.
            List<VM_CargasUbre> lista = new List<VM_CargasUbre>((IEnumerable<VM_CargasUbre>)listaEntidades_Ubre);
            List<VM_CargasUbre> listaEncontrados = new List<VM_CargasUbre>();

            listaEncontrados = lista.Where(x => x.RP == rp && x.Fecha == fecha).ToList();

            if (listaEncontrados.Count() > 1)
                result = true;

            return result;
        }

        /// <summary>
        /// Unlike BuscarEnLista_Ubre, a single matching pending row is enough to return true.
        /// </summary>
        private bool BuscarEnListaParcial_Ubre(string rp, DateTime fecha)
        {
            bool result = false;
            List<VM_CargasUbre> listaEncontrados = new List<VM_CargasUbre>();

            listaEncontrados = listaEntidadesParciales_Ubre.Where(x => x.RP == rp && x.Fecha == fecha).ToList();

            if (listaEncontrados.Count() > 0)
                result = true;

            return result;
        }

        /// <summary>
        /// Colours each data row from its ErrorValidacion display text, compared
        /// case-insensitively: "ok" is white, "insertado" is dark green, text starting with
        /// "advertencia" is light yellow, and any other non-empty text is red. Empty text keeps the
        /// default look. Negative row handles, which are not data rows, are skipped.
        /// </summary>
        private void gvResultadosDeBusqueda_Ubre_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle >= 0)
            {
                string cv = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (cv != "")
                {
                    if (cv.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (cv.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (cv.ToLower().StartsWith("advertencia"))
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
                // Estado is checked after the validation colour, so a row whose Estado is "1" is
                // always shown in gainsboro, whatever its validation result.
                string est = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (est == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }
    }
}
