/*
 * Lets a user clear lookup, search-lookup and date filter editors, either with the Delete key or
 * with an editor button tagged "DELETE", and counts the animals that the current filter matches.
 * Editor changes reach ControlCambioValor, which restarts temporizadorConsulta, so a burst of
 * edits produces one tick after the last edit. TemporizadorConsulta_Tick cancels the previous
 * count through tokenCancelacion and starts EjecutarConsultaParcialAsync, which narrows the
 * current establishment's animals through GetQuery and writes the total to labelControl1. GetState
 * and SetState turn the shared stateModel into bytes and back through SerializationHelpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CDatos;
using DXApp.Forms.GestionFiltros.Interfaces;
using System.Windows.Forms;
using DXApp.Helpers;
using Negocio.Clases;
using CDatos.DataModel;
using System.Data.Entity;
using System.Threading;
using Conexion;
using System.Data.Entity.Infrastructure;
using System.Threading.Tasks;
using System.ComponentModel.Design;
using Newtonsoft.Json;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloMachos : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        #region EventHandlers

        /// <summary>
        /// Every KeyUp handler here follows one pattern: Delete closes any open dropdown and then
        /// sets EditValue to null, which leaves the filter empty. e.Handled is set for every key,
        /// not only for Delete.
        /// </summary>
        private void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e)
        {
            // The handler depends on being attached to a LookUpEdit. The as-cast gives null for
            // any other sender, and the Delete branch would then throw.
            var helper = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                // The popup is closed before the value is cleared, so the editor ends up closed
                // and empty.
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Works the same way for the reproductive-state lookup: Delete empties it, and every other
        /// key passes through without a change but is still marked handled.
        /// </summary>
        private void sleEstadoReproductivo_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// For date editors, a null EditValue means no date is chosen, so this end of the
        /// birth-date range stops constraining the filter.
        /// </summary>
        private void teNacimientoDesde_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the upper birth date. The lower bound keeps its value, so each end of the range
        /// is cleared on its own.
        /// </summary>
        private void teNacimientoHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        private void teDestetadoDesde_KeyUp(object sender, KeyEventArgs e)
        {            
        }

        /// <summary>
        /// Clears the upper weaning date on Delete. The matching lower-bound handler has an empty
        /// body.
        /// </summary>
        private void teDestetadoHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        private void tePesadoDesde_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The sender is cast to DateEdit here. Only the Delete branch uses it, and that branch
        /// then clears the editor's value.
        /// </summary>
        private void tePesadoHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the origin lookup. sleOrigen_Properties_ButtonClick does the same from the
        /// editor's button.
        /// </summary>
        private void sleOrigen_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Delete clears the biological-origin lookup. The editor's "DELETE" button does the same
        /// in sleOrigenBiologico_Properties_ButtonClick.
        /// </summary>
        private void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the lot lookup on Delete.
        /// </summary>
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// The mother selector is a SearchLookUpEdit, so the cast differs from the plain lookups.
        /// The clearing steps are the same.
        /// </summary>
        private void sleMadre_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same as the mother selector, but for the father SearchLookUpEdit.
        /// </summary>
        private void slePadre_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the campaign lookup on Delete.
        /// </summary>
        private void sleCampanias_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the population lookup on Delete.
        /// </summary>
        private void slePoblacion_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the lower service date. Each end of the service range is cleared on its own.
        /// </summary>
        private void deServidaDesde_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the upper service date.
        /// </summary>
        private void deServidaHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }


        /// <summary>
        /// Clears the lower calving date on Delete.
        /// </summary>
        private void deParidaDesde_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the upper calving date on Delete.
        /// </summary>
        private void deParidaHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var helper = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Every ButtonClick handler here acts only when the pressed button's Tag reads "DELETE".
        /// Any other button, or one with no Tag, falls through and changes nothing.
        /// </summary>
        private void sleMadre_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (SearchLookUpEdit)sender;

            // Convert.ToString turns a Tag of any type into a string before the compare, so a
            // non-string Tag does not throw.
            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                // Both EditValue and Text are cleared, so no leftover display text stays in the
                // box after the value is gone.
                sleMadre.EditValue = null;
                sleMadre.Text = null;
            }

        }

        /// <summary>
        /// Does the same for the father selector.
        /// </summary>
        private void slePadre_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (SearchLookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                slePadre.EditValue = null;
                slePadre.Text = null;
            }

        }

        /// <summary>
        /// Does the same for the biological-origin lookup.
        /// </summary>
        private void sleOrigenBiologico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleOrigenBiologico.EditValue = null;
                sleOrigenBiologico.Text = null;
            }

        }

        /// <summary>
        /// Does the same for the origin lookup.
        /// </summary>
        private void sleOrigen_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleOrigen.EditValue = null;
                sleOrigen.Text = null;
            }

        }

        /// <summary>
        /// Acts on sleLotes, the lot editor bound to this button handler.
        /// </summary>
        private void sleLotes_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleLotes.EditValue = null;
                sleLotes.Text = null;
            }

        }

        /// <summary>
        /// Clearing the event also empties its date range.
        /// </summary>
        private void sleEvento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleEvento.EditValue = null;
                sleEvento.Text = null;
                // Without these two lines, deEventoDesde and deEventoHasta would keep dates that
                // no longer belong to any chosen event.
                deEventoDesde.EditValue = null;
                deEventoHasta.EditValue = null;
            }
        }

        /// <summary>
        /// Clears the first diagnosis lookup. Unlike the event handlers, no dates are tied to it.
        /// </summary>
        private void sleDiagnostico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleDiagnostico.EditValue = null;
                sleDiagnostico.Text = null;
            }
        }

        /// <summary>
        /// Clears the second diagnosis lookup.
        /// </summary>
        private void sleDiagnostico2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleDiagnostico2.EditValue = null;
                sleDiagnostico2.Text = null;
            }
        }

        /// <summary>
        /// Clears the first medication lookup.
        /// </summary>
        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleMedicamento.EditValue = null;
                sleMedicamento.Text = null;
            }
        }

        /// <summary>
        /// Clears the second medication lookup.
        /// </summary>
        private void sleMedicamento2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleMedicamento2.EditValue = null;
                sleMedicamento2.Text = null;
            }
        }

        /// <summary>
        /// Does the same as sleEvento for the second event, clearing deEvento2Desde and
        /// deEvento2Hasta with it.
        /// </summary>
        private void sleEvento2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleEvento2.EditValue = null;
                sleEvento2.Text = null;
                deEvento2Desde.EditValue = null;
                deEvento2Hasta.EditValue = null;
            }
        }

        /// <summary>
        /// Clears the "without event" selector along with its date range, so no dates stay behind
        /// for a removed choice.
        /// </summary>
        private void sleSinEvento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var btnEdit = (LookUpEdit)sender;

            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "DELETE")
            {
                sleSinEvento.EditValue = null;
                sleSinEvento.Text = null;
                deSinEventoDesde.EditValue = null;
                deSinEventoHasta.EditValue = null;
            }
        }

        #endregion

        #region Metodos


        /// <summary>
        /// Gives a synchronous version of the count. It blocks the calling thread until the
        /// database answers.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, Entity Framework returns plain Animal objects instead
                // of generated proxy subclasses.
                db.Configuration.ProxyCreationEnabled = false;
                // The base query is limited to the establishment in
                // RepositorioParametros.EstablecimientoActual and read without change tracking.
                // GetQuery then adds the filter conditions on top.
                IQueryable<Animal> pAnimales = db.Animales
                           .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                           .OrderBy(x => x.RP).AsNoTracking();
                IQueryable<Animal> query = GetQuery(pAnimales);
                // ToList loads every matching row into memory and then counts the list, so the
                // cost grows with the number of animals that match.
                labelControl1.Text = "Total: " + query.ToList().Count().ToString();
            }
        }

        /// <summary>
        /// Because the method is async void, control returns to TemporizadorConsulta_Tick at the
        /// first await. Only OperationCanceledException is caught here.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                // The count runs on a thread-pool thread so the UI stays responsive while the
                // database is queried.
                // The query is built here on the UI thread, where GetQuery reads the editors;
                // only the count runs on the worker thread, which alone uses the context meanwhile.
                using (var db = ConexionActual.CrearDbContext()) // Contexto local
                {
                    // Proxies are turned off just as in EjecutarQueryParcial, so both methods
                    // build the same base query.
                    db.Configuration.ProxyCreationEnabled = false;
                    IQueryable<Animal> pAnimales = db.Animales
                                                     .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                                     .OrderBy(x => x.RP)
                                                     .AsNoTracking();

                    IQueryable<Animal> query = GetQuery(pAnimales);
                    // Count runs as SQL on the server, unlike the ToList in EjecutarQueryParcial.
                    // If GetQuery returns null, the total is 0. The token only stops Task.Run from
                    // starting if it is already cancelled. It does not interrupt a count that is
                    // already running.
                    var resultado = await Task.Run(() => query?.Count() ?? 0, token);
                    // This line throws away stale results. For example, query A starts and the
                    // user edits again; the next tick cancels A's token and starts query B. When A
                    // finishes later it throws here, the catch swallows it, and the label keeps
                    // B's total.
                    token.ThrowIfCancellationRequested();

                    // After the await, the code resumes on the captured WinForms context, so the
                    // label is set from the UI thread.
                    labelControl1.Text = string.Format("Total: {0}", resultado);
                }
            }
            catch (OperationCanceledException)
            {
                // Tarea cancelada — no hacer nada.
            }
        }

        #endregion
        #region Filters

        /// <summary>
        /// Uses the same Delete-key clearing as the other lookups, here for the condition editor.
        /// </summary>
        private void sleCondicionNN_KeyUp(object sender, KeyEventArgs e)
        {        var helper = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                helper.ClosePopup();
                helper.EditValue = null;
            }
            e.Handled = true;        
        }

        /// <summary>
        /// Returns the FiltrosAplicados list itself, not a copy, so a caller that changes it
        /// changes this control's list.
        /// </summary>
        public List<string> ObtenerFiltro()
        {
            return this.FiltrosAplicados;
        }

        /// <summary>
        /// This control supplies no lot through this member and always returns null.
        /// </summary>
        public int? ObtenerLote()
        {
            return null;
        }

        /// <summary>
        /// No event list is supplied and null is returned. Callers must handle null here, not an
        /// empty list.
        /// </summary>
        public List<int> ObtenerEvento()
        {
            return null;
        }

        /// <summary>
        /// DateTime.MinValue is returned as a fixed value, so a caller that reads it gets no real
        /// lower date from this control.
        /// </summary>
        public DateTime ObtenerFechaDesde()
        {
            return DateTime.MinValue;
        }

        /// <summary>
        /// Also returns DateTime.MinValue. Callers cannot tell an unset upper date apart from this
        /// fixed value.
        /// </summary>
        public DateTime ObtenerFechaHasta()
        {
            return DateTime.MinValue;
        }

        /// <summary>
        /// No state filter is supplied, so the result is always null.
        /// </summary>
        public int? ObtenerEstado()
        {
            return null;
        }
        #endregion

        #region Interfaces

        /// <summary>
        /// Serializes the current stateModel instance as StateModel and returns it as bytes.
        /// SetState reads them back.
        /// </summary>
        public byte[] GetState()
        {
            return SerializationHelpers.GetState(typeof(StateModel), this.stateModel);
        }

        /// <summary>
        /// The deserialized values are copied into the existing stateModel one property at a time
        /// instead of replacing the object, so code holding a reference to stateModel sees the
        /// restored values. The method writes only to the model, not to the editors.
        /// </summary>
        public void SetState(byte[] state)
        {
            // The cast expects SerializationHelpers to give back a StateModel for these bytes.
            var model = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);
            this.stateModel.EditValueFiltro = model.EditValueFiltro;
            this.stateModel.ChequedTodos = model.ChequedTodos;
            this.stateModel.ChequedActivo = model.ChequedActivo;
            this.stateModel.ChequedInactivo = model.ChequedInactivo;
            this.stateModel.ChequedMacho = model.ChequedMacho;
            this.stateModel.ChequedHembra = model.ChequedHembra;
            this.stateModel.ChequedTodosAnimales = model.ChequedTodosAnimales;
            this.stateModel.EditValueCondicionNN = model.EditValueCondicionNN;
            this.stateModel.EditValueOrigen = model.EditValueOrigen;
            this.stateModel.EditValueEvento = model.EditValueEvento;
            this.stateModel.EditValueAtributoServicio = model.EditValueAtributoServicio;
            this.stateModel.EditValueDiagnostico = model.EditValueDiagnostico;
            this.stateModel.EditValueMedicamento = model.EditValueMedicamento;
            this.stateModel.EditValueOrigenBiologico = model.EditValueOrigenBiologico;
            this.stateModel.EditValueLote = model.EditValueLote;
            this.stateModel.EditValuePoblacion = model.EditValuePoblacion;
            this.stateModel.DatetimeNacidoHasta = model.DatetimeNacidoHasta;
            this.stateModel.DatetimeNacidoDesde = model.DatetimeNacidoDesde;
            this.stateModel.DiasNacidas = model.DiasNacidas;
            this.stateModel.EditValueEvento2 = model.EditValueEvento2;
            this.stateModel.DatetimeEventoHasta = model.DatetimeEventoHasta;
            this.stateModel.DatetimeEventoDesde = model.DatetimeEventoDesde;
            this.stateModel.DiasEvento = model.DiasEvento;
            this.stateModel.EditValueAtributoServicio = model.EditValueAtributoServicio;
            this.stateModel.EditValueDiagnostico = model.EditValueDiagnostico;
            this.stateModel.EditValueMedicamento = model.EditValueMedicamento;
            this.stateModel.EditValueToro = model.EditValueToro;
            this.stateModel.EditValuePesoDesde = model.EditValuePesoDesde;
            this.stateModel.EditValuePesoHasta = model.EditValuePesoHasta;
            this.stateModel.EditValueMadre = model.EditValueMadre;
            this.stateModel.EditValuePadre = model.EditValuePadre;
            this.stateModel.EditValueEvento = model.EditValueEvento;
            this.stateModel.DatetimeEvento2Hasta = model.DatetimeEvento2Hasta;
            this.stateModel.DatetimeEvento2Desde = model.DatetimeEvento2Desde;
            this.stateModel.DiasEvento2 = model.DiasEvento2;
            this.stateModel.EditValueAtributoServicio2 = model.EditValueAtributoServicio2;
            this.stateModel.EditValueDiagnostico2 = model.EditValueDiagnostico2;
            this.stateModel.EditValueMedicamento2 = model.EditValueMedicamento2;
            this.stateModel.EditValueToro2 = model.EditValueToro2;
            this.stateModel.EditValuePeso2Desde = model.EditValuePeso2Desde;
            this.stateModel.EditValuePeso2Hasta = model.EditValuePeso2Hasta;
            this.stateModel.EditValueSinEvento = model.EditValueSinEvento;
            this.stateModel.DatetimeSinEventoHasta = model.DatetimeSinEventoHasta;
            this.stateModel.DatetimeSinEventoDesde = model.DatetimeSinEventoDesde;
            this.stateModel.DiasSinEvento = model.DiasSinEvento;
            this.stateModel.ChequedSinEvento = model.ChequedSinEvento;
            this.stateModel.DatetimeParidaHasta = model.DatetimeParidaHasta;
            this.stateModel.DatetimeParidaDesde = model.DatetimeParidaDesde;
            this.stateModel.DiasParida = model.DiasParida;
            this.stateModel.Chequed1 = model.Chequed1;
            this.stateModel.Chequed2 = model.Chequed2;
            this.stateModel.Chequed3 = model.Chequed3;
            this.stateModel.Chequed4 = model.Chequed4;
            this.stateModel.Chequed5 = model.Chequed5;
            this.stateModel.Chequed6 = model.Chequed6;
            this.stateModel.Chequed7 = model.Chequed7;
            this.stateModel.Chequed8 = model.Chequed8;
            this.stateModel.Chequed9 = model.Chequed9;
            this.stateModel.Chequed10 = model.Chequed10;
        }

        /// <summary>
        /// Each change stops the timer and starts it again, which resets its interval. Edits that
        /// come closer together than the interval keep pushing the tick back, so only the last edit
        /// in a burst leads to a query.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e)
        {
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        /// <summary>
        /// Runs once after a pause in editing and starts a fresh count.
        /// </summary>
        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            temporizadorConsulta.Stop(); // Detener el temporizador para evitar múltiples llamadas
            // Cancelling the previous source marks any count still running as stale. On its first
            // tick tokenCancelacion is still null, and the null-conditional skips the call.
            tokenCancelacion?.Cancel();
            // A new source is created each time because a cancelled CancellationTokenSource cannot
            // be reset, so the new query needs an uncancelled token.
            tokenCancelacion = new CancellationTokenSource();
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        #endregion
    }
}
