/*
 * Drives daily event entry: the event code chosen in sleEvento (9 Clinica, 14 Castracion, 8
 * Pesada, 10 Descarte, 17 Destete, as the code's own comments name them) decides which per-event
 * routines run when a row is added, a stored load is opened or the event changes. Animals are
 * picked in a modal FrmFiltros dialog, whose result is read back from a static property and merged
 * into listaAnimales. After that merge the individual/bulk radios and import are enabled, and
 * adding a pending row disables them again. Key handlers move focus from responsible to notes to
 * the RP box or the bulk date field. Three radios switch every result grid between its full
 * BindingList and a filter on CodigoValidacion.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DevExpress.XtraBars;
using Negocio.Clases;
using SpreadsheetLight;
using Exception = System.Exception;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : RibbonForm
    {
		#region Load - Click - Changed

        /// <summary>
        /// Adds the RP typed in teRP as a pending row for the selected event. A blank or all-space
        /// teRP does nothing except set estaEditando. The event code picks one of five
        /// validate/load/clear sequences, each gated by its ValidaInicial_ check, so an entry that
        /// fails validation leaves the controls as typed.
        /// </summary>
        private void AgregarFilaPendiente()
        {
            // Set before any check, so the form counts as editing even when the RP is empty or
            // validation fails.
            estaEditando = true;

            if (!string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                // int.Parse throws a FormatException if EditValue's text is not an integer, and
                // every branch reads and parses the value again.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
                {
                    //Si el dato pensado es válido, agregar a pendiente
                    if (ValidaInicial_Clinica())
                    {
                        // agregaRango is raised before the row is loaded; EjecutarBusquedaConsulta
                        // sets it back to false when a stored load is opened.
                        agregaRango = true;
                        CargarEnPendientes_Clinica();
                        LimpiarControles_Clinica();


                        // After a successful add the entry control and sbAgregar stay disabled,
                        // and focus returns to an emptied teRP, ready for the next RP.
                        ucCargaClinica.Enabled = false;
                        sbAgregar.Enabled = false;
                        teRP.Text = "";
                        teRP.Focus();
                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
                {
                    //Si el dato pensado es válido, agregar a pendiente
                    if (ValidaInicial_Castracion())
                    {
                        agregaRango = true;
                        // Same validate, load and clear sequence as the Clinica branch, using the
                        // Castracion routines and control.
                        CargarEnPendientes_Castracion();
                        LimpiarControles_Castracion();


                        ucCargaCastracion.Enabled = false;
                        sbAgregar.Enabled = false;
                        teRP.Text = "";
                        teRP.Focus();
                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
                {
                    //Si el dato pensado es válido, agregar a pendiente
                    if (ValidaInicial_Pesada())
                    {
                        agregaRango = true;
                        CargarEnPendientes_Pesada();
                        LimpiarControles_Pesada();


                        ucCargaPesada.Enabled = false;
                        sbAgregar.Enabled = false;
                        teRP.Text = "";
                        teRP.Focus();
                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
                {
                    //Si el dato pensado es válido, agregar a pendiente
                    if (ValidaInicial_Descarte())
                    {
                        agregaRango = true;
                        CargarEnPendientes_Descarte();
                        LimpiarControles_Descarte();


                        ucCargaDescarte.Enabled = false;
                        sbAgregar.Enabled = false;
                        teRP.Text = "";
                        teRP.Focus();
                    }
                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
                {
                    //Si el dato pensado es válido, agregar a pendiente
                    if (ValidaInicial_Destete())
                    {
                        agregaRango = true;
                        CargarEnPendientes_Destete();
                        LimpiarControles_Destete();


                        ucCargaDestete.Enabled = false;
                        sbAgregar.Enabled = false;
                        teRP.Text = "";
                        teRP.Focus();
                    }
                }
                // Runs whenever teRP had text, even if no event matched or validation failed.
                // Switching mode and importing are therefore blocked once entry has started;
                // sbBuscar_Click enables them again when a search leaves animals in the list.
                rbIndividual.Enabled = false;
                rbMasiva.Enabled = false;
                bbiImportar.Enabled = false;
            }
        }

        // BUSCAR Ventana de filtros ANIMALES
        public void sbBuscar_Click(object sender, EventArgs e)
        {
            // If an FrmFiltros is already open among the MDI children it is only brought to the
            // front, and no search result is read in that case.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            var frmFiltros = MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (frmFiltros != null)
            {
                frmFiltros.BringToFront();
            }
            else
            {
                // Si no está abierto, abrirlo
                var frmGestion = new FrmFiltros();
                frmGestion.Origen = 1; //CargaClinica
                // Castracion (14) limits the search to AnimalMacho entities with the male-only
                // filter control. Every other event, including none selected, searches all Animal
                // entities with both sex flags cleared. TipoDeDatoDelVM is VM_Animal either way.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14) //castracion
                {
                    frmGestion.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(AnimalMacho);
                    TipoDeDatoDelVM = typeof(GestionAnimales.VM_Animal);
                    frmGestion.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloMachos";
                    frmGestion.EsMacho = true;
                }
                else
                {

                    frmGestion.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Animal);
                    TipoDeDatoDelVM = typeof(GestionAnimales.VM_Animal);
                    frmGestion.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                    frmGestion.EsHembra = false;
                    frmGestion.EsMacho = false;
                }
                // The form's current filtro object is passed to the dialog's search panel.
                frmGestion.panelFiltrosDeBusqueda.Filtro = filtro;
                // The cursor is reset before ShowDialog blocks, so the wait cursor does not stay
                // up over the modal dialog.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                frmGestion.ShowDialog();

                // Both lists are emptied after every dialog close, even when the dialog returns no
                // result.
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                // The dialog hands back its selection through the static
                // RespuestaFiltroAnimalesCargas. When it is null, the grid, listaAnimales and the
                // mode radios are left as they were.
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    //Ya puedo dejar el binding list como está. Ahora le agregamos los registros q vienen de la busqueda...
                    // listaanimales -> binding list, es siempre el mismo
                    BindingList<GestionAnimales.VM_Animal> animales = new BindingList<GestionAnimales.VM_Animal>();
                    animales = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    // Example: if listaAnimales holds AnimalId 3 and 5 and the search returns 5
                    // and 7, only 7 is appended, giving 3, 5, 7.
                    foreach (GestionAnimales.VM_Animal animal in animales)
                    {
                        // Results are added to listaAnimales without clearing it first, so
                        // several searches accumulate; an animal already listed is skipped.
                        if (!listaAnimales.Cast<GestionAnimales.VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                            listaAnimales.Add(animal);
                    }

                    // The grid is bound to the merged listaAnimales, and EjecutarBusquedaAnimales
                    // runs after the merge.
                    gridControl.DataSource = listaAnimales;

                    EjecutarBusquedaAnimales();
                    // The mode radios and import are only enabled here, once at least one animal
                    // is listed; this method never disables them.
                    if (listaAnimales.Count > 0)
                    {
                        rbIndividual.Enabled = true;
                        rbMasiva.Enabled = true;
                       bbiImportar.Enabled = true;
                    }
                }
            }
        }

        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Disposing the form closes it at once. No save or confirmation step runs on this
            // path.
            Dispose();
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit LueSender = sender as LookUpEdit;

            // Delete closes the popup first and then sets EditValue to null, leaving no
            // responsible selected.
            if (e.KeyCode == Keys.Delete)
            {
                LueSender.ClosePopup();
                LueSender.EditValue = null;
            }
        }

        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to meNotas only when it is enabled; otherwise focus stays where it is.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled) meNotas.Focus();
            }
        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            // In individual mode Enter goes back to teRP for the next RP. In bulk mode it moves to
            // the bulk date field only for Clinica (9), and it does nothing for the other events.
            if (e.KeyCode.Equals(Keys.Return))
            {
				// Individual
                if (rbIndividual.Checked) teRP.Focus();
				// Masivo
                else
                {
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
                    {
                        if (ucCargaClinicaMasivo.deFecha.Enabled) ucCargaClinicaMasivo.deFecha.Focus();
                    }
                }
            }
        }

        private void meNotas_CambioRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Enter moves to sbAgregar only when it is enabled, so a pending add can be
                // reached from the keyboard.
                if (sbAgregar.Enabled) sbAgregar.Focus();
            }
        }
		#endregion

		#region Main Functions / pasan parametro a local
        /// <summary>
        /// Opens a stored Carga for review. The event-specific query loads its rows,
        /// CargarInfoCarga copies its date, responsible and notes into the header, and the view
        /// switches to the detail page in editing state.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            // Individual y MASIVO (carga de eventos de SANIDAD: Clinica)
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
                EjecutarBusquedaConsulta_Clinica(carga);

            // These are separate ifs rather than else-if, but they all test the same value, so at
            // most one routine runs. With no event selected, none runs and only the header and
            // page changes below apply.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14) //castracion
                EjecutarBusquedaConsulta_Castracion(carga);

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10) //descarte
                EjecutarBusquedaConsulta_Descarte(carga);

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8) //pesada
                EjecutarBusquedaConsulta_Pesada(carga);

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17) //destete
                EjecutarBusquedaConsulta_Destete(carga);

            CargarInfoCarga(carga);
            // The detail page replaces the individual entry page. rbTodos and rbConError are
            // disabled, while rbConAdvertencia is left unchanged.
            tnpDetalle.PageVisible = true;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            estaEditando = true;
            // agregaRango is cleared here, the opposite of what AgregarFilaPendiente does, and
            // saving starts disabled.
            agregaRango = false;
            sbAnterior.Visible = false;
            sbGuardar.Enabled = false;
            rgpSalir.Visible = true;
            OcultarfilaBotones(true);
            // The responsible and notes fields stay editable while the stored load is shown.
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
        }

        /// <summary>
        /// Opens the responsible editor in create mode with a null Responsable. Afterwards it
        /// always reloads the active responsibles from the database, whatever the dialog outcome,
        /// so a newly created one appears in the lookup.
        /// </summary>
        private void MasResponsable()
        {
            var frmResponsables = new FrmCRUDResponsable();
            Responsable responsable = null;
            frmResponsables.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            frmResponsables.ShowDialog();

            using (var context = new Model())
            {
                // With proxy creation off, EF returns plain entity objects, which stay usable
                // after the context is disposed. ToList runs the query before the using block
                // ends.
                context.Configuration.ProxyCreationEnabled = false;
                // RepositorioParametros.Responsables is a static cache, so this replacement is
                // seen by every reader of it, not just this form.
                RepositorioParametros.Responsables = context.Responsables.Where(x => x.Activo == true).ToList();
            }

            // The form keeps its own copy in listaResponsables and binds it through a new
            // BindingSource, replacing the lookup's previous data source.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var responsables = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = responsables;
        }

        /// <summary>
        /// Each event code resets the form through its NuevaCarga_ routine. CargarAnimales then
        /// runs in every case, even with no event or an unlisted code selected.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            // Si elige Clinica/Tacto
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9) NuevaCarga_Clinica();
            // Si elige Pesada
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8) NuevaCarga_Pesada();
            // Si elige Castracion
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14) NuevaCarga_Castracion();
            //si elige Descarte
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10) NuevaCarga_Descarte();
            //si elige Destete
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17) NuevaCarga_Destete();
            CargarAnimales();
        }

        private void FrmCargaEventos_Activated(object sender, EventArgs e)
        {
            // Focus returns to teRP every time the form is activated, which includes coming back
            // from the filter or responsible dialogs.
            teRP.Focus();
        }

        private void CargarInfoCarga(Carga carga)
        {
            // A null carga leaves the header unchanged. A null ResponsableId keeps whichever
            // responsible was already selected instead of clearing it.
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId != null) sleResponsable.EditValue = carga.ResponsableId.Value;

                meNotas.Text = carga.Observaciones;
            }
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        #endregion

        /// <summary>
        /// CheckedChanged also fires on uncheck, so the Checked test limits the work to the newly
        /// selected radio. It restores all five event grids, not just the one for the current
        /// event.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                // Clinica
                var resultado_Clinica = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                // The cast throws InvalidCastException if listaEntidades_Clinica holds another
                // list type. ResetBindings raises a Reset list change so bound views refresh once
                // the full list is set back as the data source.
                resultado_Clinica.ResetBindings();
                gcResultadosDeBusqueda_Clinica.DataSource = resultado_Clinica;
                // para el contador de totales
                PonerTotales_Clinica();

                // Castracion
                var resultado_Castracion = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                resultado_Castracion.ResetBindings();
                gcResultadosDeBusqueda_Castracion.DataSource = resultado_Castracion;
                //// para el contador de totales
                PonerTotales_Castracion();

                // Pesada
                var resultado_Pesada = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
                resultado_Pesada.ResetBindings();
                gcResultadosDeBusqueda_Pesada.DataSource = resultado_Pesada;
                // para el contador de totales
                PonerTotales_Pesada();


                // Descarte
                var resultado_Descarte = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                resultado_Descarte.ResetBindings();
                gcResultadosDeBusqueda_Descarte.DataSource = resultado_Descarte;
                // para el contador de totales
                PonerTotales_Descarte();


                // Destete
                var resultado_Destete = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
                resultado_Destete.ResetBindings();
                gcResultadosDeBusqueda_Destete.DataSource = resultado_Destete;
                // para el contador de totales
                PonerTotales_Destete();
            }
        }

        /// <summary>
        /// Keeps only rows with CodigoValidacion 1 in each of the five grids. Each grid gets a
        /// Where query over the view models instead of the BindingList itself, so the full lists
        /// stay intact for rbTodos to restore.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                // Clinica
                var listadoFiltradoXError_Clinica = (BindingList<VM_CargasClinica>)listaEntidades_Clinica; 
                // Example: rows with codes 0, 1, 1 and 2 leave two rows in the Clinica grid.
                var resultadoXError_Clinica = listadoFiltradoXError_Clinica.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Clinica.DataSource = resultadoXError_Clinica;
                // para el contador de totales
                PonerTotales_Clinica();

                // Pesada
                var listadoFiltradoXError_Pesada = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
                var resultadoXError_Pesada = listadoFiltradoXError_Pesada.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Pesada.DataSource = resultadoXError_Pesada;
                // para el contador de totales
                PonerTotales_Pesada();

                // Castracion
                var listadoFiltradoXError_Castracion = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                var resultadoXError_Castracion = listadoFiltradoXError_Castracion.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Castracion.DataSource = resultadoXError_Castracion;
                // para el contador de totales
                PonerTotales_Castracion();

                // Descarte
                var listadoFiltradoXError_Descarte = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                var resultadoXError_Descarte = listadoFiltradoXError_Descarte.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Descarte.DataSource = resultadoXError_Descarte;
                // para el contador de totales
                PonerTotales_Descarte();

                // Destete
                var listadoFiltradoXError_Destete = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
             
                var resultadoXError_Destete = listadoFiltradoXError_Destete.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Destete.DataSource = resultadoXError_Destete;
                // para el contador de totales
                PonerTotales_Destete();
            }
        }

        private void tnpCargaIndividual_Enter(object sender, EventArgs e)
        {
        }

        private void tnpCargaMasiva_Enter(object sender, EventArgs e)
        {
            // Entering the bulk page puts focus on sbBuscar, so a key press can start an animal
            // search straight away.
            sbBuscar.Focus();
        }

        /// <summary>
        /// Same as rbConError but keeps rows with CodigoValidacion 2. Unlike the other two radios,
        /// EjecutarBusquedaConsulta does not disable this one.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                // Clinica
                var listadoFiltradoXError_Clinica = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                var resultadoXError_Clinica = listadoFiltradoXError_Clinica.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Clinica.DataSource = resultadoXError_Clinica;
                // para el contador de totales
                PonerTotales_Clinica();

                // Castracion
                var listadoFiltradoXError_Castracion = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                var resultadoXError_Castracion = listadoFiltradoXError_Castracion.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Castracion.DataSource = resultadoXError_Castracion;
                // para el contador de totales
                PonerTotales_Castracion();


                // Pesada
                var listadoFiltradoXError_Pesada = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
                var resultadoXError_Pesada = listadoFiltradoXError_Pesada.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Pesada.DataSource = resultadoXError_Pesada;
                // para el contador de totales
                PonerTotales_Pesada();


                // Descarte
                var listadoFiltradoXError_Descarte = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                var resultadoXError_Descarte = listadoFiltradoXError_Descarte.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Descarte.DataSource = resultadoXError_Descarte;
                // para el contador de totales
                PonerTotales_Descarte();


                // Destete
                var listadoFiltradoXError_Destete = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
          
                // The Destete filter follows the same pattern, and like the others it leaves
                // listaEntidades_Destete itself unfiltered.
                var resultadoXError_Destete = listadoFiltradoXError_Destete.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Destete.DataSource = resultadoXError_Destete;
                // para el contador de totales
                PonerTotales_Destete();
            }
        }
    }
}
