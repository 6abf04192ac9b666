/*
 * Implements the establishment-change event for a cattle load form: building grid rows from stored
 * events, validating manual and imported entries, and managing the pending and final lists.
 * NuevaCarga_CambioEstablecimiento resets the form and picks the individual or bulk page.
 * ValidaInicial_CambioEstablecimiento checks the input, and SiguienteMasivo_CambioEstablecimiento
 * moves the selected animals to the detail page. Rows then live in
 * listaEntidadesParciales_CambioEstablecimiento (pending) and listaEntidades_CambioEstablecimiento
 * (bound to the result grid); both delete methods edit those lists and rebind the grids. Form-wide
 * fields such as bovino, columnasCargadas, estaEditando and agregaRango are shared with the other
 * partial files, so the order of calls decides which value each method sees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System.Data.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region CambioEstablecimiento

        /// <summary>
        /// Copies into the view model only the fields whose names appear in columnasACargar, so the
        /// same method fills rows for grids with different visible columns. For example, with
        /// columnasACargar = {"Fecha", "RP"}, only Fecha is copied and RP is looked up, and every
        /// other property keeps its current value. RP is not stored on the event: it comes from the
        /// Animales table using AnimalId. The responsible person's name comes from the cached
        /// RepositorioParametros.Responsables list rather than a query.
        /// </summary>
        private void LlenarVM_CambioEstablecimiento(VM_CargasCambioEstablecimiento vm, EventoCambioEstablecimiento entidadOrigen, string[] columnasACargar)
        {
            try
            {
                if (columnasACargar.Contains("Fecha")) { vm.Fecha = entidadOrigen.Fecha; }

                if (columnasACargar.Contains("AnimalId")) { vm.AnimalId = entidadOrigen.AnimalId; }
                if (columnasACargar.Contains("AnimalId")) { vm.AnimalId = entidadOrigen.AnimalId; }
                if (columnasACargar.Contains("Peso")) { vm.Peso = entidadOrigen.Peso; }
                if (columnasACargar.Contains("RPNuevo")) { vm.RPNuevo = entidadOrigen.RPNuevo; }

                // The lookup goes through the form-wide bovino field, so a call that fills RP also
                // changes bovino, which other methods in the form read.
                if (columnasACargar.Contains("RP"))
                {
                    string rp = null;
                    using (Model ctx = new Model())
                    {
                        if (entidadOrigen.AnimalId > 0)
                            bovino = ctx.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }

                    if (bovino != null) rp = bovino.RP;
                    vm.RP = rp;
                }

                if (columnasACargar.Contains("Observaciones")) { vm.Observaciones = entidadOrigen.Observaciones; }

                // CodigoValidacion is cast to int because the view model holds it as int, unlike
                // the event type.
                if (columnasACargar.Contains("CodigoValidacion")) { vm.CodigoValidacion = (int)entidadOrigen.CodigoValidacion; }
                if (columnasACargar.Contains("ErrorValidacion")) { vm.ErrorValidacion = entidadOrigen.ErrorValidacion; }

                if (columnasACargar.Contains("ResponsableId"))
                {
                    // A ResponsableId of zero or less means no responsible person, and in that
                    // case vm.Responsable is left unchanged.
                    if (entidadOrigen.ResponsableId > 0)
                    {
                        Responsable responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsable.Nombre;
                    }
                }
                // EntidadOrigen is set only on the first fill, so later calls that refresh columns
                // keep the original link to the stored event.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void gvParcial_CambioEstablecimiento_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        private void gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        private void gcResultadosDeBusqueda_CambioEstablecimiento_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_CambioEstablecimiento.RowCount > 0)
            {
                object entidad = (VM_CargasCambioEstablecimiento)gvResultadosDeBusqueda_CambioEstablecimiento.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = ((VM_CargasCambioEstablecimiento)gvResultadosDeBusqueda_CambioEstablecimiento.GetFocusedRow()).EntidadOrigen;
                }
            }
        }
        /// <summary>
        /// On double-click, the row's RP is put into teRP before BuscarAnimalConsulta runs, and
        /// ConsultarRegistro then receives the form-wide bovino field. The null-conditional returns
        /// null when no row is focused, so a double-click on an empty grid does nothing.
        /// </summary>
        private void gcResultadosDeBusqueda_CambioEstablecimiento_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            entidad = ((VM_CargasCambioEstablecimiento)gvResultadosDeBusqueda_CambioEstablecimiento.GetFocusedRow())?.EntidadOrigen;

            if (entidad != null)
            {
                VM_CargasCambioEstablecimiento unaEntidad = (VM_CargasCambioEstablecimiento)entidad;
                teRP.Text = unaEntidad.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }

        private void gvResultadosDeBusqueda_CambioEstablecimiento_ColumnPositionChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Captures the result grid's visible field names into the shared columnasCargadas list,
        /// then hides the state and validation-code columns. The list is built before the hiding,
        /// so if those two columns were visible their field names stay in it.
        /// </summary>
        private void InicializarEstadoDeColumnas_CambioEstablecimiento()
        {
            columnasCargadas = new List<string>();
            String[] nombresColumnasVisibles = gvResultadosDeBusqueda_CambioEstablecimiento.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string item in nombresColumnasVisibles)
            {
                columnasCargadas.Add(item);
            }

            // The columns are matched by control Name (colEstado and colCodigoValidacion), not by
            // FieldName.
            var columnas = gvResultadosDeBusqueda_CambioEstablecimiento.Columns.ToArray();

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in columnas)
            {
                if (item.Name == "colEstado") item.Visible = false;
                if (item.Name == "colCodigoValidacion") item.Visible = false;
            }
        }
        /// <summary>
        /// Uses the same shared columnasCargadas field as the result-grid version, so whichever of
        /// the two runs last decides its contents.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_CambioEstablecimiento()
        {
            columnasCargadas = new List<string>();
            String[] nombresColumnasVisibles = gvParcial_CambioEstablecimiento.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string item in nombresColumnasVisibles)
            {
                columnasCargadas.Add(item);
            }

            var columnas = gvParcial_CambioEstablecimiento.Columns.ToArray();

            // Only the RP, previous establishment, new establishment and date columns stay visible
            // in the pending grid, and every other column is hidden, including ones added to the
            // grid later.
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in columnas)
            {
                if (item.Name == "colRP") item.Visible = true;
                else if (item.Name == "colEstablecimientoAnterior") item.Visible = true;
                else if (item.Name == "colEstablecimientoNuevo") item.Visible = true;
                else if (item.Name == "colFecha") item.Visible = true;
                else item.Visible = false;
            }
        }
        /// <summary>
        /// Does nothing when the load date is empty. A date rejected by ValidarFecha shows an error
        /// and returns to the bulk tab. Otherwise the selected animals are added to the final list,
        /// which is first cleared unless agregaRango is set, and the form switches to the detail
        /// page.
        /// </summary>
        private void SiguienteMasivo_CambioEstablecimiento()
        {
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Negocio.Clases.Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    tabEventoMasivo.SelectedTabPage = carga_CambioEstablecimientoMasivo;
                }
                else
                {
                    // agregaRango lets one more batch be appended to the existing list. It is
                    // reset a few lines below, so the flag applies to a single step only.
                    if (!agregaRango)
                        listaEntidades_CambioEstablecimiento.Clear();
                    IncluirAnimalesSeleccionados_CambioEstablecimiento();
                    tnpDetalle.PageVisible = true;
                    tnpCargaIndividual.PageVisible = false;
                    tnpCargaMasiva.PageVisible = false;
                    tabPane1.SelectedPage = tnpDetalle;

                    rbTodos.Enabled = false;
                    rbConError.Enabled = false;

                    estaEditando = true;
                    agregaRango = false;

                    // Setting DataSource to null and then back to the same list makes the grid
                    // rebind and show the now-empty pending list.
                    listaEntidadesParciales_CambioEstablecimiento.Clear();
                    gridControlParcial_CambioEstablecimiento.DataSource = null;
                    gridControlParcial_CambioEstablecimiento.DataSource = listaEntidadesParciales_CambioEstablecimiento;

                    PonerTotales_CambioEstablecimiento();
                }
            }
        }
        /// <summary>
        /// Returns the form to a blank load. It clears controls and lists, sets idCarga to -1,
        /// limits every date editor to today, copies the load date into both event date editors,
        /// and shows only the individual or bulk page according to rbIndividual. Both lists are
        /// cleared after InicializarListaDeEntidades, and the pending-grid columns are configured
        /// before the pending list is emptied.
        /// </summary>
        private void NuevaCarga_CambioEstablecimiento()
        {
            InicializarListaDeEntidades();

            LimpiarControles_CambioEstablecimiento();
            ucCargaCambioEstablecimiento.LimpiarControles();
            ucCargaCambioEstablecimientoMasivo.LimpiarControles();

            idCarga = -1;

            f = new Negocio.Clases.FocoControles();

            // MaxValue is taken from DateTime.Now when the form is reset, so a form left open past
            // midnight still limits dates to the day of the last reset.
            ucCargaCambioEstablecimiento.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaCambioEstablecimiento.deFecha.Properties.MinValue = DateTime.MinValue;

            ucCargaCambioEstablecimientoMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaCambioEstablecimientoMasivo.deFecha.Properties.MinValue = DateTime.MinValue;

            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;

            ucCargaCambioEstablecimiento.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaCambioEstablecimientoMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            entidadPrincipal_CambioEstablecimiento = null;
            EntidadOrigen_CambioEstablecimiento = null;

            CargarCombos();
            ConfigurarColumnasGrilla_CambioEstablecimiento();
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

            EstablecerControlesEnSoloLectura_CambioEstablecimiento(false);

            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // A fresh event object replaces the null set above, so the individual entry controls
            // always have a target after a reset.
            entidadPrincipal_CambioEstablecimiento = new EventoCambioEstablecimiento();

            estaEditando = false;
            agregaRango = false;
            listaEntidades_CambioEstablecimiento.Clear();

            flpBotones.Visible = true;
            sbSiguiente.Visible = true;

            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            rgpSalir.Visible = false;

            InicializarEstadoDeColumnasParcial_CambioEstablecimiento();

            listaEntidadesParciales_CambioEstablecimiento.Clear();

            using (Model ctx = new Model())
            {
                // tipoCarga is taken from the TiposCarga row whose ValorReferencia is 5, looked up
                // on each reset.
                TipoCarga tipoCargaUbicacionActual = ctx.TiposCarga.Where(x => x.ValorReferencia == 5).FirstOrDefault();
                tipoCarga = tipoCargaUbicacionActual.TipoCargaId;
            }

            tabEvento.SelectedTabPage = carga_CambioEstablecimiento;
            carga_CambioEstablecimiento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabEventoMasivo.SelectedTabPage = carga_CambioEstablecimientoMasivo;
            carga_CambioEstablecimientoMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabPendientes.SelectedTabPage = grillaParcial_CambioEstablecimiento;
            grillaParcial_CambioEstablecimiento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabDetalle.SelectedTabPage = grillaDetalle_CambioEstablecimiento;
            grillaDetalle_CambioEstablecimiento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Checks every rule without returning early, so all invalid fields get an error marker at
        /// once and focus ends on the last failing control. The individual-mode checks need the
        /// caravan text, an event date and a destination establishment. The bulk-mode checks need
        /// only the date and establishment. The load-date check applies in both modes.
        /// </summary>
        private bool ValidaInicial_CambioEstablecimiento()
        {
            bool valido = true;

            // Only the caravan error is cleared here, so markers set earlier on the date and
            // establishment editors stay until those checks set them again.
            dxErrorProvider.SetError(teRP, "");

            if (rbIndividual.Checked)
            {
                if (String.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    valido = false;
                }

                // A date or establishment counts as missing only when both EditValue is null and
                // the text is empty.
                if (ucCargaCambioEstablecimiento.deFecha.EditValue == null && ucCargaCambioEstablecimiento.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioEstablecimiento.deFecha, "Ingrese fecha de evento.");
                    ucCargaCambioEstablecimiento.deFecha.Focus();
                    valido = false;
                }

                if (ucCargaCambioEstablecimiento.sleEstablecimiento.EditValue == null && ucCargaCambioEstablecimiento.sleEstablecimiento.Text == "")
                {

                    dxErrorProvider.SetError(ucCargaCambioEstablecimiento.sleEstablecimiento, "Ingrese establecimiento destino");
                    ucCargaCambioEstablecimiento.sleEstablecimiento.Focus();
                    valido = false;
                }
            }

            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Negocio.Clases.Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    valido = false;
                }
            }

            // Whatever the result, a new event object and the current bovino are passed to the
            // bulk user control, so the control's EntidadPrincipal is replaced on every
            // validation.
            entidadPrincipal_CambioEstablecimiento = new EventoCambioEstablecimiento();
            ucCargaCambioEstablecimientoMasivo.EntidadPrincipal = entidadPrincipal_CambioEstablecimiento;
            ucCargaCambioEstablecimientoMasivo.Bovino = bovino;

            if (rbMasiva.Checked)
            {

                if (ucCargaCambioEstablecimientoMasivo.deFecha.EditValue == null && ucCargaCambioEstablecimientoMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioEstablecimientoMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaCambioEstablecimientoMasivo.deFecha.Focus();
                    valido = false;
                }

                if (ucCargaCambioEstablecimientoMasivo.sleEstablecimiento.EditValue == null && ucCargaCambioEstablecimientoMasivo.sleEstablecimiento.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioEstablecimientoMasivo.sleEstablecimiento, "Ingrese establecimiento destino");
                    ucCargaCambioEstablecimientoMasivo.sleEstablecimiento.Focus();
                    valido = false;
                }
            }

            return valido;
        }
        /// <summary>
        /// Validates imported rows on a worker thread and writes the result into each view model,
        /// so callers must await it before reading ErrorValidacion, CodigoValidacion or Validacion.
        /// A single query loads every animal in the current establishment whose RP, Trazabilidad or
        /// IdentificadorElectronico matches any entered identifier. CambiosEstablecimiento and
        /// Descartes are loaded eagerly because RutinasCargas.ValidaCarga_CambioEstablecimiento
        /// receives those animals.
        /// </summary>
        public async Task ValidaCargaCambioEstablecimientoAsync(List<VM_CargasCambioEstablecimiento> listaAnimales)
        {
            await Task.Run(() =>
            {
                var rpList = listaAnimales.Select(y => y.RP).ToList();
                using (var ctx = new Model())
                {
                    var animalesEnBaseDeDatos = ctx.Animales
                        .Include(x => x.CambiosEstablecimiento)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                    (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                        .ToList();

                    // Verificar en la base de datos
                    foreach (VM_CargasCambioEstablecimiento entidad in listaAnimales)
                    {
                        // Matching is done in memory, ignoring case, in priority order RP, then
                        // Trazabilidad, then electronic ID. For example, an entry "ab12" with one
                        // animal whose RP is "AB12" and another whose Trazabilidad is "ab12"
                        // matches the first animal.
                        Animal unAnimal = animalesEnBaseDeDatos
                                            .FirstOrDefault(x =>
                                                                x.RP != null &&
                                                                    x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                                          ?? animalesEnBaseDeDatos
                                            .FirstOrDefault(x =>
                                                                x.Trazabilidad != null &&
                                                                    x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                                          ?? animalesEnBaseDeDatos
                                            .FirstOrDefault(x =>
                                                                x.IdentificadorElectronico != null &&
                                                                    x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // Animals outside the current establishment are never loaded, so an
                        // identifier that exists only elsewhere is also reported as nonexistent
                        // with code 1.
                        if (unAnimal != null)
                        {
                            RutinasCargas.ValidaCarga_CambioEstablecimiento(entidad, unAnimal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Asks for confirmation, then removes the row from the final list by comparing RP, not by
        /// reference. Because contador is overwritten on every match, the last row with that RP is
        /// removed when several share it. For example, with matches at indexes 1 and 4, index 4 is
        /// removed.
        /// </summary>
        private void Borrar_CambioEstablecimiento(Object entidad)
        {
            entidadPrincipal_CambioEstablecimiento = new EventoCambioEstablecimiento();

            // The row is copied into a new main entity before the dialog is shown, so the copy
            // happens even if the user answers No.
            TransferirDatosDeEntidadAEntidadPrincipal_CambioEstablecimiento((VM_CargasCambioEstablecimiento)entidad);

            VM_CargasCambioEstablecimiento datos = new VM_CargasCambioEstablecimiento();
            datos = (VM_CargasCambioEstablecimiento)entidad;

            XtraMessageBox.SmartTextWrap = true;

            DialogResult respuesta = XtraMessageBox.Show("Esta a punto de Eliminar el CambioEstablecimiento con fecha " +
                                                          datos.Fecha.ToString() + " para el Animal  " + datos.RP + " ," +
                                                          "Desea Continuar?", this.Text, MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

            if (respuesta == DialogResult.Yes)
            {
                String[] nombresColumnasVisibles = gvResultadosDeBusqueda_CambioEstablecimiento.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int contador = 0;
                bool encontrado = false;

                foreach (VM_CargasCambioEstablecimiento item in listaEntidades_CambioEstablecimiento)
                {
                    string unRP = item.RP;
                    if (unRP == datos.RP)
                    {
                        contador = i;
                        encontrado = true;
                    }
                    i++;
                }

                if (encontrado) listaEntidades_CambioEstablecimiento.RemoveAt(contador);

                listaEntidades_CambioEstablecimiento.ListChanged += new ListChangedEventHandler(OnListChanged);
                // The cast shows the final list is a BindingList. ResetBindings makes every bound
                // grid reload after the removal and the entity transfer.
                BindingList<VM_CargasCambioEstablecimiento> bindingListOld = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades_CambioEstablecimiento;

                TransferirDatosDeVMAEntidad_CambioEstablecimiento();

                bindingListOld.ResetBindings();

                LimpiarControles_CambioEstablecimiento();
            }
        }
        /// <summary>
        /// Works like Borrar_CambioEstablecimiento but on the pending list, and compares rows by
        /// reference.
        /// </summary>
        private void BorrarParcial_CambioEstablecimiento(Object entidad)
        {
            entidadPrincipal_CambioEstablecimiento = new EventoCambioEstablecimiento();

            TransferirDatosDeEntidadAEntidadPrincipal_CambioEstablecimiento((VM_CargasCambioEstablecimiento)entidad);

            VM_CargasCambioEstablecimiento datos = new VM_CargasCambioEstablecimiento();
            datos = (VM_CargasCambioEstablecimiento)entidad;

            XtraMessageBox.SmartTextWrap = true;

            DialogResult respuesta = XtraMessageBox.Show("Esta a punto de quitar el CambioEstablecimiento con fecha " +
                                                          datos.Fecha.ToString() + " para el Animal  " + datos.RP + "  de los pendientes a Incluir, " +
                                                          "Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                          DevExpress.Utils.DefaultBoolean.True);

            if (respuesta == DialogResult.Yes)
            {
                String[] nombresColumnasVisibles = gvParcial_CambioEstablecimiento.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int contador = 0;
                bool encontrado = false;

                // The confirmed pending row itself is removed, even when several pending rows
                // share its RP.
                foreach (VM_CargasCambioEstablecimiento item in listaEntidadesParciales_CambioEstablecimiento)
                {
                    string unRP = item.RP;
                    if (item == datos)
                    {
                        contador = i;
                        encontrado = true;
                    }
                    i++;
                }
                if (encontrado) listaEntidadesParciales_CambioEstablecimiento.RemoveAt(contador);

                TransferirDatosDeVMAEntidad_CambioEstablecimiento();

                LimpiarControles_CambioEstablecimiento();

                // Setting DataSource to null and then back to the list makes the pending grid show
                // the removal.
                gridControlParcial_CambioEstablecimiento.DataSource = null;
                gridControlParcial_CambioEstablecimiento.DataSource = listaEntidadesParciales_CambioEstablecimiento;

                // When no pending rows remain, the individual and bulk options are enabled again,
                // so the load mode can be changed only while nothing is pending.
                if (listaEntidadesParciales_CambioEstablecimiento.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Hides the EntidadOrigen, CodigoValidacion and Validacion columns and every column whose
        /// field name ends in "Id", such as AnimalId or ResponsableId. Other columns keep their
        /// current visibility.
        /// </summary>
        private void ConfigurarColumnasGrilla_CambioEstablecimiento()
        {
            var columnas = gvResultadosDeBusqueda_CambioEstablecimiento.Columns.ToArray();

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in columnas)
            {
                if (item.FieldName == "EntidadOrigen") item.Visible = false;
                else if (item.FieldName == "CodigoValidacion") item.Visible = false;
                else if (item.FieldName == "Validacion") item.Visible = false;
                else if (item.FieldName.EndsWith("Id")) item.Visible = false;
            }
        }
        /// <summary>
        /// Returns true as soon as a row with the same RP and exactly the same date is found, first
        /// in the final list and then in the imported list. An empty rp always returns false. The
        /// comparison is case-sensitive, and a date with a different time of day does not count as
        /// a match.
        /// </summary>
        private bool ValidaBuscarEnLista_CambioEstablecimiento(string rp, DateTime fecha)
        {
            bool encontre = false;

            foreach (VM_CargasCambioEstablecimiento item in listaEntidades_CambioEstablecimiento)
            {
                if (rp != "")
                {
                    if (rp == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }

            foreach (VM_CargasCambioEstablecimiento item in listaImportada_CambioEstablecimiento)
            {
                if (rp != "")
                {
                    if (rp == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }

            return encontre;
        }
        /// <summary>
        /// Returns true only when more than one row in the final list has this RP and date. A
        /// single match means the row itself and gives false, while two or more means a duplicate.
        /// </summary>
        private bool BuscarEnLista_CambioEstablecimiento(string rp, DateTime fecha)
        {
            bool encontre = false;

            // The final list is copied into a List before filtering, so the query runs over a
            // snapshot.
            List<VM_CargasCambioEstablecimiento> listaActualizada = new List<VM_CargasCambioEstablecimiento>((IEnumerable<VM_CargasCambioEstablecimiento>)listaEntidades_CambioEstablecimiento);

            List<VM_CargasCambioEstablecimiento> listaEncontrados = new List<VM_CargasCambioEstablecimiento>();

            listaEncontrados = listaActualizada.Where(x => x.RP == rp && x.Fecha == fecha).ToList();

            if (listaEncontrados.Count() > 1)
                encontre = true;

            return encontre;
        }
        #endregion
    }
}
