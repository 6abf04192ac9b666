/*
 * Button and key handlers for a form that builds a batch of events of three kinds, CambioRP,
 * CambioLote and CambioEstablecimiento, each held in a pending BindingList bound to its own grid.
 * Starting a range page clears the partial lists and locks the batch date. Adding a row validates
 * it and moves it into the pending list. Update replaces a pending row found by the teRP text, and
 * save sends every non-empty list to RutinasCargas under one shared header. Update acts on the
 * selected tab, while delete and row entry pick the kind from the sleEvento value (19, 1 or 2).
 * The handlers share the flags estaEditando and agregaRango, the batch id idCarga and the pending
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using CDatos.DataModel;
using CDatos;
using System.Security.Cryptography;
using DevExpress.XtraSplashScreen;
using System.Data.Entity;
using DevExpress.Data.Filtering;
using System.Threading.Tasks;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using System.ComponentModel;
using DXApp.Forms.GestionFiltros;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
        /// <summary>
        /// Replaces one pending row of the kind whose tab is enabled and selected with a freshly
        /// validated row built from the entry controls. It then resets the form back to the detail
        /// page, whether or not a row matched.
        /// </summary>
        private async void sbActualizar_Click(object sender, EventArgs e)
        {
	        // A tab that is enabled but not selected is skipped, so at most the one selected kind
	        // is updated per click.
	        if (carga_CambioRP.Enabled == true && tabEvento.SelectedTabPage == carga_CambioRP)
	        {
		        estaEditando = true;
                string[] columnasACargar = gvResultadosDeBusqueda_CambioRP.VisibleColumns.Select(c => c.FieldName).ToArray();
		        int ind = 0;
		        int Index = 0;
		        bool entro = false;
		        // The scan runs over the whole list without breaking, so the last case-insensitive
		        // match wins. For example, with RPs A1, b2, B2 and teRP "b2", Index ends at 2.
		        foreach (VM_CargasCambioRP entidad in listaEntidades_CambioRP)
		        {
                    String rp = teRP.Text;
                    // For this kind the lookup compares against the previous RP, while the other
                    // two kinds compare against RP.
                    if (rp.ToLower() == entidad.RPAnterior.ToLower())
                    {
                        Index = ind;
                        entro = true;
                    }
                    ind = ind + 1;
		        }

                // When nothing matches, the list is left as it was and only the form reset below
                // runs.
                if (entro)
		        {
			        // The old row is removed and the new one is added with Add. The replacement
			        // therefore moves to the end of the list rather than keeping its old position.
			        listaEntidades_CambioRP.RemoveAt(Index);
			        listaEntidades_CambioRP.ListChanged += OnListChanged;
                    var listEntidades = new List<VM_CargasCambioRP>();
                    var listVM = (BindingList<VM_CargasCambioRP>)listaEntidades_CambioRP;

                    VM_CargasCambioRP entidad = new VM_CargasCambioRP();
			        // The new row's values come from the entry controls, so this must run before
			        // LimpiarControles_CambioRP clears them at the end of the handler.
			        TransferirDatosVM_Alta_CambioRP(entidad);
			        if (!listEntidades.Contains(entidad)) listEntidades.Add(entidad);

                    // Validation is awaited before the row is added, so the grid only ever shows
                    // the row with its validation result already set.
                    await ValidaCargaCambioRPAsync(listEntidades);

                    foreach (VM_CargasCambioRP entidadOrigen in listEntidades)
                    {
                        // A row with no origin is made its own origin. sbEliminar_Click deletes
                        // through EntidadOrigen, so this keeps new rows deletable.
                        if (entidadOrigen.EntidadOrigen == null)
                        {
                            entidadOrigen.EntidadOrigen = entidadOrigen;
                        }
                        listVM.Add(entidadOrigen);
                        // ResetBindings makes bound grids refresh the whole list, not just the
                        // added item.
                        listVM.ResetBindings();
                    }

                }
	        }

	        // Same replace-and-validate flow for lot changes, matched on RP and validated with
	        // ValidaCargaCambioLoteAsync.
	        if (carga_CambioLote.Enabled == true && tabEvento.SelectedTabPage == carga_CambioLote)
	        {
		        estaEditando = true;
		        string[] columnasACargar = gvResultadosDeBusqueda_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray();
		        int ind = 0;
		        int Index = 0;
		        bool entro = false;
		        foreach (VM_CargasCambioLote entidad in listaEntidades_CambioLote)
		        {
                    String rp = teRP.Text;
                    if (rp.ToLower() == entidad.RP.ToLower())
                    {
                        Index = ind;
                        entro = true;
                    }
                    ind = ind + 1;
                }

		        if (entro)
		        {
                    listaEntidades_CambioLote.RemoveAt(Index);
                    listaEntidades_CambioLote.ListChanged += OnListChanged;
                    var listEntidades = new List<VM_CargasCambioLote>();
                    var listVM = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;

                    VM_CargasCambioLote entidad = new VM_CargasCambioLote();
                    TransferirDatosVM_Alta_CambioLote(entidad);
                    if (!listEntidades.Contains(entidad)) listEntidades.Add(entidad);

                    await ValidaCargaCambioLoteAsync(listEntidades);

                    foreach (VM_CargasCambioLote entidadOrigen in listEntidades)
                    {
                        if (entidadOrigen.EntidadOrigen == null)
                        {
                            entidadOrigen.EntidadOrigen = entidadOrigen;
                        }
                        listVM.Add(entidadOrigen);
                        listVM.ResetBindings();
                    }

                }
	        }

	        // Same flow for establishment changes, matched on RP.
	        if (carga_CambioEstablecimiento.Enabled == true && tabEvento.SelectedTabPage == carga_CambioEstablecimiento)
	        {
		        estaEditando = true;
		        string[] columnasACargar = gvResultadosDeBusqueda_CambioEstablecimiento.VisibleColumns.Select(c => c.FieldName).ToArray();
		        int ind = 0;
		        int Index = 0;
		        bool entro = false;
		        foreach (VM_CargasCambioEstablecimiento entidad in listaEntidades_CambioEstablecimiento)
		        {
                    String rp = teRP.Text;
                    if (rp.ToLower() == entidad.RP.ToLower())
                    {
                        Index = ind;
                        entro = true;
                    }
                    ind = ind + 1;
                }

		        if (entro)
		        {
                    listaEntidades_CambioEstablecimiento.RemoveAt(Index);
                    listaEntidades_CambioEstablecimiento.ListChanged += OnListChanged;
                    var listEntidades = new List<VM_CargasCambioEstablecimiento>();
                    var listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades_CambioEstablecimiento;

                    VM_CargasCambioEstablecimiento entidad = new VM_CargasCambioEstablecimiento();
                    TransferirDatosVM_Alta_CambioEstablecimiento(entidad);
                    if (!listEntidades.Contains(entidad)) listEntidades.Add(entidad);

                    await ValidaCargaCambioEstablecimientoAsync(listEntidades);

                    foreach (VM_CargasCambioEstablecimiento entidadOrigen in listEntidades)
                    {
                        if (entidadOrigen.EntidadOrigen == null)
                        {
                            entidadOrigen.EntidadOrigen = entidadOrigen;
                        }
                        listVM.Add(entidadOrigen);
                        listVM.ResetBindings();
                    }

                }
	        }
            

             // All three kinds are cleared here, since only one branch above ran and the others
             // may still hold input.
             LimpiarControles_CambioRP();
	        LimpiarControles_CambioLote();
	        LimpiarControles_CambioEstablecimiento();
	        tnpDetalle.PageVisible = true;
	        tnpCargaIndividual.PageVisible = false;
	        tnpCargaMasiva.PageVisible = false;
	        tabPane1.SelectedPage = tnpDetalle;
            rbTodos.Enabled = true;
            rbConError.Enabled = true;
	        rbConAdvertencia.Enabled = true;
	        sbGuardar.Enabled = true;
	        teRP.Enabled = true;
	        lciSacarFilaGrillaParcial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
	        OcultarfilaBotones(true);
        }

        /// <summary>
        /// Leaves entry without changing the pending lists. It clears the inputs, returns to the
        /// detail page and disables saving.
        /// </summary>
        private void sbCerrar_Click(object sender, EventArgs e)
        {
	        LimpiarControles_CambioRP();
	        LimpiarControles_CambioLote();
	        LimpiarControles_CambioEstablecimiento();
	        tnpDetalle.PageVisible = true;
	        tnpCargaMasiva.PageVisible = false;
	        tnpCargaIndividual.PageVisible = false;
	        tabPane1.SelectedPage = tnpDetalle;
	        sbGuardar.Enabled = false;
            tabPendientes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciSacarFilaGrillaParcial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
	    /// <summary>
	    /// Deletes the focused row of the grid that the sleEvento value selects: 19 selects
	    /// CambioRP, 1 selects CambioLote and 2 selects CambioEstablecimiento. int.Parse throws if
	    /// the value is not numeric.
	    /// </summary>
	    private void sbEliminar_Click(object sender, EventArgs e)
	    {
		    Cursor.Current = Cursors.WaitCursor;
		    object entidad = null;
		    if (sleEvento.EditValue != null)
		    {
                if (int.Parse(sleEvento.EditValue.ToString()) == 19)
                {
                    // The origin of the focused row is what gets deleted. Nothing happens when no
                    // row is focused, when the row is of another type, or when it has no origin.
                    entidad = (gvResultadosDeBusqueda_CambioRP.GetFocusedRow() as VM_CargasCambioRP)?.EntidadOrigen;
                    if (entidad != null) Borrar_CambioRP(entidad);
                }

                if (int.Parse(sleEvento.EditValue.ToString()) == 1)
                {
                    entidad = (gvResultadosDeBusqueda_CambioLote.GetFocusedRow() as VM_CargasCambioLote)?.EntidadOrigen;
                    if (entidad != null) Borrar_CambioLote(entidad);
                }

                if (int.Parse(sleEvento.EditValue.ToString()) == 2)
                {
                    entidad = (gvResultadosDeBusqueda_CambioEstablecimiento.GetFocusedRow() as VM_CargasCambioEstablecimiento)?.EntidadOrigen;
                    if (entidad != null) Borrar_CambioEstablecimiento(entidad);
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Runs GuardarCarga behind a wait splash and then hides the four result filter radios.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
	        Cursor.Current = Cursors.WaitCursor;
	        // The whole form is disabled while the save is awaited, so its buttons cannot start a
	        // second save or an edit meanwhile.
	        this.Enabled = false;

	        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
	        SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

	        // The result is kept in guardado, so other code in the form can tell whether the last
	        // save succeeded.
	        this.guardado = await GuardarCarga();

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
	    /// Opens a new context for each call and disposes it on return. Returns null when no animal
	    /// has that id.
	    /// </summary>
	    private CDatos.DataModel.Animal BuscarAnimalId(int id)
	    {
		    using (var ctx = new CDatos.Model())
		    {
			    return (from w in ctx.Animales where w.AnimalId == id select w).FirstOrDefault();
		    }
	    }
        /// <summary>
        /// Saves each non-empty event list in turn with the same batch header (idCarga, date, type,
        /// current farm, person in charge, notes). A failure in any list decides the outcome, even
        /// when a later list saves without trouble.
        /// </summary>
        private async Task<bool> GuardarCarga()
        {
	        bool retorno = true;

            // An empty or missing person in charge is sent as 0.
            int ResponsableId = 0;
	        if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
	        if (listaEntidades_CambioRP.Count > 0)
	        {
		        // The non-short-circuit &= still saves the later lists after an earlier failure.
		        // For example, true, false, true combine to false.
		        retorno &= await RutinasCargas.GuardarCarga_CambioRPAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasCambioRP>)listaEntidades_CambioRP);
                var listVM = (BindingList<VM_CargasCambioRP>)listaEntidades_CambioRP;
                // After saving, the grid shows only rows whose CodigoValidacion is not 1, and the
                // totals are recomputed. The BindingList itself is left unchanged.
                var sel = listVM.Where(m => m.CodigoValidacion != 1);
                gcResultadosDeBusqueda_CambioRP.DataSource = sel;
                PonerTotales_CambioRP();
            }

	        if (listaEntidades_CambioLote.Count > 0)
	        {
		        // Lot saves additionally pass the chkDarAltaLotes state.
		        retorno &= await RutinasCargas.GuardarCarga_CambioLoteAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote, chkDarAltaLotes.Checked);
                var listVMclote = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;
                var selclote = listVMclote.Where(m => m.CodigoValidacion != 1);
                gcResultadosDeBusqueda_CambioLote.DataSource = selclote;
                PonerTotales_CambioLote();
            }

	        if (listaEntidades_CambioEstablecimiento.Count > 0)
	        {
		        retorno &= await RutinasCargas.GuardarCarga_CambioEstablecimientoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades_CambioEstablecimiento);
                var listVMcEstablecimiento = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades_CambioEstablecimiento;
                var selcEstablecimiento = listVMcEstablecimiento.Where(m => m.CodigoValidacion != 1);
                gcResultadosDeBusqueda_CambioEstablecimiento.DataSource = selcEstablecimiento;
                PonerTotales_CambioEstablecimiento();
            }

	        // On failure the three pending lists are kept, so the save can be retried. On success
	        // the cached active animals are dropped and indicators reloaded, so other screens see
	        // the new state.
	        if (!retorno)
	        {
		        XtraMessageBox.SmartTextWrap = true;
		        // The user is pointed to the log file for the details of the failure.
		        DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
			} else {
				AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }

	        return retorno;
        }

	    /// <summary>
	    /// Opens the individual entry page for a new range: it clears inputs and partial lists,
	    /// copies the batch date into every entry control and locks it.
	    /// </summary>
	    private void sbAgregarRango_Click(object sender, EventArgs e)
	    {
	        LimpiarControles_CambioRP();
	        LimpiarControles_CambioLote();
	        LimpiarControles_CambioEstablecimiento();
	        tnpDetalle.PageVisible = false;

	        tnpCargaIndividual.PageVisible = true;
	        tabPane1.SelectedPage = tnpCargaIndividual;
	        listaEntidadesParciales_CambioRP.Clear();
	        // DataSource is set to null before the list is assigned again, so the grid rebinds to
	        // the just-cleared list.
	        gridControlParcial_CambioRP.DataSource = null;
	        gridControlParcial_CambioRP.DataSource = listaEntidadesParciales_CambioRP;

	        listaEntidadesParciales_CambioLote.Clear();
	        gridControlParcial_CambioLote.DataSource = null;
	        gridControlParcial_CambioLote.DataSource = listaEntidadesParciales_CambioLote;

	        listaEntidadesParciales_CambioEstablecimiento.Clear();
            gridControlParcial_CambioEstablecimiento.DataSource = null;
            gridControlParcial_CambioEstablecimiento.DataSource = listaEntidadesParciales_CambioEstablecimiento;

            HabilitarBotonesCarga();

	        // All six entry controls, individual and bulk, get the batch date, so every row
	        // entered inherits the same date.
	        ucCargaCambioRP.deFecha.EditValue = deFechaCarga.EditValue;
	        ucCargaCambioRPMasivo.deFecha.EditValue = deFechaCarga.EditValue;

	        ucCargaCambioLote.deFecha.EditValue = deFechaCarga.EditValue;
	        ucCargaCambioLoteMasivo.deFecha.EditValue = deFechaCarga.EditValue;

	        ucCargaCambioEstablecimiento.deFecha.EditValue = deFechaCarga.EditValue;
	        ucCargaCambioEstablecimientoMasivo.deFecha.EditValue = deFechaCarga.EditValue;


            // The batch date is locked from here, so rows already entered cannot disagree with the
            // header date sent on save.
            deFechaCarga.ReadOnly = true;
	        rbTodos.Visible = true;
	        rbConAdvertencia.Visible = true;
	        rbConError.Visible = true;
	        rbCorrectos.Visible = true;
	        agregaRango = true;
	        estaEditando = false;
	        sbSiguiente.Visible = true;
	        rbIndividual.Enabled = true;
	        rbMasiva.Enabled = true;
	        rbIndividual.Visible = true;
	        rbMasiva.Visible = true;
	        bbiImportar.Enabled = true;
	        // Passes false where the update and save handlers pass true.
	        OcultarfilaBotones(false);
            teRP.Enabled = true;
            teRP.Text = "";
	        teRP.Focus();
	    }
	    private void bbiBorrarCarga_ItemClick(object sender, ItemClickEventArgs e)
	    {
		    LogicaBotonEliminar();
	    }

	    /// <summary>
	    /// async void is used because it is called from a menu handler. It asks for confirmation,
	    /// deletes the stored batch of the selected kind and closes the form only on success.
	    /// </summary>
	    private async void LogicaBotonEliminar()
	    {
		    this.Enabled = false;
		    bool puedeCerrarFormulario = false;
		    bool puedeBorrar = true;
		    string stext = null;
		    string sevento = null;
		    // The message and splash caption depend on the sleEvento value. For any other value
		    // stext stays null and the dialog shows no question text.
		    if (sleEvento.EditValue != null)
		    {
                if (int.Parse(sleEvento.EditValue.ToString()) == 19)
                {
                    stext = "Desea Borrar la carga de Cambios de Caravana con fecha " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible, solo podra borrarse si los animales no tienen cambios de caravanas posteriores.";
                    sevento = "Borrando Cambios Caravana...";
                }

                if (int.Parse(sleEvento.EditValue.ToString()) == 1)
                {
                    stext = "Desea Borrar la carga de Cambios Lote con fecha " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible, solo podra borrarse si los animales no tienen cambios de caravanas posteriores.";
                    sevento = "Borrando Loteos...";
                }

                if (int.Parse(sleEvento.EditValue.ToString()) == 2)
                {
                    stext = "Desea Borrar la carga de Cambios Establecimiento con fecha " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible, solo podra borrarse si los animales no tienen cambios de caravanas posteriores.";
                    sevento = "Borrando Cambios de Establecimientos...";
                }
            }
		    XtraMessageBox.SmartTextWrap = true;
		    DialogResult dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
		    if (dialogResult == DialogResult.Yes)
		    {
			    // Only a batch that already has a positive idCarga is deleted. Answering Yes on an
			    // unsaved batch leaves the form open and unchanged.
			    if (idCarga > 0)
			    {
				    SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
				    SplashScreenManager.Default.SetWaitFormCaption(sevento);
				    if (puedeBorrar)
				    {
					    // On failure the splash is closed before the error box, so the message is
					    // not shown behind the wait form.
					    if (!await EliminarCarga())
					    {
						    XtraMessageBox.SmartTextWrap = true;
						    SplashScreenManager.CloseForm(false);
						    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
					    }
					    else
					    {
						    // On success the form is hidden first, then the cache and indicators
						    // are refreshed under the splash, and only then is the form closed.
						    Hide();
						    AnimalCache.ClearCacheAnimalesActivos();
						    await DataBases.CargarIndicadoresAnimales();
						    SplashScreenManager.CloseForm(false);
						    puedeCerrarFormulario = true;
					    }
					    
				    }
			    }
		    }
		    if (puedeCerrarFormulario)
		    {
			    CerrarFormulario();
		    }
		    // Runs on every path, including after CerrarFormulario.
		    this.Enabled = true;
	    }

	    /// <summary>
	    /// Dispatches to the delete routine for the kind that the sleEvento value selects. Returns
	    /// false when no event is selected or the value is not 19, 1 or 2.
	    /// </summary>
	    private async Task<bool> EliminarCarga()
	    {
		    if (sleEvento.EditValue != null)
		    {
                if (int.Parse(sleEvento.EditValue.ToString()) == 19)
                {
                    return await EliminarEntidad_CambioRP();
                }
                if (int.Parse(sleEvento.EditValue.ToString()) == 1)
                {
                    return await EliminarEntidad_CambioLote();
                }
                if (int.Parse(sleEvento.EditValue.ToString()) == 2)
                {
                    return await EliminarEntidad_CambioEstablecimiento();
                }
            }
            
		    return false;
	    }
	    private void sbAgregar_Click(object sender, EventArgs e)
	    {
		    AgregarFilaPendiente();
	    }

        /// <summary>
        /// Validates the entered row for the selected kind and, when it passes, moves it into the
        /// pending list and readies teRP for the next entry.
        /// </summary>
        private void AgregarFilaPendiente()
        {
	        estaEditando = true;
	        // A blank or whitespace-only teRP does nothing beyond setting estaEditando.
	        if (!string.IsNullOrEmpty(teRP.Text.Trim()))
	        {
                if (sleEvento.EditValue != null)
                {
                    if (int.Parse(sleEvento.EditValue.ToString()) == 19)
                    {
                        if (ValidaInicial_CambioRP())
                        {
                            agregaRango = true;
                            CargarEnPendientes_CambioRP();
                            LimpiarControles_CambioRP();
                            // After a row is accepted, the entry control and the Add button are
                            // left disabled, and teRP is emptied and focused.
                            ucCargaCambioRP.Enabled = false;
                            sbAgregar.Enabled = false;
                            teRP.Text = "";
                            teRP.Focus();
                        }
                    }

                    if (int.Parse(sleEvento.EditValue.ToString()) == 1)
                    {
                        if (ValidaInicial_CambioLote())
                        {
                            agregaRango = true;
                            CargarEnPendientes_CambioLote();
                            LimpiarControles_CambioLote();
                            ucCargaCambioLote.Enabled = false;
                            sbAgregar.Enabled = false;
                            teRP.Text = "";
                            teRP.Focus();
                        }
                    }

                    if (int.Parse(sleEvento.EditValue.ToString()) == 2)
                    {
                        if (ValidaInicial_CambioEstablecimiento())
                        {
                            agregaRango = true;
                            CargarEnPendientes_CambioEstablecimiento();
                            LimpiarControles_CambioEstablecimiento();
                            ucCargaCambioEstablecimiento.Enabled = false;
                            sbAgregar.Enabled = false;
                            teRP.Text = "";
                            teRP.Focus();
                        }
                    }
                    
                }
	            // These run whenever teRP is not blank, even if validation failed or no event is
	            // selected. Once a row has been attempted, the individual or bulk mode and import
	            // are locked.
	            rbIndividual.Enabled = false;
	            rbMasiva.Enabled = false;
	            bbiImportar.Enabled = false;	        
            }
        }
        /// <summary>
        /// Opens the animal filter dialog, or brings an already open one to the front. It then
        /// merges the dialog's result into listaAnimales and reruns the animal search.
        /// </summary>
        public void sbBuscar_Click(object sender, EventArgs e)
        {
            // Only one filter window is kept. If one is already an MDI child, it is reused and no
            // search is run.
            var existsFF = MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (existsFF != null)
            {
                existsFF.BringToFront();
            }
            else
            {
                var uc = new FrmFiltros();
                uc.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Animal);
                TipoDeDatoDelVM = typeof(GestionAnimales.VM_Animal);
                uc.panelFiltrosDeBusqueda.Filtro = this.filtro;
                uc.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                uc.Origen = 1;
                // ShowDialog blocks until the dialog closes, and the result is then read from the
                // static RespuestaFiltroAnimalesCargas.
                uc.ShowDialog();
                // The H and M lists are cleared on every search, but listaAnimales is not cleared,
                // so results from repeated searches add up; an animal already listed is skipped.
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                // A null result leaves listaAnimales as it was, although the H and M lists were
                // already cleared.
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<GestionAnimales.VM_Animal> responde = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    foreach (GestionAnimales.VM_Animal rta in responde)
                    {
                        if (!listaAnimales.Cast<GestionAnimales.VM_Animal>().Any(a => a.AnimalId == rta.AnimalId))
                            listaAnimales.Add(rta);
                    }

                    // The grid is rebound and the search rerun even when no new animals were
                    // added. The mode radios are enabled only if at least one animal is listed.
                    gridControl.DataSource = listaAnimales;
                    EjecutarBusquedaAnimales();

                    if (listaAnimales.Count > 0)
                    {
                        rbIndividual.Enabled = true;
                        rbMasiva.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Delegates to LogicaBotonCerrar with true.
        /// </summary>
        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
	        this.LogicaBotonCerrar(true);
        }	    
		    
        /// <summary>
        /// The Delete key closes the popup and clears the selected person in charge, so the field
        /// can be left empty.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
	        LookUpEdit le = sender as LookUpEdit;
	        if (e.KeyCode == Keys.Delete)
	        {
		        le.ClosePopup();
		        le.EditValue = null;
	        }		        

        }
	    /// <summary>
	    /// Pressing Enter in teRP runs the animal lookup.
	    /// </summary>
	    private void teRP_KeyDown(object sender, KeyEventArgs e)
	    {
		    if (e.KeyCode.Equals(Keys.Return))
		    {
			    BuscarAnimal();
		    }
	    }

	    /// <summary>
	    /// Pressing Enter on the person in charge moves focus to the notes only when the notes
	    /// field is enabled. Otherwise focus stays put.
	    /// </summary>
	    private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
	    {
		    if (e.KeyCode.Equals(Keys.Return))
		    {
                if (meNotas.Enabled) meNotas.Focus();
            }
	    }
    }
}
