/*
 * Copies a stored birth record (entidadPrincipal_Parto) into the form's header editors and the
 * ucCargaParto user control, and resets or locks those controls. It also reloads the results grid
 * for a chosen Carga and switches the form to its read-only detail page.
 * CargarEntidadEnControles_Parto fills up to five offspring sections and decides how many
 * offspring tabs to show by comparing the recorded data with the establishment parameter whose
 * Referencia is 15. LimpiarControles_Parto clears both user controls, sets the shared fields
 * entidadPrincipal_Parto and bovino to null, and unlocks the editors.
 * EjecutarBusquedaConsulta_Parto locks everything through EstablecerControlesEnSoloLectura_Parto
 * and then unlocks the responsible and notes editors, so the order of those calls matters.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using CDatos;
using DevExpress.XtraGrid.Views.Base;
using System.Runtime.Serialization.Json;
using DXApp.Forms.Eventos.UC;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Enlazador

        /// <summary>
        /// Requires entidadPrincipal_Parto to be set, because it is dereferenced throughout.
        /// LimpiarControles_Parto sets it to null, so a new entity has to be assigned before this
        /// runs again.
        /// </summary>
        private void CargarEntidadEnControles_Parto()
        {
            // A null or empty rp becomes an empty string, so the RP editor never receives null.
            teRP.Text = string.IsNullOrEmpty(this.rp) ? string.Empty : this.rp;
            // teRP is filled before BuscarAnimal runs, and bovino is read only after it returns.
            // The entity's AnimalId is then overwritten with bovino's AnimalId, so reordering
            // these three lines changes which animal the record ends up pointing to.
            BuscarAnimal();
            this.entidadPrincipal_Parto.AnimalId = bovino.AnimalId;
            ucCargaParto.deFecha.EditValue = entidadPrincipal_Parto.Fecha;
            if (entidadPrincipal_Parto.TipoPartoId != null)
            {
                ucCargaParto.sleTipo.EditValue = entidadPrincipal_Parto.TipoPartoId ?? default;
            }
            // Only when a service is linked is the database queried. The service dropdown is set
            // first, and the bull and the value passed to CalcularDG come from the service row
            // itself.
            if (entidadPrincipal_Parto.ServicioId != null)
            {
                ucCargaParto.sleServicio.EditValue = entidadPrincipal_Parto.ServicioId ?? default;
                // A new Model context is opened for this one lookup and disposed by the using
                // block when it ends.
                using (var _context = new Model())
                {
                    var servicio = _context.Servicios
                        .Include(x => x.Toro)
                        .Where(x => x.ServicioId == entidadPrincipal_Parto.ServicioId)
                        .FirstOrDefault();

                    // If no Servicios row matches the id, the service dropdown keeps the id, but
                    // CalcularDG is not called and the bull editor keeps its previous value.
                    if (servicio != null)
                    {
                        ucCargaParto.CalcularDG(servicio.Fecha);
                        ucCargaParto.sleToro.EditValue = servicio.ToroId;
                    }
                }
            }
            if (entidadPrincipal_Parto.ResponsableId != null)
            {
                ucCargaParto.sleResponsable.EditValue = entidadPrincipal_Parto.ResponsableId ?? default;
            }
            // Both the link object and its nested Accion are checked, so an AccionASeguir without
            // an Accion leaves the dropdown untouched.
            if (entidadPrincipal_Parto.AccionASeguir != null && entidadPrincipal_Parto.AccionASeguir.Accion != null)
                ucCargaParto.sleAccion.EditValue = entidadPrincipal_Parto.AccionASeguir.Accion.AccionId;

            // Same two-level check as for the action: the rejection dropdown is set only when both
            // AccionRechazo and its Rechazo exist.
            if (entidadPrincipal_Parto.AccionRechazo != null && entidadPrincipal_Parto.AccionRechazo.Rechazo != null)
                ucCargaParto.sleRechazo.EditValue = entidadPrincipal_Parto.AccionRechazo.Rechazo.RechazoId;

            ucCargaParto.seCondicionCorporal.EditValue = entidadPrincipal_Parto.CondicionCorporal;
            ucCargaParto.meNotas.Text = entidadPrincipal_Parto.Observaciones;

            #region CARGA POR CRIA 1

            // A value of 1 checks the male box and 2 the female box. Any other value, including
            // null, checks neither, so a box checked earlier stays as it was unless
            // LimpiarControles has cleared it.
            if (entidadPrincipal_Parto.SexoCria1 == 1)
                ucCargaParto.cheMachoCria1.Checked = true;
            else if (entidadPrincipal_Parto.SexoCria1 == 2)
                ucCargaParto.cheHembraCria1.Checked = true;

            // State follows the same pattern: 1 checks the alive box and 2 the dead box, and other
            // values leave both boxes unchanged.
            if (entidadPrincipal_Parto.EstadoCriaCria1 == 1)
                ucCargaParto.cheVivoCria1.Checked = true;
            else if (entidadPrincipal_Parto.EstadoCriaCria1 == 2)
                ucCargaParto.cheMuertoCria1.Checked = true;

            ucCargaParto.teRPCria1.Text = entidadPrincipal_Parto.RPCria1;
            ucCargaParto.teTrazabilidadCria1.Text = entidadPrincipal_Parto.TrazabilidadCria1;
            ucCargaParto.teIdentificadorElectronicoCria1.Text = entidadPrincipal_Parto.IdentificadorElectronicoCria1;

            // Weight is assigned as EditValue, so a null weight reaches the spin editor as null
            // rather than zero.
            ucCargaParto.sePesoCria1.EditValue = entidadPrincipal_Parto.PesoCria1;

            // Both radio buttons are set straight from the stored flags, so the scale and tape
            // options each show exactly what was recorded.
            ucCargaParto.rbBalanzaCria1.Checked = entidadPrincipal_Parto.BalanzaCria1;
            ucCargaParto.rbCintaCria1.Checked = entidadPrincipal_Parto.CintaCria1;

            // The size, breed and colostrum dropdowns are each assigned only when their id has a
            // value; a null id leaves whatever selection the control already had.
            if (entidadPrincipal_Parto.TamanioCria1Id != null)
            {
                ucCargaParto.sleTamanioCria1.EditValue = entidadPrincipal_Parto.TamanioCria1Id ?? default;
            }
            if (entidadPrincipal_Parto.RazaCria1Id != null)
            {
                ucCargaParto.sleRazaCria1.EditValue = entidadPrincipal_Parto.RazaCria1Id ?? default;
            }
            if (entidadPrincipal_Parto.CalostradoCria1Id != null)
            {
                ucCargaParto.sleCalostradoCria1.EditValue = entidadPrincipal_Parto.CalostradoCria1Id ?? default;
            }
            ucCargaParto.meNotasCria1.Text = entidadPrincipal_Parto.NotasCria1;


            #endregion

            #region CARGA POR CRIA 2

            // Offspring 2 through 5 repeat the offspring 1 mapping field for field, with the same
            // 1 and 2 codes for sex and state, so a change to one section usually needs the same
            // change in all five.
            if (entidadPrincipal_Parto.SexoCria2 == 1)
                ucCargaParto.cheMachoCria2.Checked = true;
            else if (entidadPrincipal_Parto.SexoCria2 == 2)
                ucCargaParto.cheHembraCria2.Checked = true;

            if (entidadPrincipal_Parto.EstadoCriaCria2 == 1)
                ucCargaParto.cheVivoCria2.Checked = true;
            else if (entidadPrincipal_Parto.EstadoCriaCria2 == 2)
                ucCargaParto.cheMuertoCria2.Checked = true;

            ucCargaParto.teRPCria2.Text = entidadPrincipal_Parto.RPCria2;
            ucCargaParto.teTrazabilidadCria2.Text = entidadPrincipal_Parto.TrazabilidadCria2;
            ucCargaParto.teIdentificadorElectronicoCria2.Text = entidadPrincipal_Parto.IdentificadorElectronicoCria2;

            ucCargaParto.sePesoCria2.EditValue = entidadPrincipal_Parto.PesoCria2;

            ucCargaParto.rbBalanzaCria2.Checked = entidadPrincipal_Parto.BalanzaCria2;
            ucCargaParto.rbCintaCria2.Checked = entidadPrincipal_Parto.CintaCria2;

            if (entidadPrincipal_Parto.TamanioCria2Id != null)
            {
                ucCargaParto.sleTamanioCria2.EditValue = entidadPrincipal_Parto.TamanioCria2Id ?? default;
            }
            if (entidadPrincipal_Parto.RazaCria2Id != null)
            {
                ucCargaParto.sleRazaCria2.EditValue = entidadPrincipal_Parto.RazaCria2Id ?? default;
            }
            if (entidadPrincipal_Parto.CalostradoCria2Id != null)
            {
                ucCargaParto.sleCalostradoCria2.EditValue = entidadPrincipal_Parto.CalostradoCria2Id ?? default;
            }
            ucCargaParto.meNotasCria2.Text = entidadPrincipal_Parto.NotasCria2;


            #endregion

            #region CARGA POR CRIA 3

            if (entidadPrincipal_Parto.SexoCria3 == 1)
                ucCargaParto.cheMachoCria3.Checked = true;
            else if (entidadPrincipal_Parto.SexoCria3 == 2)
                ucCargaParto.cheHembraCria3.Checked = true;

            if (entidadPrincipal_Parto.EstadoCriaCria3 == 1)
                ucCargaParto.cheVivoCria3.Checked = true;
            else if (entidadPrincipal_Parto.EstadoCriaCria3 == 2)
                ucCargaParto.cheMuertoCria3.Checked = true;

            ucCargaParto.teRPCria3.Text = entidadPrincipal_Parto.RPCria3;
            ucCargaParto.teTrazabilidadCria3.Text = entidadPrincipal_Parto.TrazabilidadCria3;
            ucCargaParto.teIdentificadorElectronicoCria3.Text = entidadPrincipal_Parto.IdentificadorElectronicoCria3;

            ucCargaParto.sePesoCria3.EditValue = entidadPrincipal_Parto.PesoCria3;

            ucCargaParto.rbBalanzaCria3.Checked = entidadPrincipal_Parto.BalanzaCria3;
            ucCargaParto.rbCintaCria3.Checked = entidadPrincipal_Parto.CintaCria3;

            if (entidadPrincipal_Parto.TamanioCria3Id != null)
            {
                ucCargaParto.sleTamanioCria3.EditValue = entidadPrincipal_Parto.TamanioCria3Id ?? default;
            }
            if (entidadPrincipal_Parto.RazaCria3Id != null)
            {
                ucCargaParto.sleRazaCria3.EditValue = entidadPrincipal_Parto.RazaCria3Id ?? default;
            }
            if (entidadPrincipal_Parto.CalostradoCria3Id != null)
            {
                ucCargaParto.sleCalostradoCria3.EditValue = entidadPrincipal_Parto.CalostradoCria3Id ?? default;
            }
            ucCargaParto.meNotasCria3.Text = entidadPrincipal_Parto.NotasCria3;


            #endregion

            #region CARGA POR CRIA 4

            if (entidadPrincipal_Parto.SexoCria4 == 1)
                ucCargaParto.cheMachoCria4.Checked = true;
            else if (entidadPrincipal_Parto.SexoCria4 == 2)
                ucCargaParto.cheHembraCria4.Checked = true;

            if (entidadPrincipal_Parto.EstadoCriaCria4 == 1)
                ucCargaParto.cheVivoCria4.Checked = true;
            else if (entidadPrincipal_Parto.EstadoCriaCria4 == 2)
                ucCargaParto.cheMuertoCria4.Checked = true;

            ucCargaParto.teRPCria4.Text = entidadPrincipal_Parto.RPCria4;
            ucCargaParto.teTrazabilidadCria4.Text = entidadPrincipal_Parto.TrazabilidadCria4;
            ucCargaParto.teIdentificadorElectronicoCria4.Text = entidadPrincipal_Parto.IdentificadorElectronicoCria4;

            ucCargaParto.sePesoCria4.EditValue = entidadPrincipal_Parto.PesoCria4;

            ucCargaParto.rbBalanzaCria4.Checked = entidadPrincipal_Parto.BalanzaCria4;
            ucCargaParto.rbCintaCria4.Checked = entidadPrincipal_Parto.CintaCria4;

            if (entidadPrincipal_Parto.TamanioCria4Id != null)
            {
                ucCargaParto.sleTamanioCria4.EditValue = entidadPrincipal_Parto.TamanioCria4Id ?? default;
            }
            if (entidadPrincipal_Parto.RazaCria4Id != null)
            {
                ucCargaParto.sleRazaCria4.EditValue = entidadPrincipal_Parto.RazaCria4Id ?? default;
            }
            if (entidadPrincipal_Parto.CalostradoCria4Id != null)
            {
                ucCargaParto.sleCalostradoCria4.EditValue = entidadPrincipal_Parto.CalostradoCria4Id ?? default;
            }
            ucCargaParto.meNotasCria4.Text = entidadPrincipal_Parto.NotasCria4;


            #endregion

            #region CARGA POR CRIA 5

            if (entidadPrincipal_Parto.SexoCria5 == 1)
                ucCargaParto.cheMachoCria5.Checked = true;
            else if (entidadPrincipal_Parto.SexoCria5 == 2)
                ucCargaParto.cheHembraCria5.Checked = true;

            if (entidadPrincipal_Parto.EstadoCriaCria5 == 1)
                ucCargaParto.cheVivoCria5.Checked = true;
            else if (entidadPrincipal_Parto.EstadoCriaCria5 == 2)
                ucCargaParto.cheMuertoCria5.Checked = true;

            ucCargaParto.teRPCria5.Text = entidadPrincipal_Parto.RPCria5;
            ucCargaParto.teTrazabilidadCria5.Text = entidadPrincipal_Parto.TrazabilidadCria5;
            ucCargaParto.teIdentificadorElectronicoCria5.Text = entidadPrincipal_Parto.IdentificadorElectronicoCria5;

            ucCargaParto.sePesoCria5.EditValue = entidadPrincipal_Parto.PesoCria5;

            ucCargaParto.rbBalanzaCria5.Checked = entidadPrincipal_Parto.BalanzaCria5;
            ucCargaParto.rbCintaCria5.Checked = entidadPrincipal_Parto.CintaCria5;

            if (entidadPrincipal_Parto.TamanioCria5Id != null)
            {
                ucCargaParto.sleTamanioCria5.EditValue = entidadPrincipal_Parto.TamanioCria5Id ?? default;
            }
            if (entidadPrincipal_Parto.RazaCria5Id != null)
            {
                ucCargaParto.sleRazaCria5.EditValue = entidadPrincipal_Parto.RazaCria5Id ?? default;
            }
            if (entidadPrincipal_Parto.CalostradoCria5Id != null)
            {
                ucCargaParto.sleCalostradoCria5.EditValue = entidadPrincipal_Parto.CalostradoCria5Id ?? default;
            }
            ucCargaParto.meNotasCria5.Text = entidadPrincipal_Parto.NotasCria5;

            #endregion

            // The visible offspring count starts at 1 and is raised only by the blocks below. The
            // first offspring section is always shown.
            ucCargaParto.criasVisibles = 1;
            // An offspring counts as recorded if its sex or its state is non-null. It is shown
            // only if the parameter with Referencia 15 allows at least that many offspring. First
            // throws if no parameter with that Referencia exists.
            if (entidadPrincipal_Parto.SexoCria2 != null || entidadPrincipal_Parto.EstadoCriaCria2 != null)
            {
                // For example, with a parameter Valor of 3 and data in offspring 2, 3 and 4:
                // criasVisibles becomes 2 and then 3, and tab 3 ends up selected and focused.
                // Offspring 4 stays hidden because 3 is less than 4.
                if (Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 15).Valor >= 2)
                {
                    ucCargaParto.criasVisibles = 2;
                    ucCargaParto.lcgCria2.Visibility = LayoutVisibility.Always;
                    ucCargaParto.teRPCria2.Focus();
                    ucCargaParto.tcgCrias.SelectedTabPage = ucCargaParto.lcgCria2;
                }
            }
            // The blocks do not depend on one another. If offspring 3 has data but offspring 2
            // does not, criasVisibles becomes 3 while lcgCria2's visibility is not changed here.
            if (entidadPrincipal_Parto.SexoCria3 != null || entidadPrincipal_Parto.EstadoCriaCria3 != null)
            {
                if (Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 15).Valor >= 3)
                {
                    ucCargaParto.criasVisibles = 3;
                    ucCargaParto.lcgCria3.Visibility = LayoutVisibility.Always;
                    ucCargaParto.teRPCria3.Focus();
                    ucCargaParto.tcgCrias.SelectedTabPage = ucCargaParto.lcgCria3;
                }
            }
            if (entidadPrincipal_Parto.SexoCria4 != null || entidadPrincipal_Parto.EstadoCriaCria4 != null)
            {
                if (Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 15).Valor >= 4)
                {
                    ucCargaParto.criasVisibles = 4;
                    ucCargaParto.lcgCria4.Visibility = LayoutVisibility.Always;
                    ucCargaParto.teRPCria4.Focus();
                    ucCargaParto.tcgCrias.SelectedTabPage = ucCargaParto.lcgCria4;
                }
            }
            if (entidadPrincipal_Parto.SexoCria5 != null || entidadPrincipal_Parto.EstadoCriaCria5 != null)
            {
                if (Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 15).Valor >= 5)
                {
                    ucCargaParto.criasVisibles = 5;
                    ucCargaParto.lcgCria5.Visibility = LayoutVisibility.Always;
                    // Each block that applies moves the focus and the selected tab, so the last
                    // offspring shown wins. In the end the highest recorded offspring the
                    // parameter allows is the one displayed.
                    ucCargaParto.teRPCria5.Focus();
                    ucCargaParto.tcgCrias.SelectedTabPage = ucCargaParto.lcgCria5;
                }
            }
        }

        /// <summary>
        /// Resets the form for a new entry: both user controls are cleared, the shared fields
        /// entidadPrincipal_Parto and bovino are set to null, and the editors are unlocked.
        /// </summary>
        private void LimpiarControles_Parto()
        {
            ucCargaParto.LimpiarControles();
            ucCargaPartoMasivo.LimpiarControles();
            this.entidadPrincipal_Parto = null;
            this.bovino = null;
            EstablecerControlesEnSoloLectura_Parto(false);
        }

        /// <summary>
        /// Sets the read-only state of the four header editors and passes the same value on to the
        /// bulk-load user control. Exceptions raised inside are caught and discarded, so callers
        /// always continue.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Parto(bool value)
        {
            try
            {
                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;

                ucCargaPartoMasivo.EstablecerControlesEnSoloLectura(value);
                ucCargaPartoMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        /// <summary>
        /// Loads the events of a Carga into the results grid and puts the form into detail mode. A
        /// null carga leaves idCarga with its previous value, but the search still runs with null.
        /// </summary>
        public void EjecutarBusquedaConsulta_Parto(CDatos.DataModel.Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (carga != null)
                this.idCarga = carga.CargaId;

            // Grid painting is suspended with BeginUpdate and resumed with EndUpdate. The
            // focused-row handler is detached while the rows are rebuilt, so it does not fire for
            // each intermediate focus change.
            gcResultadosDeBusqueda_Parto.BeginUpdate();
            gvResultadosDeBusqueda_Parto.FocusedRowChanged -= gvResultadosDeBusqueda_Parto_FocusedRowChanged;
            // Only the names of the currently visible columns are passed to the search, so hidden
            // columns are not part of what BuscarConsulta_Parto receives.
            string[] camposTotales = gvResultadosDeBusqueda_Parto.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta_Parto(listaEntidades_Parto, camposTotales, carga);
            PonerTotales_Parto();
            InicializarEstadoDeColumnas_Parto();
            gvResultadosDeBusqueda_Parto.FocusedRowChanged += gvResultadosDeBusqueda_Parto_FocusedRowChanged;
            gcResultadosDeBusqueda_Parto.EndUpdate();
            // After the handler is reattached it is called once by hand with null event arguments,
            // to sync the form with whichever row ended up focused. The handler therefore has to
            // accept a null EventArgs.
            this.gvResultadosDeBusqueda_Parto_FocusedRowChanged(this, null);

            // Everything is locked first. The responsible and notes editors are unlocked further
            // down, so moving this call after those lines would leave them read-only.
            EstablecerControlesEnSoloLectura_Parto(true);
            CargarInfoCarga(carga);

            // The detail page is shown and made current, and the individual-load page is hidden.
            tnpDetalle.PageVisible = true;
            tnpCargaIndividual.PageVisible = false;

            tabPane1.SelectedPage = tnpDetalle;

            // The error filter radio buttons are disabled and the editing flags are set. Together
            // with the hidden Anterior button and the disabled save button, this leaves the exit
            // group as the way out of detail mode.
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            this.estaEditando = true;
            this.agregaRango = false;

            sbAnterior.Visible = false;
            sbGuardar.Enabled = false;

            rgpSalir.Visible = true;
            OcultarfilaBotones(true);

            // These two editors are the ones left editable in detail mode, overriding the lock
            // applied above.
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            Cursor.Current = Cursors.Default;
           
        }

        /// <summary>
        /// Fills the header from the Carga: date, responsible and notes. A null carga leaves all
        /// three as they are, and a null ResponsableId keeps the current responsible selection.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId != null)
                    sleResponsable.EditValue = carga.ResponsableId.Value;

                meNotas.Text = carga.Observaciones;
            }
        }
    }
}
