/*
 * Drives the lot-change load on this form: NuevaCarga_CambioLote resets shared state and date
 * limits, ValidaInicial_CambioLote checks the individual or mass entry, and
 * SiguienteMasivo_CambioLote moves a mass selection into the detail page.
 * ValidaCargaCambioLoteAsync checks entered rows against the database on a background thread and
 * writes the outcome onto each row. The delete methods remove rows from the main list
 * (listaEntidades_CambioLote) or the pending list (listaEntidadesParciales_CambioLote) after a
 * confirmation dialog. The search helpers find rows sharing an RP and date, and the row-style
 * handler colours result rows from their validation text. The methods share the form's lists,
 * entidadPrincipal_CambioLote, columnasCargadas and the estaEditando/agregaRango flags, so
 * NuevaCarga_CambioLote has to run before the others.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DXApp.Forms.Eventos.UC;
using Negocio.Clases;
using DevExpress.XtraBars.Ribbon;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : RibbonForm
    {
        #region Estado Controles Columnas
        /// <summary>
        /// Saves the result grid's currently visible field names, then hides two columns. Columns
        /// are matched by Name, not by FieldName as in ConfigurarColumnasGrilla_CambioLote.
        /// </summary>
        private void InicializarEstadoDeColumnas_CambioLote()
        {
            // columnasCargadas is replaced, not appended to. It is shared with the pending-grid
            // version below, so whichever of the two runs last decides its contents.
            columnasCargadas = new List<string>();
            //Guardando en la lista el estado o columnas que quedaron al cerrar la ventana
            foreach (string nombreColumna in gvResultadosDeBusqueda_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray())
            {
                columnasCargadas.Add(nombreColumna);
            }
            // ToArray works on a snapshot, so changing Visible inside the loop does not change the
            // collection being enumerated.
            foreach (GridColumn column in gvResultadosDeBusqueda_CambioLote.Columns.ToArray())
            {
                //Ocultando Columnas que no se ven
                if (column.Name == "colEstado") column.Visible = false;
                if (column.Name == "colCodigoValidacion") column.Visible = false;
            }
        }
        /// <summary>
        /// Saves the pending grid's visible field names, then leaves exactly four columns visible
        /// (by Name) and hides every other column, including any added later.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_CambioLote()
        {
            columnasCargadas = new List<string>();
            //Guardando en la lista el estado o columnas que quedaron al cerrar la ventana
            foreach (string nombreColumna in gvParcial_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray())
            {
                columnasCargadas.Add(nombreColumna);
            }
            foreach (GridColumn column in gvParcial_CambioLote.Columns.ToArray())
            {
                if (column.Name == "colRP") column.Visible = true;
                else if (column.Name == "colLoteAnterior") column.Visible = true;
                else if (column.Name == "colLoteNuevo") column.Visible = true;
                else if (column.Name == "colFecha") column.Visible = true;
                else column.Visible = false;
            }
        }
        #endregion Estado Controles Columnas

        #region Carga Masiva
        /// <summary>
        /// Does nothing at all when the top load date is empty: no error is shown and the page does
        /// not change.
        /// </summary>
        private void SiguienteMasivo_CambioLote()
        {
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    // On a rejected date the mass tab stays selected, so the user stays on the
                    // entry page with the error shown.
                    tabEventoMasivo.SelectedTabPage = carga_CambioLoteMasivo;
                }
                else
                {
                    // When agregaRango is set, the newly selected animals are appended to the
                    // existing rows instead of replacing them. The flag is cleared further down,
                    // so it only affects one call.
                    if (!agregaRango)
                        listaEntidades_CambioLote.Clear();
                    IncluirAnimalesSeleccionados_CambioLote();

                    tnpDetalle.PageVisible = true;
                    tnpCargaIndividual.PageVisible = false;
                    tnpCargaMasiva.PageVisible = false;
                    tabPane1.SelectedPage = tnpDetalle;
                    // The filter radios are disabled while the detail page is showing the freshly
                    // loaded rows.
                    rbTodos.Enabled = false;
                    rbConError.Enabled = false;

                    estaEditando = true;
                    agregaRango = false;
                    listaEntidadesParciales_CambioLote.Clear();
                    // Assigning null and then the same list forces the grid to drop and rebuild
                    // its binding, so the now-empty pending list actually appears empty.
                    gridControlParcial_CambioLote.DataSource = null;
                    gridControlParcial_CambioLote.DataSource = listaEntidadesParciales_CambioLote;
                    PonerTotales_CambioLote();
                }
            }
        }
        #endregion Carga Masiva

        #region NuevaCarga
        /// <summary>
        /// Clears lists and controls, reloads combos, applies date limits, and shows only the entry
        /// page that matches the individual or mass radio. It also resolves tipoCarga from the
        /// database.
        /// </summary>
        private void NuevaCarga_CambioLote()
        {
            InicializarListaDeEntidades();
            LimpiarControles_CambioLote();
            ucCargaCambioLote.LimpiarControles();
            ucCargaCambioLoteMasivo.LimpiarControles();

            idCarga = -1;
            f = new FocoControles();
            
            //TabPane1
            ucCargaCambioLote.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaCambioLote.deFecha.Properties.MinValue = DateTime.MinValue;

            ucCargaCambioLoteMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaCambioLoteMasivo.deFecha.Properties.MinValue = DateTime.MinValue;

            //UCTop
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;

            // Both entry controls start with the same event date as the top load date.
            ucCargaCambioLote.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaCambioLoteMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            entidadPrincipal_CambioLote = null;
            EntidadOrigen_CambioLote = null;

            CargarCombos();
            ConfigurarColumnasGrilla_CambioLote();

            // All three pages are hidden first; then only the entry page for the chosen mode is
            // shown. The detail page stays hidden until SiguienteMasivo_CambioLote shows it.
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
            EstablecerControlesEnSoloLectura_CambioLote(false);
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // entidadPrincipal_CambioLote was nulled above and gets a fresh, empty instance here,
            // after the combos and grid columns are configured.
            entidadPrincipal_CambioLote = new EventoCambioLote();
            estaEditando = false;
            agregaRango = false;
            listaEntidades_CambioLote.Clear();
            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            rgpSalir.Visible = false;
            InicializarEstadoDeColumnasParcial_CambioLote();
            listaEntidadesParciales_CambioLote.Clear();
            // Needs a TiposCarga row whose ValorReferencia is 4. The first such row supplies
            // tipoCarga, and tci is read without a null check.
            using (Model context = new Model())
            {
                TipoCarga tci = context.TiposCarga.Where (x => x.ValorReferencia == 4).FirstOrDefault ();
                tipoCarga = tci.TipoCargaId;
            }
            // Selects the lot-change page in each of the four tab groups and forces it visible,
            // whatever another event type left selected.
            tabEvento.SelectedTabPage = carga_CambioLote;
            carga_CambioLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabEventoMasivo.SelectedTabPage = carga_CambioLoteMasivo;
            carga_CambioLoteMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabPendientes.SelectedTabPage = grillaParcial_CambioLote;
            grillaParcial_CambioLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabDetalle.SelectedTabPage = grillaDetalle_CambioLote;
            grillaDetalle_CambioLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        #endregion NuevaCarga

        #region ValidaInicial
        /// <summary>
        /// Runs every check instead of stopping at the first failure, so all errors are marked at
        /// once. Because each failure calls Focus, focus ends up on the last control that failed.
        /// </summary>
        private bool ValidaInicial_CambioLote()
        {
            bool r = true;
            //---Individual
            if (rbIndividual.Checked)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    r = false;
                }
                // A field is flagged only when EditValue is null and its text is also empty. A
                // control with text but no parsed value passes.
                if (ucCargaCambioLote.deFecha.EditValue == null && ucCargaCambioLote.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioLote.deFecha, "Ingrese fecha de evento.");
                    ucCargaCambioLote.deFecha.Focus();
                    r = false;
                }
                if (ucCargaCambioLote.sleLote.EditValue == null && ucCargaCambioLote.sleLote.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioLote.sleLote, "Ingrese lote destino.");
                    ucCargaCambioLote.sleLote.Focus();
                    r = false;
                }
            }
            //---Top
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    r = false;
                }
            }
            //---Masiva
            entidadPrincipal_CambioLote = new EventoCambioLote();
            ucCargaCambioLoteMasivo.EntidadPrincipal = entidadPrincipal_CambioLote;
            ucCargaCambioLoteMasivo.Bovino = bovino;

            if (rbMasiva.Checked)
            {
                if (ucCargaCambioLoteMasivo.deFecha.EditValue == null && ucCargaCambioLoteMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioLoteMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaCambioLoteMasivo.deFecha.Focus();
                    r = false;
                }
                if (ucCargaCambioLoteMasivo.sleLote.EditValue == null && ucCargaCambioLoteMasivo.sleLote.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioLoteMasivo.sleLote, "Ingrese lote destino.");
                    ucCargaCambioLoteMasivo.sleLote.Focus();
                    r = false;
                }
            }
            return r;
        }
        #endregion ValidaInicial

        #region ValidaCarga
        public async Task ValidaCargaCambioLoteAsync(List<VM_CargasCambioLote> listaAnimales)
        {
            // All the work runs on a thread-pool thread and edits the passed rows in place.
            // Callers must await the task before reading ErrorValidacion, CodigoValidacion or
            // Validacion.
            await Task.Run(() =>
            {
                // The text the user entered as RP may be a tag, a trace number or an electronic
                // id, so one list feeds all three Contains filters.
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                using (Model context = new Model())
                {
                    // A single query loads every candidate animal of the current establishment,
                    // with its CambiosLote and Descartes included, instead of one query per row.
                    var animalesParaValidar = context.Animales
                        .Include(x => x.CambiosLote)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                    (rpList.Contains(x.RP) ||
                                    rpList.Contains(x.Trazabilidad) ||
                                    rpList.Contains(x.IdentificadorElectronico))
                        ).ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Matching happens in memory and ignores case, with RP tried first, then
                        // Trazabilidad, then IdentificadorElectronico. For example, entry "ab12"
                        // matches an animal whose Trazabilidad is "AB12" only when no animal has
                        // RP "ab12".
                        var animal = animalesParaValidar.FirstOrDefault(x=> x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                            animalesParaValidar.FirstOrDefault(x=> x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                            animalesParaValidar.FirstOrDefault(x=> x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animal != null)
                        {
                            // The matched animal and the current establishment id are passed to
                            // the shared lot-change validation routine for this row.
                            RutinasCargas.ValidaCarga_CambioLote(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // Rows with no matching animal in this establishment are marked as
                            // errors with code 1.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }
        #endregion ValidaCarga

        #region Evento
        /// <summary>
        /// Loads the chosen row into a fresh entidadPrincipal_CambioLote, asks for confirmation,
        /// and on Yes removes one row with the same RP from the main list.
        /// </summary>
        private void Borrar_CambioLote(object entidad)
        {
            entidadPrincipal_CambioLote = new EventoCambioLote();
            TransferirDatosDeEntidadAEntidadPrincipal_CambioLote(((VM_CargasCambioLote)entidad));

            VM_CargasCambioLote e = new VM_CargasCambioLote();
            e = (VM_CargasCambioLote)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar el CambioLote con fecha "
                                                                        + e.Fecha.ToString() +
                                                                        " para el Animal  " +
                                                                        e.RP +
                                                                        " ,Desea Continuar?",
                                                                        this.Text,
                                                                        MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Question,
                                                                        DevExpress.Utils.DefaultBoolean.True);
            if (r == DialogResult.Yes)
            {
                string[] nombreColumnas = gvResultadosDeBusqueda_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray();

                // Removal is by RP, and the loop keeps overwriting itemAEliminar, so the last
                // matching row is removed. For rows [A, B, A] and e.RP A, itemAEliminar ends at 2
                // and only the third row goes.
                int cont = 0;
                int itemAEliminar = 0;
                bool eliminar = false;
                foreach (VM_CargasCambioLote vd in listaEntidades_CambioLote)
                {
                    string rp = vd.RP;
                    if (rp == e.RP)
                    {
                        itemAEliminar = cont;
                        eliminar = true;
                    }
                    cont++;
                }
                if (eliminar)
                    listaEntidades_CambioLote.RemoveAt(itemAEliminar);
                listaEntidades_CambioLote.ListChanged += OnListChanged;
                // The cast needs listaEntidades_CambioLote to be a BindingList at runtime.
                // ResetBindings then makes every bound grid re-read the list after the removal.
                BindingList<VM_CargasCambioLote> p = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;

                TransferirDatosDeVMAEntidad_CambioLote();
                p.ResetBindings();
                LimpiarControles_CambioLote();
            }
        }
        /// <summary>
        /// Same confirmation flow as Borrar_CambioLote, but for the pending list. The row is
        /// removed by reference instead of by RP.
        /// </summary>
        private void BorrarParcial_CambioLote(object entidad)
        {
            entidadPrincipal_CambioLote = new EventoCambioLote();
            TransferirDatosDeEntidadAEntidadPrincipal_CambioLote(((VM_CargasCambioLote)entidad));

            VM_CargasCambioLote e = new VM_CargasCambioLote();
            e = (VM_CargasCambioLote)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de quitar el CambioLote con fecha "
                                                                        + e.Fecha.ToString() +
                                                                        " para el Animal  " +
                                                                        e.RP +
                                                                        "  de los pendientes a Incluir, Desea Continuar?",
                                                                        this.Text,
                                                                        MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Question,
                                                                        DevExpress.Utils.DefaultBoolean.True);
            if (r == DialogResult.Yes)
            {
                string[] nombreColumnas = gvParcial_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray();

                int cont = 0;
                int itemAEliminar = 0;
                bool eliminar = false;
                // The confirmed pending row itself is removed, even when several pending rows
                // share its RP.
                foreach (VM_CargasCambioLote vd in listaEntidadesParciales_CambioLote)
                {
                    string rp = vd.RP;
                    if (vd == e)
                    {
                        itemAEliminar = cont;
                        eliminar = true;
                    }
                    cont++;
                }
                if (eliminar)
                    listaEntidadesParciales_CambioLote.RemoveAt(itemAEliminar);
                TransferirDatosDeVMAEntidad_CambioLote();
                LimpiarControles_CambioLote();
                // Rebinding through null refreshes the pending grid, since the data source is the
                // same list object.
                gridControlParcial_CambioLote.DataSource = null;
                gridControlParcial_CambioLote.DataSource = listaEntidadesParciales_CambioLote;
                // Once nothing is pending, the individual/mass choice is unlocked again.
                if (listaEntidadesParciales_CambioLote.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Hides internal fields of the result grid by FieldName, including every field whose name
        /// ends in "Id". For example, "AnimalId" is hidden but "Identificador" is not, because it
        /// only starts with "Id".
        /// </summary>
        private void ConfigurarColumnasGrilla_CambioLote()
        {
            GridColumn[] cols = gvResultadosDeBusqueda_CambioLote.Columns.ToArray();
            foreach (GridColumn column in cols)
            {
                if (column.FieldName == "EntidadOrigen") column.Visible = false;
                else if (column.FieldName == "CodigoValidacion") column.Visible = false;
                else if (column.FieldName == "Validacion") column.Visible = false;
                else if (column.FieldName.EndsWith("Id")) column.Visible = false;
            }
        }
        #endregion Evento

        #region FuncionesGenerales
        /// <summary>
        /// Returns true as soon as the main list or the imported list has a row with the same RP
        /// and exactly the same DateTime, time part included. RP comparison is case-sensitive.
        /// </summary>
        private bool ValidaBuscarEnLista_CambioLote(string rp, DateTime fecha)
        {
            bool r = false;
            foreach (VM_CargasCambioLote vd in listaEntidades_CambioLote)
            {
                // An empty RP never matches, so the method returns false for it even if rows with
                // empty RP exist.
                if (rp != "")
                {
                    if (rp == vd.RP && fecha == vd.Fecha) //Busqueda por caravana
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasCambioLote vd in listaImportada_CambioLote)
            {
                if (rp != "")
                {
                    if (rp == vd.RP && fecha == vd.Fecha) //Busqueda por caravana
                    {
                        return true;
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// Unlike the check above, this counts matches in the main list only and returns true only
        /// for two or more. A single row with this RP and date returns false; two such rows return
        /// true.
        /// </summary>
        private bool BuscarEnLista_CambioLote(string rp, DateTime fecha)
        {
            bool r = false;
            // Works on a copy of the bound list, so the filtering does not enumerate the grid's
            // data source directly.
            List<VM_CargasCambioLote> entidadesOrdenadas = new List<VM_CargasCambioLote>((IEnumerable<VM_CargasCambioLote>)listaEntidades_CambioLote);
            List<VM_CargasCambioLote> entidadesFiltradas = new List<VM_CargasCambioLote>();
            entidadesFiltradas = entidadesOrdenadas.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (entidadesFiltradas.Count() > 1) r = true;
            return r;
        }

        /// <summary>
        /// For the pending list, a single row with the same RP and exact date is enough to return
        /// true.
        /// </summary>
        private bool BuscarEnListaParcial_CambioLote(string rp, DateTime fecha)
        {
            bool r = false;
            List<VM_CargasCambioLote> entidadesFiltradas = new List<VM_CargasCambioLote>();
            entidadesFiltradas = listaEntidadesParciales_CambioLote.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (entidadesFiltradas.Count() > 0) r = true;
            return r;
        }
        #endregion FuncionesGenerales

        #region gvResultadosDeBusqueda_RowStyle
        /// <summary>
        /// Colours result rows from the displayed ErrorValidacion text, ignoring case, then applies
        /// the Estado override. HighPriority keeps these colours over the grid's other row
        /// appearances.
        /// </summary>
        private void gvResultadosDeBusqueda_CambioLote_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles, such as group rows, are left with their default appearance.
            if (e.RowHandle >= 0)
            {
                string filterInfo = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                // An empty validation text leaves the row uncoloured by this block. Only "ok",
                // "insertado" and text starting with "advertencia" get their own colours.
                if (filterInfo != "")
                {
                    if (filterInfo.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (filterInfo.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (filterInfo.ToLower().StartsWith("advertencia"))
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
                // This check runs after the validation colours, so a row whose Estado displays "1"
                // ends up grey whatever its validation text.
                string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }
        #endregion
    }

}
