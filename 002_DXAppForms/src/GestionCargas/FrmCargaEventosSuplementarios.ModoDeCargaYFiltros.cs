/*
 * Lets the user pick an event type and switch between individual and bulk loading for a
 * supplementary-events form, and filters its result grids by validation code. The event selected
 * in sleEvento (an integer code parsed from its EditValue) is the switch that most methods use to
 * choose between five parallel sets of lists and grids: Desparacitado, Suplemento, Profilaxis,
 * Ubre and Podal (the last one chosen by the LABOREO code). The rbIndividual and rbMasiva radio
 * buttons both route to HabilitarBotonesCarga, which asks before discarding pending animals and
 * then shows the matching tab page. EjecutarBusquedaConsulta switches the form into an edit view
 * of an existing load. The radio filters rbTodos, rbConError and rbConAdvertencia rebind all five
 * result grids from the shared listaEntidades_* fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System.IO.Ports;
using Negocio;
using DXApp.Forms.GestionAnimales;
using DevExpress.Data.Filtering;
using static System.Collections.Specialized.BitVector32;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DXApp.Forms.GestionResponsables;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DXApp.Forms.GestionFiltros;
using DevExpress.Utils;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Eventos Boton Carga Complementarios
        /// <summary>
        /// Pressing Enter in the notes box moves focus to the add button, but only when that button
        /// is enabled; otherwise the key press does nothing here.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (sbAgregar.Enabled) sbAgregar.Focus();
            }
        }

        /// <summary>
        /// Opens an existing load for editing: it fills the result grid for the selected event,
        /// copies the load's header into the editors, and moves the form into the detail view.
        /// int.Parse throws if sleEvento's EditValue is not an integer string, so a selected event
        /// must carry a numeric key.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            // These checks are independent ifs rather than an else-if chain, so each event code is
            // tested in turn. A null EditValue skips every search but still lets the header and
            // view changes below run.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.DESPARACITADO)
                EjecutarBusquedaConsulta_Desparacitado(carga);

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.SUPLEMENTO)
                EjecutarBusquedaConsulta_Suplemento(carga);

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.PROFILAXIS)
                EjecutarBusquedaConsulta_Profilaxis(carga);

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.UBRE)
                EjecutarBusquedaConsulta_Ubre(carga);

            // The LABOREO code is routed to the Podal search, matching the mapping in
            // sleEvento_EditValueChanged and HabilitarBotonesCarga.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.LABOREO)
                EjecutarBusquedaConsulta_Podal(carga);

            CargarInfoCarga(carga);

            // Shows only the detail page and selects it, hiding the individual-entry page so the
            // user cannot add new animals while editing.
            tnpDetalle.PageVisible = true;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;

            // The "all" and "with error" filters are disabled in edit mode, so the grid keeps
            // whatever data source the search set.
            rbTodos.Enabled = false;
            rbConError.Enabled = false;

            // These two flags are shared with the rest of the form. estaEditando marks the form as
            // being in edit mode, and agregaRango is set to false.
            estaEditando = true;
            agregaRango = false;

            // In edit mode the "previous" button is hidden, saving starts disabled, and the exit
            // group is shown instead.
            sbAnterior.Visible = false;
            sbGuardar.Enabled = false;
            rgpSalir.Visible = true;

            OcultarfilaBotones(true);

            // Responsable and notes stay editable, so the user can change the header of the
            // existing load.
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
        }

        /// <summary>
        /// Opens the responsable form in create mode with a null reference, then reloads the active
        /// responsables from the database once the modal dialog closes. The reload runs whatever
        /// the dialog result was, so it also happens when the user cancels.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frmCRUDResponsable = new FrmCRUDResponsable();
            Responsable responsable = null;

            frmCRUDResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            frmCRUDResponsable.ShowDialog();

            // ProxyCreationEnabled = false makes Entity Framework return plain entity instances
            // instead of proxies. Only rows with Activo == true are kept, and the result replaces
            // the shared RepositorioParametros.Responsables list.
            using (Model modelo = new Model())
            {
                modelo.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = modelo.Responsables.Where(x => x.Activo == true).ToList();
            }
            // ToList gives the form its own list, so later changes to the shared repository list
            // do not alter this lookup's contents.
            listaResponsables = RepositorioParametros.Responsables.ToList();

            // A new BindingSource is assigned so the search lookup picks up the reloaded list,
            // including a responsable created in the dialog.
            var listaEntidadesBinding = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = listaEntidadesBinding;
        }

        /// <summary>
        /// Resets the load inputs for the newly chosen event type. An else-if chain means at most
        /// one NuevaCarga_* method runs per change. A null EditValue or an unmatched code runs none
        /// of them.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.DESPARACITADO)
                NuevaCarga_Desparacitado();
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.SUPLEMENTO)
                NuevaCarga_Suplemento();
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.PROFILAXIS)
                NuevaCarga_Profilaxis();
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.LABOREO)
                NuevaCarga_Podal();
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.UBRE)
                NuevaCarga_Ubre();
            // CargarAnimales runs after every change, including when the event is cleared or has
            // no matching branch.
            CargarAnimales();
        }

        /// <summary>
        /// Focus goes back to the teRP editor each time the form becomes active, such as after a
        /// modal dialog closes.
        /// </summary>
        private void FrmCargaEventos_Activated(object sender, EventArgs e)
        {
            teRP.Focus();
        }

        /// <summary>
        /// Copies a load's date, responsable and notes into the header editors. A null carga leaves
        /// every editor unchanged.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                // When ResponsableId has no value, sleResponsable is not touched, so it keeps
                // whatever responsable was shown before. For example, loading a load with no
                // responsable after one with responsable 5 still shows 5.
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;

                meNotas.Text = carga.Observaciones;
            }
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        /// <summary>
        /// Shows every row again in all five result grids, whichever event is selected. Each
        /// listaEntidades_* field must hold a BindingList of the matching view-model type, or the
        /// cast throws InvalidCastException.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasDesparacitado> entidad = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                // ResetBindings raises a reset ListChanged event, so bound controls re-read the
                // whole list. Reassigning the full list replaces any filtered sequence set by the
                // other radio buttons.
                entidad.ResetBindings();
                gcResultadosDeBusqueda_Desparacitado.DataSource = entidad;
                // Footer totals are recomputed after each rebind, so the counts match the rows now
                // bound.
                PonerTotales_Desparacitado();

                BindingList<VM_CargasSuplemento> entidad_Suplemento = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                entidad_Suplemento.ResetBindings();
                gcResultadosDeBusqueda_Suplemento.DataSource = entidad_Suplemento;
                PonerTotales_Suplemento();

                BindingList<VM_CargasProfilaxis> entidad1 = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                entidad1.ResetBindings();
                gcResultadosDeBusqueda_Profilaxis.DataSource = entidad1;
                PonerTotales_Profilaxis();

                BindingList<VM_CargasUbre> entidad4 = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                entidad4.ResetBindings();
                gcResultadosDeBusqueda_Ubre.DataSource = entidad4;
                PonerTotales_Ubre();

                BindingList<VM_CargasPodal> entidad3 = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                entidad3.ResetBindings();
                gcResultadosDeBusqueda_Podal.DataSource = entidad3;
                PonerTotales_Podal();
            }
        }

        /// <summary>
        /// Filters all five result grids to rows whose CodigoValidacion is 1, and recalculates each
        /// grid's totals. The underlying BindingLists are not changed, so selecting rbTodos
        /// restores every row.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {

                BindingList<VM_CargasDesparacitado> entidad = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                // Where returns a deferred sequence over the BindingList, so the grid reads the
                // list's current contents when it enumerates the data source.
                IEnumerable<VM_CargasDesparacitado> resultado = entidad.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Desparacitado.DataSource = resultado;
                PonerTotales_Desparacitado();

                BindingList<VM_CargasSuplemento> entidad_Suplemento = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                IEnumerable<VM_CargasSuplemento> resultado_Suplemento = entidad_Suplemento.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Suplemento.DataSource = resultado_Suplemento;
                PonerTotales_Suplemento();

                BindingList<VM_CargasProfilaxis> entidad1 = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                IEnumerable<VM_CargasProfilaxis> resultado1 = entidad1.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Profilaxis.DataSource = resultado1;
                PonerTotales_Profilaxis();

                BindingList<VM_CargasPodal> entidad3 = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                IEnumerable<VM_CargasPodal> resultado3 = entidad3.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Podal.DataSource = resultado3;
                PonerTotales_Podal();

                BindingList<VM_CargasUbre> entidad4 = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                IEnumerable<VM_CargasUbre> resultado4 = entidad4.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Ubre.DataSource = resultado4;
                PonerTotales_Ubre();
            }

        }
        private void tnpCargaIndividual_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Entering the bulk-load page puts focus on the search button.
        /// </summary>
        private void tnpCargaMasiva_Enter(object sender, EventArgs e)
        {
            sbBuscar.Focus();
        }

        /// <summary>
        /// Same filter pattern as rbConError_CheckedChanged, but it keeps rows whose
        /// CodigoValidacion is 2.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasDesparacitado> entidad = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                IEnumerable<VM_CargasDesparacitado> resultado = entidad.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Desparacitado.DataSource = resultado;
                PonerTotales_Desparacitado();

                BindingList<VM_CargasSuplemento> entidad_Suplemento = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                IEnumerable<VM_CargasSuplemento> resultado_Suplemento = entidad_Suplemento.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Suplemento.DataSource = resultado_Suplemento;
                PonerTotales_Suplemento();

                BindingList<VM_CargasProfilaxis> entidad1 = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                IEnumerable<VM_CargasProfilaxis> resultado1 = entidad1.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Profilaxis.DataSource = resultado1;
                PonerTotales_Profilaxis();

                BindingList<VM_CargasUbre> entidad4 = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                IEnumerable<VM_CargasUbre> resultado4 = entidad4.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Ubre.DataSource = resultado4;
                PonerTotales_Ubre();

                BindingList<VM_CargasPodal> entidad3 = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                IEnumerable<VM_CargasPodal> resultado3 = entidad3.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Podal.DataSource = resultado3;
                PonerTotales_Podal();

            }
        }

        /// <summary>
        /// Switches between individual and bulk loading after asking whether to discard animals
        /// that are still pending. It is called from both radio buttons' CheckedChanged handlers,
        /// so it runs on check and on uncheck. The branch taken depends only on
        /// rbIndividual.Checked. If the user answers No, the other radio button is checked again,
        /// and that raises its own CheckedChanged, which can call this method a second time.
        /// </summary>
        private void HabilitarBotonesCarga()
        {
            bool cambiar = true;

            // Moving to individual mode asks about listaAnimales, the individual list. The bulk
            // branch below asks only about the partial list of the selected event.
            if (rbIndividual.Checked)
            {
                if (listaAnimales.Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                    if (dialogResult == DialogResult.Yes)
                    {
                        cambiar = true;
                    }
                    else
                    {
                        cambiar = false;
                        // Answering No puts the selection back on bulk mode, and cambiar stays
                        // false so the tab pages are left as they were.
                        rbMasiva.Checked = true;
                    }
                }
                else
                    cambiar = true;

                if (cambiar)
                {
                    tnpCargaIndividual.PageVisible = true;
                    tnpCargaMasiva.PageVisible = false;
                    tnpDetalle.PageVisible = false;
                    tabPane1.SelectedPage = tnpCargaIndividual;

                    // Individual mode shows the close and add layout items and the "next" button,
                    // which the bulk branches do not touch.
                    lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    sbSiguiente.Visible = true;
                    // The list is cleared, then the grid is unbound and rebound, so the grid
                    // displays the now-empty list rather than stale rows.
                    listaAnimales.Clear();
                    gridControl.DataSource = null;
                    gridControl.DataSource = listaAnimales;
                }
            }
            else
            {
                // In bulk mode the pending check and reset apply only to the partial list and grid
                // of the selected event. If no event is selected, or the code matches none of the
                // five branches, nothing changes and no question is asked.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.DESPARACITADO)
                {
                    if (listaEntidadesParciales_Desparacitado.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                        if (dialogResult == DialogResult.Yes)
                        {
                            cambiar = true;
                        }
                        else
                        {
                            // Answering No re-checks the individual radio button and leaves the
                            // bulk page hidden.
                            rbIndividual.Checked = true;
                            cambiar = false;
                        }
                    }
                    else
                        cambiar = true;

                    if (cambiar)
                    {
                        // Accepting the switch clears the H and M entity lists and the individual
                        // animal list as well as this event's partial list, so no state from the
                        // previous mode remains.
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();
                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;
                        tabPane1.SelectedPage = tnpCargaMasiva;
                        listaEntidadesParciales_Desparacitado.Clear();
                        // Setting DataSource to null before assigning the same list makes the grid
                        // drop its cached rows and bind again to the cleared list.
                        gridControlParcial_Desparacitado.DataSource = null;
                        gridControlParcial_Desparacitado.DataSource = listaEntidadesParciales_Desparacitado;
                        sbCancelarSeleccionados.Visible = true;
                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.SUPLEMENTO)
                {
                    if (listaEntidadesParciales_Suplemento.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                        if (dialogResult == DialogResult.Yes)
                        {
                            cambiar = true;
                        }
                        else
                        {
                            rbIndividual.Checked = true;
                            cambiar = false;
                        }
                    }
                    else
                        cambiar = true;

                    if (cambiar)
                    {
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();
                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;
                        tabPane1.SelectedPage = tnpCargaMasiva;
                        listaEntidadesParciales_Suplemento.Clear();
                        gridControlParcial_Suplemento.DataSource = null;
                        gridControlParcial_Suplemento.DataSource = listaEntidadesParciales_Suplemento;
                        sbCancelarSeleccionados.Visible = true;
                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.PROFILAXIS)
                {
                    if (listaEntidadesParciales_Profilaxis.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                        if (dialogResult == DialogResult.Yes)
                        {
                            cambiar = true;
                        }
                        else
                        {
                            rbIndividual.Checked = true;
                            cambiar = false;
                        }
                    }
                    else
                        cambiar = true;

                    if (cambiar)
                    {
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();
                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;
                        tabPane1.SelectedPage = tnpCargaMasiva;
                        listaEntidadesParciales_Profilaxis.Clear();
                        gridControlParcial_Profilaxis.DataSource = null;
                        gridControlParcial_Profilaxis.DataSource = listaEntidadesParciales_Profilaxis;
                        sbCancelarSeleccionados.Visible = true;
                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.LABOREO)
                {
                    // The LABOREO code uses the Podal lists and grid.
                    if (listaEntidadesParciales_Podal.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo,MessageBoxIcon.Question, DefaultBoolean.True);
                        if (dialogResult == DialogResult.Yes)
                        {
                            cambiar = true;
                        }
                        else
                        {
                            rbIndividual.Checked = true;
                            cambiar = false;
                        }
                    }
                    else
                        cambiar = true;

                    if (cambiar)
                    {
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();
                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;
                        tabPane1.SelectedPage = tnpCargaMasiva;
                        listaEntidadesParciales_Podal.Clear();
                        gridControlParcial_Podal.DataSource = null;
                        gridControlParcial_Podal.DataSource = listaEntidadesParciales_Podal;
                        sbCancelarSeleccionados.Visible = true;
                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.UBRE)
                {
                    if (listaEntidadesParciales_Ubre.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de reclutarlos?.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                        if (dialogResult == DialogResult.Yes)
                        {
                            cambiar = true;
                        }
                        else
                        {
                            rbIndividual.Checked = true;
                            cambiar = false;
                        }
                    }
                    else
                        cambiar = true;

                    if (cambiar)
                    {
                        listEntidadesH.Clear();
                        listEntidadesM.Clear();
                        listaAnimales.Clear();
                        tnpCargaMasiva.PageVisible = true;
                        tnpCargaIndividual.PageVisible = false;
                        tnpDetalle.PageVisible = false;
                        tabPane1.SelectedPage = tnpCargaMasiva;
                        listaEntidadesParciales_Ubre.Clear();
                        gridControlParcial_Ubre.DataSource = null;
                        gridControlParcial_Ubre.DataSource = listaEntidadesParciales_Ubre;
                        sbCancelarSeleccionados.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Loads matching animals into listaAnimales and then selects every row of gridView1.
        /// BeginUpdate and EndUpdate hold off grid redraws while the list is filled, so the grid
        /// repaints once.
        /// </summary>
        public void EjecutarBusquedaAnimales() {
            gridControl.BeginUpdate();

            // Only the field names of the currently visible columns are passed on as the columns
            // to load.
            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarAnimalesCoincidentes(listaAnimales, columnasACargar);
            gridControl.EndUpdate();

            // Rows are selected by visible index from 0 to RowCount − 1, so a grid with 3 rows
            // ends with rows 0, 1 and 2 selected.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                var row = gridView1.GetRow(i);
                gridView1.SelectRow(i);
            }


            // The footer count is set up after the rows are in place.
            PonerTotales();
        }
        /// <summary>
        /// Sets a left-aligned count summary on the second column of gridView1 and shows the
        /// footer. Columns[1] needs the view to have at least two columns, while the guard checks
        /// only that some column is visible.
        /// </summary>
        private void  PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem customSummary = new GridColumnSummaryItem();
                // The column's summaries are cleared first, so repeated calls leave a single count
                // item instead of stacking several.
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                customSummary.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} is replaced by the row count. For 12 filtered rows the footer reads
                // "Animales Filtrados: 12".
                customSummary.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(customSummary);
                // The footer cell text is drawn aligned to the left only for the summary column.
                // UseTextOptions must be true, or the HAlignment setting is ignored.
                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gridView1.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. HabilitarBotonesCarga decides the mode from
        /// rbIndividual.Checked.
        /// </summary>
        private void rbIndividual_CheckedChanged(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Animal> entidad = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception)
            {

            }
        }

        private void rbMasiva_CheckedChanged(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        /// <summary>
        /// Collapses the first row of tableLayoutPanel4 to zero height. The size type must be
        /// Absolute for the Height value to take effect.
        /// </summary>
        private void sbOcultar_Click(object sender, EventArgs e)
        {
            tableLayoutPanel4.RowStyles[0].SizeType = SizeType.Absolute;
            tableLayoutPanel4.RowStyles[0].Height = 0;
        }

        /// <summary>
        /// Restores the first row to a fixed 144 pixels, the height that sbOcultar_Click collapses.
        /// </summary>
        private void sbMostrar_Click(object sender, EventArgs e)
        {
            tableLayoutPanel4.RowStyles[0].SizeType = SizeType.Absolute;
            tableLayoutPanel4.RowStyles[0].Height = 144;
        }
        #endregion

        #region Eventos Crud Responsable
        /// <summary>
        /// The lookup's editor buttons are told apart by their Tag. "MAS" opens the
        /// create-responsable dialog and reloads the list, and "DELETE" clears the selection.
        /// Buttons with any other tag do nothing.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var edit = (SearchLookUpEdit)sender;
            string action = Convert.ToString(e.Button.Tag);
            if (action == "MAS")
            {
                MasResponsable();
            }
            if (action == "DELETE")
            {
                // EditValue and Text are both cleared, so the lookup shows no responsable and its
                // value is null.
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        #endregion

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }
    }
}
