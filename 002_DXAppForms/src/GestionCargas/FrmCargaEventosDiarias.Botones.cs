/*
 * Handles the buttons of a form that loads events for animals, moving the user between the entry
 * pages (individual or bulk) and the detail page, and saving or deleting a load. The numeric value
 * of sleEvento picks which of five event families each handler acts on: 9 Clinica, 8 Pesada, 14
 * Castracion, 10 Descarte and 17 Destete. Rows typed on the entry pages sit in the
 * listaEntidadesParciales_* lists, and the listaEntidades_* lists hold the rows that GuardarCarga
 * sends to RutinasCargas. The agregaRango flag links two handlers: sbAgregarRango sets it, and the
 * next sbSiguiente then keeps the partial lists through its include step. Save and delete disable
 * the form and show a wait form while they await the data layer, and on success they clear the
 * animal cache and reload the indicators.
 */
using System; // Provides fundamental classes and base types such as DateTime, String, Int32, and Console
using System.Collections.Generic; // Provides generic collection classes like List<T>, Dictionary<TKey, TValue>
using System.ComponentModel; // Provides classes for implementing component behavior and design-time functionality
using System.Linq; // Provides LINQ (Language Integrated Query) functionality for querying collections
using System.Windows.Forms; // Provides classes for building Windows-based GUI applications
using System.Threading.Tasks; // Provides classes for working with asynchronous and concurrent tasks (e.g., Task, async/await)
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Negocio;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns from an entry page to the detail page without keeping the typed values. Every
        /// event family's input controls are cleared, only tnpDetalle stays visible, and saving and
        /// the pending-rows tab come back. Unlike sbCerrar_Click, it also calls
        /// OcultarfilaBotones(true).
        /// </summary>
        private void sbCancelarSeleccionados_Click(object sender, EventArgs e)
        {
            LimpiarControles_Clinica();
            LimpiarControles_Castracion();
            LimpiarControles_Pesada();
            LimpiarControles_Descarte();
            LimpiarControles_Destete();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            tabPendientes.Visibility = LayoutVisibility.Always;
            lciSacarFilaGrillaParcial.Visibility = LayoutVisibility.Always;
            OcultarfilaBotones(true);
        }
        /// <summary>
        /// Decides whether the form may close and, when CerrarFrm is true, also disposes it. With
        /// guardado true no question is asked and the result is true. With unsaved changes the user
        /// is asked to discard them, and answering No returns false and leaves the form open.
        /// Passing false for CerrarFrm gets only the answer, without disposing.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // The value goes into a field, not a local, so the answer stays on the form after this
            // method returns.
            puedeCerrarFormulario = true;

            if (!guardado)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dr == DialogResult.No)
                {
                    puedeCerrarFormulario = false;
                }
                else
                {
                    puedeCerrarFormulario = true;
                }
            }



            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }
        /// <summary>
        /// Closes the form by disposing it, which also releases its controls. LogicaBotonCerrar
        /// calls it only after the unsaved-changes check has passed.
        /// </summary>
        private void CerrarFormulario()
        {
            Dispose();
        }

        /// <summary>
        /// Moves from an entry page to the detail page. Only individual mode runs the include and
        /// rebind steps. In bulk mode the handler just re-enables saving and the button row.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {
            if (rbIndividual.Checked)
            {
                // After sbAgregarRango_Click, agregaRango is true and the partial lists keep their
                // rows, so the Incluir call below can still see them. Otherwise they are emptied
                // first.
                if (!agregaRango)
                {
                    listaEntidadesParciales_Clinica.Clear();
                    listaEntidadesParciales_Castracion.Clear();
                    listaEntidadesParciales_Pesada.Clear();
                    listaEntidadesParciales_Descarte.Clear();
                    listaEntidadesParciales_Destete.Clear();
                        
                }
                
                // int.Parse needs EditValue to be integer text and throws FormatException
                // otherwise. All five tests compare the same value, so at most one Incluir call
                // runs.
                if (sleEvento.EditValue!=null && int.Parse(sleEvento.EditValue.ToString())==9)
                {
                    IncluirAnimalesPendientes_Clinica();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
                {
                    IncluirAnimalesPendientes_Pesada();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
                {
                    IncluirAnimalesPendientes_Castracion();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10) 
                { 
                    IncluirAnimalesPendientes_Descarte(); 
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
                {
                    IncluirAnimalesPendientes_Destete();
                }



                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                rbTodos.Enabled = true;
                rbConError.Enabled = true;
                rbConAdvertencia.Enabled = true;
                // estaEditando is set to true on reaching the detail page. sbAnterior_Click and
                // sbAgregarRango_Click set it back to false.
                estaEditando = true;



                // The flag is reset so that the next Siguiente empties the partial lists before
                // the include step, unless sbAgregarRango_Click sets the flag again.
                agregaRango = false;

                // The partial lists are emptied again here whatever agregaRango was, so the entry
                // grids start blank next time. Setting DataSource to null before assigning the
                // same list makes each grid drop and rebuild its binding. PonerTotales then
                // recomputes the totals for the now empty list.
                listaEntidadesParciales_Clinica.Clear();
                gridControlParcial_Clinica.DataSource = null;
                gridControlParcial_Clinica.DataSource = listaEntidadesParciales_Clinica;
                PonerTotales_Clinica();

                listaEntidadesParciales_Pesada.Clear();
                gridControlParcial_Pesada.DataSource = null;
                gridControlParcial_Pesada.DataSource = listaEntidadesParciales_Pesada;
                PonerTotales_Pesada();

                listaEntidadesParciales_Castracion.Clear();
                gridControlParcial_Castracion.DataSource = null;
                gridControlParcial_Castracion.DataSource = listaEntidadesParciales_Castracion;
                PonerTotales_Castracion();

                listaEntidadesParciales_Descarte.Clear();
                gridControlParcial_Descarte.DataSource = null;
                gridControlParcial_Descarte.DataSource = listaEntidadesParciales_Descarte;
                PonerTotales_Descarte();

                listaEntidadesParciales_Destete.Clear();
                gridControlParcial_Destete.DataSource = null;
                gridControlParcial_Destete.DataSource = listaEntidadesParciales_Destete;
                PonerTotales_Destete();



            }
            // These two lines run in both modes, so bulk loading also reaches a state where saving
            // is possible.
            sbGuardar.Enabled = true;

            OcultarfilaBotones(true);
        }

        /// <summary>
        /// Goes back from the detail page to the entry page and drops everything loaded so far. The
        /// whole handler does nothing unless tipoBusqueda is 1.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            if (tipoBusqueda == 1)
            {
                LimpiarControles_Clinica();
                LimpiarControles_Destete();
                LimpiarControles_Castracion();
                LimpiarControles_Pesada();
                LimpiarControles_Descarte();
                tnpDetalle.PageVisible = false;

                // The page shown depends on the mode radio buttons. Individual opens
                // tnpCargaIndividual, and anything else opens tnpCargaMasiva.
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

                lciRP.Visibility = LayoutVisibility.Always;
                lciCerrar.Visibility = LayoutVisibility.Never;

                rbIndividual.Enabled = true;
                rbMasiva.Enabled = true;
                rbIndividual.Visible = true;
                rbMasiva.Visible = true;
                bbiImportar.Enabled = true;

                sbSiguiente.Visible = true;
                estaEditando = false;

                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";

                // Unlike sbCerrar_Click, this clears the full listaEntidades_* lists and the
                // animal lists as well. Going back therefore discards the rows already in the
                // load, not just the entry controls.
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                listaAnimales.Clear();



                listaEntidades_Clinica.Clear();
                listaEntidades_Castracion.Clear();
                listaEntidades_Pesada.Clear();
                listaEntidades_Descarte.Clear();
                listaEntidades_Destete.Clear();


                // agregaRango is cleared so the next Siguiente empties the partial lists before
                // including them. The grids are rebound to the emptied lists, with null assigned
                // first to force the rebind. PonerTotales is not called on this path.
                agregaRango = false;

                listaEntidadesParciales_Clinica.Clear();
                gridControlParcial_Clinica.DataSource = null;
                gridControlParcial_Clinica.DataSource = listaEntidadesParciales_Clinica;

                listaEntidadesParciales_Castracion.Clear();
                gridControlParcial_Castracion.DataSource = null;
                gridControlParcial_Castracion.DataSource = listaEntidadesParciales_Castracion;

                listaEntidadesParciales_Pesada.Clear();
                gridControlParcial_Pesada.DataSource = null;
                gridControlParcial_Pesada.DataSource = listaEntidadesParciales_Pesada;

                listaEntidadesParciales_Descarte.Clear();
                gridControlParcial_Descarte.DataSource = null;
                gridControlParcial_Descarte.DataSource = listaEntidadesParciales_Descarte;

                listaEntidadesParciales_Destete.Clear();
                gridControlParcial_Destete.DataSource = null;
                gridControlParcial_Destete.DataSource = listaEntidadesParciales_Destete;

                // OcultarfilaBotones gets false on the way back to an entry page, as in
                // sbAgregarRango_Click, and true on the way to the detail page, as in
                // sbSiguiente_Click.
                OcultarfilaBotones(false);
            }
        }

        /// <summary>
        /// Performs the same page switch as sbCancelarSeleccionados_Click, but leaves the button
        /// row as it is.
        /// </summary>
        private void sbCerrar_Click(object sender, EventArgs e)
        {
            LimpiarControles_Clinica();
            LimpiarControles_Descarte();
            LimpiarControles_Pesada();
            LimpiarControles_Castracion();
            LimpiarControles_Destete();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            tabPendientes.Visibility = LayoutVisibility.Always;
            lciSacarFilaGrillaParcial.Visibility = LayoutVisibility.Always;
        }


        /// <summary>
        /// Deletes the focused row of the result grid for the selected event family. GetFocusedRow
        /// returns null when no row is focused, the ?. then yields null, and nothing is deleted.
        /// The row is cast to that family's VM type, so the grid must hold rows of that type or the
        /// cast throws.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object gridRowSeleccionado = null;
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
            {
                // Borrar_* receives EntidadOrigen, the object carried by the VM row, not the VM
                // row itself.
                gridRowSeleccionado = ((VM_CargasClinica)gvResultadosDeBusqueda_Clinica.GetFocusedRow())?.EntidadOrigen;
                if (gridRowSeleccionado != null) Borrar_Clinica(gridRowSeleccionado);
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
            {
                gridRowSeleccionado = ((VM_CargasPesada)gvResultadosDeBusqueda_Pesada.GetFocusedRow())?.EntidadOrigen;
                if (gridRowSeleccionado != null) Borrar_Pesada(gridRowSeleccionado);
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
            {
                gridRowSeleccionado = ((VM_CargasCastracion)gvResultadosDeBusqueda_Castracion.GetFocusedRow())?.EntidadOrigen;
                if (gridRowSeleccionado != null) Borrar_Castracion(gridRowSeleccionado);
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10) 
            {

                gridRowSeleccionado = ((VM_CargasDescarte)gvResultadosDeBusqueda_Descarte.GetFocusedRow())?.EntidadOrigen;
                if (gridRowSeleccionado != null) Borrar_Descarte(gridRowSeleccionado);
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
            {

                gridRowSeleccionado = ((VM_CargasDestete)gvResultadosDeBusqueda_Destete.GetFocusedRow())?.EntidadOrigen;
                if (gridRowSeleccionado != null) Borrar_Destete(gridRowSeleccionado);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Saves the load while the form is disabled, so no second click or edit can start while
        /// GuardarCarga is awaited. The wait form covers the same span. Afterwards the four
        /// result-filter radio buttons are hidden, and the grids keep the data sources that
        /// GuardarCarga assigned.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;

            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // GuardarCarga shows its own message on failure, so the cleanup below runs whatever
            // the outcome.
            bool rdo = await GuardarCarga();
            OcultarfilaBotones(true);
            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;
            SplashScreenManager.CloseForm();
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }
        /// <summary>
        /// Saves only the event lists that hold rows. Each save awaits the previous one, so the
        /// lists are saved one after another, not in parallel. A failure in any list reaches the
        /// check below, even when a later list saves without trouble.
        /// </summary>
        private async Task<bool> GuardarCarga()
        {
            // If no list holds rows, no save runs and retorno stays true. The cache is then still
            // cleared and the indicators reloaded.
            bool retorno = true;
            int ResponsableId = 0;

            // ResponsableId stays 0 when no responsible person is picked or the value is empty
            // text. A non-numeric value would make int.Parse throw.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            if (listaEntidades_Clinica.Count > 0)
            {
                // The field is cast to BindingList<VM_CargasClinica>, so it must hold exactly that
                // type or the cast throws InvalidCastException. Every family's save gets the same
                // load id, date, tipoCarga, establishment, responsible person and notes.
                retorno &= await RutinasCargas.GuardarCarga_ClinicaAsync(
                idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                ResponsableId, meNotas.Text,
                (BindingList<VM_CargasClinica>)this.listaEntidades_Clinica);

                BindingList<VM_CargasClinica> listVMClinica = ((BindingList<VM_CargasClinica>)this.listaEntidades_Clinica);
                // After the save, the result grid is bound to the rows whose CodigoValidacion is
                // not 1. Where is deferred, so the query holds the list itself rather than a copy
                // taken here. This rebinding happens whether or not the save returned true.
                IEnumerable<VM_CargasClinica> selClinica = listVMClinica.Where(m => m.CodigoValidacion != 1);
                this.gcResultadosDeBusqueda_Clinica.DataSource = selClinica;
                PonerTotales_Clinica();
            }

            // Pesada
            if (listaEntidades_Pesada.Count > 0)
            {
                retorno &= await RutinasCargas.GuardarCarga_PesadaAsync(
                    idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                    ResponsableId, meNotas.Text,
                    (BindingList<VM_CargasPesada>)this.listaEntidades_Pesada);

                BindingList<VM_CargasPesada> listVMPesada = ((BindingList<VM_CargasPesada>)this.listaEntidades_Pesada);
                IEnumerable<VM_CargasPesada> selPesada = listVMPesada.Where(m => m.CodigoValidacion != 1);
                this.gcResultadosDeBusqueda_Pesada.DataSource = selPesada;
                PonerTotales_Pesada();
            }

            // Castracion
            if (listaEntidades_Castracion.Count > 0)
            {
                retorno &= await RutinasCargas.GuardarCarga_CastracionAsync(
                    idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                    ResponsableId, meNotas.Text,
                    (BindingList<VM_CargasCastracion>)this.listaEntidades_Castracion);

                BindingList<VM_CargasCastracion> listVMCastracion = ((BindingList<VM_CargasCastracion>)this.listaEntidades_Castracion);
                IEnumerable<VM_CargasCastracion> selCastracion = listVMCastracion.Where(m => m.CodigoValidacion != 1);
                this.gcResultadosDeBusqueda_Castracion.DataSource = selCastracion;
                PonerTotales_Castracion();
            }

            // Descarte

            if (listaEntidades_Descarte.Count > 0)
            {
                retorno &= await RutinasCargas.GuardarCarga_DescarteAsync(
                    idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                    ResponsableId, meNotas.Text,
                    (BindingList<VM_CargasDescarte>)this.listaEntidades_Descarte);

                BindingList<VM_CargasDescarte> listVMDescarte = ((BindingList<VM_CargasDescarte>)this.listaEntidades_Descarte);
                // Descarte and Destete filter on CodigoValidacion not equal to 2, whereas Clinica,
                // Pesada and Castracion use 1. A Descarte row with code 1 stays visible, and one
                // with code 2 is hidden.
                IEnumerable<VM_CargasDescarte> selDescarte = listVMDescarte.Where(m => m.CodigoValidacion != 2);
                this.gcResultadosDeBusqueda_Descarte.DataSource = selDescarte;
                PonerTotales_Descarte();
            }


            // Destete
            if (listaEntidades_Destete.Count > 0)
            {
                retorno &= await RutinasCargas.GuardarCarga_DesteteAsync(
                    idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                    ResponsableId, meNotas.Text,
                    (BindingList<VM_CargasDestete>)this.listaEntidades_Destete);

                BindingList<VM_CargasDestete> listVMDestete = ((BindingList<VM_CargasDestete>)this.listaEntidades_Destete);
                IEnumerable<VM_CargasDestete> selDestete = listVMDestete.Where(m => m.CodigoValidacion != 2);
                this.gcResultadosDeBusqueda_Destete.DataSource = selDestete;
                PonerTotales_Destete();
            }




            // When the check sees a failure, the event lists are kept, so the save can be
            // retried.
            if (!retorno)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
            }
            else
            {
                // por ahora borrar para obliagr y volver a cargar todoo
                AnimalCache.ClearCacheAnimalesActivos();
                // The cache is cleared before CargarIndicadoresAnimales is awaited. This branch
                // runs only when every attempted save returned true, including the case where none
                // ran.
                await DataBases.CargarIndicadoresAnimales();
            }


            // The caller gets true whatever happened during the saves. Failure is reported only
            // through the message box above.
            return true;
        }
        /// <summary>
        /// Returns to the individual entry page to add more rows to the current load. The partial
        /// lists are emptied and rebound, and agregaRango is set so the next Siguiente keeps the
        /// new rows through its include step.
        /// </summary>
        private void sbAgregarRango_Click(object sender, EventArgs e)
        {
            LimpiarControles_Clinica();
            LimpiarControles_Descarte();
            LimpiarControles_Castracion();
            LimpiarControles_Pesada();
            LimpiarControles_Destete();
            tnpDetalle.PageVisible = false;
            tnpCargaIndividual.PageVisible = true;
            tabPane1.SelectedPage = tnpCargaIndividual;

            listaEntidadesParciales_Clinica.Clear();
            gridControlParcial_Clinica.DataSource = null;
            gridControlParcial_Clinica.DataSource = listaEntidadesParciales_Clinica;


            listaEntidadesParciales_Pesada.Clear();
            gridControlParcial_Pesada.DataSource = null;
            gridControlParcial_Pesada.DataSource = listaEntidadesParciales_Pesada;

            listaEntidadesParciales_Castracion.Clear();
            gridControlParcial_Castracion.DataSource = null;
            gridControlParcial_Castracion.DataSource = listaEntidadesParciales_Castracion;

            listaEntidadesParciales_Descarte.Clear();
            gridControlParcial_Descarte.DataSource = null;
            gridControlParcial_Descarte.DataSource = listaEntidadesParciales_Descarte;

            listaEntidadesParciales_Destete.Clear();
            gridControlParcial_Destete.DataSource = null;
            gridControlParcial_Destete.DataSource = listaEntidadesParciales_Destete;

            HabilitarBotonesCarga();

            // Every entry user control, individual and bulk, gets the load's date. deFechaCarga is
            // then made read-only, so rows added in this range all carry the date of the load
            // already open.
            ucCargaClinica.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaClinicaMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            //------------------

            ucCargaCastracion.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaCastracionMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            //------------------

            ucCargaPesada.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaPesadaMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            //------------------

            ucCargaDescarte.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaDescarteMasivo.deFecha.EditValue = deFechaCarga.EditValue;


            //------------------

            ucCargaDestete.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaDesteteMasivo.deFecha.EditValue = deFechaCarga.EditValue;



            deFechaCarga.ReadOnly = true;
           
             
            
            
            
            // The form returns to its entry state here, as in sbAnterior_Click, but the full
            // listaEntidades_* lists are kept.
            agregaRango = true;
            estaEditando = false;
            sbSiguiente.Visible = true;
            rbIndividual.Enabled = true;
            rbMasiva.Enabled = true;
            rbIndividual.Visible = true;
            rbMasiva.Visible = true;
            bbiImportar.Enabled = true;
            OcultarfilaBotones(false);

            // teRP is enabled, emptied and given focus, so the next entry can be typed straight
            // away.
            teRP.Enabled = true;
            teRP.Text= "";
            teRP.Focus();
        }




        private void bbiBorrarCarga_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LogicaBotonEliminar();
        }
        /// <summary>
        /// Deletes the whole load for the selected event family after the user answers Yes. The
        /// form stays disabled during the dialog and the delete. The question and the wait caption
        /// are built from the event value, and both stay null when none of the five values matches.
        /// </summary>
        private async void LogicaBotonEliminar()
        {
            this.Enabled = false;

            bool puedeCerrarFormulario = false;
            bool puedeBorrar = true;
            string stext = null;
            string sevento = null;


            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)// DESTETE
            {
                sevento = "Borrando Destetes...";
                // The date in the question comes from deFechaCarga, formatted by ToShortDateString
                // in the current culture's short date pattern.
                stext = "Desea Borrar la carga de Destete correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible";
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)// Clinica
            {
                sevento = "Borrando Clínicas...";
                stext = "Desea Borrar la carga de Clínica correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible";
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)// Descarte
            {
                sevento = "Borrando Descartes...";
                stext = "Desea Borrar la carga de Descartes correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible";
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)// Castracion
            {
                sevento = "Borrando Castraciones...";
                stext = "Desea Borrar la carga de Castración correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible";
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)// Pesada
            {
                sevento = "Borrando Pesadas...";
                stext = "Desea Borrar la carga de Pesadas correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible";
            }


            XtraMessageBox.SmartTextWrap = true;
            DialogResult dr = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

            if (dr == DialogResult.Yes)
            {
                // A Yes answer with idCarga of 0 or below does nothing beyond re-enabling the
                // form.
                if (idCarga > 0)// Si hay algo que borrar
                {
                    if (puedeBorrar)// Lo manda a que lo borre
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption(sevento);
                        // On failure the wait form closes and an error is shown, and the form
                        // stays open with its data. On success the form is hidden first, then the
                        // animal cache is cleared, the indicators are reloaded and the form is
                        // disposed.
                        if (!await EliminarCarga())
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop, DefaultBoolean.True);
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false);
                            this.Hide();
                            AnimalCache.ClearCacheAnimalesActivos();
                            await DataBases.CargarIndicadoresAnimales();
                            this.Dispose();
                        }
                    }
                }
            }
            this.Enabled = true;
        }
        /// <summary>
        /// Picks the delete routine from the event value. With EditValue null or any unmatched
        /// value it returns false, which LogicaBotonEliminar reports as a failed delete.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9) // Caso Clínica
            {
                return await EliminarEntidad_Clinica();
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14) // Caso Castracion
            {
                return await EliminarEntidad_Castracion();
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8) // Caso Pesada
            {
                return await EliminarEntidad_Pesada();
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10) // Caso Descarte
            {
                return await EliminarEntidad_Descarte();
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17) // Caso Destete
            {
                return await EliminarEntidad_Destete();
            }
            return false;
        }
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            AgregarFilaPendiente();
        }
    }
}
