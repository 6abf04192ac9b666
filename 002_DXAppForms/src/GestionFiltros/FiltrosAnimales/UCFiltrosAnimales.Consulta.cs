/*
 * Builds the animal search filter for a panel of editors. GetQuery reads the editors and adds a
 * LINQ condition to an IQueryable<Animal> for each criterion that has a value. It also writes one
 * summary line into filtrosAplicados. The level selector shows or hides the intermediate and
 * advanced groups, and GetQuery reads a group only while it is visible. When a value changes, a
 * timer restarts; when it fires, the same query is counted on a worker thread and the total is
 * shown in a label. Delete keys and DELETE buttons clear lookups and date editors, and
 * GetState/SetState move stateModel to and from bytes.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Returns FiltrosAplicados as it stands, so the summary it holds depends on the last
        /// GetQuery call.
        /// </summary>
        public List<string> ObtenerFiltro()
        {
            return FiltrosAplicados;
        }
        /// <summary>
        /// This panel has no lot, event list or state of its own to report, so these getters return
        /// null, or DateTime.MinValue for both dates. Callers get the criteria only through
        /// GetQuery and ObtenerFiltro.
        /// </summary>
        public int? ObtenerLote()
        {
            return null;
        }

        public List<int> ObtenerEvento()
        {
            return null;
        }

        public DateTime ObtenerFechaDesde()
        {
            return DateTime.MinValue;
        }

        public DateTime ObtenerFechaHasta()
        {
            return DateTime.MinValue;
        }

        public int? ObtenerEstado()
        {
            return null;
        }

        /// <summary>
        /// Aplica los criterios visibles del panel: estado, sexo, tipos, lote, población,
        /// condición NN y estado reproductivo siempre; nacimiento, padres y orígenes en el nivel
        /// Intermedio; los dos eventos y "sin evento" en el Avanzado. Deja en FiltrosAplicados
        /// una línea que resume lo aplicado.
        /// </summary>
        public IQueryable<Animal> GetQuery(IQueryable<Animal> query)
        {
            string estadoAux = "Estado: Todos";
            // The list is cleared first and gets exactly one Add at the end, so after a normal
            // call it holds only the summary of this query.
            filtrosAplicados.Clear();
            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                query = query.Where(p => p.EstadoAnimalId == 1);
                estadoAux = "Estado: Activo";
            }
            if (rbInactivos.Checked && !rbActivos.Checked)
            {
                query = query.Where(p => p.EstadoAnimalId == 2);
                estadoAux = "Estado: Descartado";
            }
            // Sex works the same way: only one checked box filters, with Sexo 2 labelled Hembras
            // and 1 Machos. Both or neither leaves sex unfiltered and adds no text.
            if (cheHembras.Checked && !cheMacho.Checked)
            {
                query = query.Where(p => p.Sexo == 2);
                estadoAux += " / Sexo: Hembras";
            }
            if (cheMacho.Checked && !cheHembras.Checked)
            {
                query = query.Where(p => p.Sexo == 1);
                estadoAux += " / Sexo: Machos";
            }

            // che1 a che10 son los tipos de animal 1 a 10.
            CheckEdit[] tipos = { che1, che2, che3, che4, che5, che6, che7, che8, che9, che10 };
            // Each checked box's position + 1 becomes a type id. For example, che2 and che5
            // checked give idsTipos [2, 5], so only TipoAnimalId 2 or 5 pass, and the captions of
            // those two boxes are joined with " - " in the summary.
            List<int> idsTipos = Enumerable.Range(1, tipos.Length).Where(i => tipos[i - 1].Checked).ToList();
            // With no box checked the list is empty and every type passes. An empty list is not
            // sent to Contains, so it does not turn into a condition that matches nothing.
            if (idsTipos.Count > 0)
            {
                estadoAux += " / Tipos de Animal: " + string.Join(" - ", idsTipos.Select(i => tipos[i - 1].Text));
                // Entity Framework turns Contains on the captured in-memory list into an IN test
                // on TipoAnimalId in SQL.
                query = query.Where(p => idsTipos.Contains((int)p.TipoAnimalId));
            }

            // Clave turns the lookup's EditValue into an int key. Only keys above zero add a
            // criterion, so a cleared lookup adds nothing. The summary uses the layout item
            // caption followed by the lookup's displayed text.
            int idLote = FiltroDeEventos.Clave(sleLotes.EditValue);
            if (idLote > 0)
            {
                estadoAux += " / " + lciLote.Text + " " + sleLotes.Text;
                query = query.Where(p => p.LoteActualId == idLote);
            }
            int idPoblacion = FiltroDeEventos.Clave(slePoblacion.EditValue);
            if (idPoblacion > 0)
            {
                estadoAux += " / " + lciPoblacion.Text + " " + slePoblacion.Text;
                // An animal can belong to several populations, so it matches when any of its
                // Poblaciones has the selected id.
                query = query.Where(p => p.Poblaciones.Any(s => s.PoblacionId == idPoblacion));
            }
            int idCondicionNN = FiltroDeEventos.Clave(sleCondicionNN.EditValue);
            if (idCondicionNN > 0)
            {
                estadoAux += " / " + lciCondicionNN.Text + " " + sleCondicionNN.Text;
                query = query.Where(p => p.CondicionNNId == idCondicionNN);
            }
            int idEstadoReproductivo = FiltroDeEventos.Clave(sleEstadoReproductivo.EditValue);
            if (idEstadoReproductivo > 0)
            {
                estadoAux += " / " + lciEstadoReproductivo.Text + " " + sleEstadoReproductivo.Text;
                // The reproductive state is filtered first. The date refinements below apply only
                // when the state is 1 or 2 and the matching date editor has a value.
                query = query.Where(p => p.EstadoReproductivoId == idEstadoReproductivo);
                // Vacía: último tacto hasta la fecha de referencia; Preñada: fecha probable de parto en el rango.
                if (idEstadoReproductivo == 1 && deVaciaFecha.EditValue != null)
                {
                    // The chosen day is cut to midnight and moved to the next midnight, and the
                    // test is strict. So a day D picked at any hour keeps every UTacto up to the
                    // end of D, including times later that day.
                    DateTime referencia = deVaciaFecha.DateTime.Date.AddDays(1);
                    estadoAux += " " + lciVaciaAl.Text + " " + deVaciaFecha.Text;
                    query = query.Where(p => p.UTacto < referencia);
                }
                if (idEstadoReproductivo == 2 && deAParirDesde.EditValue != null)
                {
                    // The lower bound is the start of the chosen day with >=, so births due on
                    // that day itself are kept. Each bound applies on its own, so a range can be
                    // open on either side.
                    DateTime desde = deAParirDesde.DateTime.Date;
                    estadoAux += " / " + lciAParirDesde.Text + " " + deAParirDesde.Text;
                    query = query.Where(p => p.FechaPP >= desde);
                }
                if (idEstadoReproductivo == 2 && deAParirHasta.EditValue != null)
                {
                    // Like the Vacia date, the upper bound is the next midnight with <, which
                    // makes the chosen day fully inclusive.
                    DateTime hasta = deAParirHasta.DateTime.Date.AddDays(1);
                    estadoAux += " " + lciAParirHasta.Text + " " + deAParirHasta.Text;
                    query = query.Where(p => p.FechaPP < hasta);
                }
            }

            // The intermediate group is read only when the level selector made it visible. Values
            // left in its editors while it is hidden do not filter and do not appear in the
            // summary.
            if (lcgIntermedio.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                if (deNacidoDesde.EditValue != null)
                {
                    DateTime desde = deNacidoDesde.DateTime.Date;
                    estadoAux += " / Nacidas Desde: " + deNacidoDesde.Text;
                    // Birth dates use the same inclusive-day rule: >= start of the "desde" day and
                    // < the midnight after the "hasta" day.
                    query = query.Where(p => p.FechaNacimiento >= desde);
                }
                if (deNacidoHasta.EditValue != null)
                {
                    DateTime hasta = deNacidoHasta.DateTime.Date.AddDays(1);
                    estadoAux += " / Nacidas Hasta: " + deNacidoHasta.Text;
                    query = query.Where(p => p.FechaNacimiento < hasta);
                }
                // Mother, father, origin and biological origin each filter on their own id column,
                // and the conditions combine with AND through the chained Where calls.
                int idMadre = FiltroDeEventos.Clave(sleMadre.EditValue);
                if (idMadre > 0)
                {
                    estadoAux += " / " + lciMadre.Text + " " + sleMadre.Text;
                    query = query.Where(p => p.MadreId == idMadre);
                }
                int idPadre = FiltroDeEventos.Clave(slePadre.EditValue);
                if (idPadre > 0)
                {
                    estadoAux += " / " + lciPadre.Text + " " + slePadre.Text;
                    query = query.Where(p => p.PadreId == idPadre);
                }
                int idOrigen = FiltroDeEventos.Clave(sleOrigen.EditValue);
                if (idOrigen > 0)
                {
                    estadoAux += " / " + lciOrigen.Text + " " + sleOrigen.Text;
                    query = query.Where(p => p.OrigenId == idOrigen);
                }
                int idOrigenBiologico = FiltroDeEventos.Clave(sleOrigenBiologico.EditValue);
                if (idOrigenBiologico > 0)
                {
                    estadoAux += " / " + lciOrigenBiologico.Text + " " + sleOrigenBiologico.Text;
                    query = query.Where(p => p.OrigenBiologicoId == idOrigenBiologico);
                }
            }

            // The first event criterion is read only while the advanced group is visible and an
            // event is chosen. `as DateTime?` gives null for an empty date editor, so Aplicar
            // receives no bound for it. The weight spinners are decimal and are cast to double for
            // Aplicar.
            if (lcgEventos.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                int idEvento = FiltroDeEventos.Clave(sleEvento.EditValue);
                if (idEvento > 0)
                {
                    estadoAux += " / Con Evento: " + sleEvento.Text;
                    query = FiltroDeEventos.Aplicar(query, idEvento, false, deEventoDesde.EditValue as DateTime?, deEventoHasta.EditValue as DateTime?,
                        FiltroDeEventos.Clave(sleMedicamento.EditValue), FiltroDeEventos.Clave(sleDiagnostico.EditValue), FiltroDeEventos.Clave(sleToro.EditValue),
                        FiltroDeEventos.Clave(sleAtributo.EditValue), (double)sePesoDesde.Value, (double)sePesoHasta.Value);
                }
            }
            // The query returned by the first Aplicar is the input of this second call. This
            // second call uses its own set of editors, suffixed with 2.
            if (lcgEventos2.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                int idEvento2 = FiltroDeEventos.Clave(sleEvento2.EditValue);
                if (idEvento2 > 0)
                {
                    estadoAux += " / Con Evento 2: " + sleEvento2.Text;
                    query = FiltroDeEventos.Aplicar(query, idEvento2, false, deEvento2Desde.EditValue as DateTime?, deEvento2Hasta.EditValue as DateTime?,
                        FiltroDeEventos.Clave(sleMedicamento2.EditValue), FiltroDeEventos.Clave(sleDiagnostico2.EditValue), FiltroDeEventos.Clave(sleToro2.EditValue),
                        FiltroDeEventos.Clave(sleAtributo2.EditValue), (double)sePeso2Desde.Value, (double)sePeso2Hasta.Value);
                }
            }
            // "Sin evento" needs its group visible, its check box checked and an event chosen. It
            // passes only the event and the two dates, with no medication, diagnosis, bull,
            // attribute or weight values.
            if (lcgSinEvento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && cheSinEvento.Checked)
            {
                int idSinEvento = FiltroDeEventos.Clave(sleSinEvento.EditValue);
                if (idSinEvento > 0)
                {
                    estadoAux += " / Sin Evento: " + sleSinEvento.Text;
                    query = FiltroDeEventos.Aplicar(query, idSinEvento, true, deSinEventoDesde.EditValue as DateTime?, deSinEventoHasta.EditValue as DateTime?);
                }
            }

            // The summary is added only after every criterion has been appended, so it describes
            // exactly the conditions on the returned query.
            filtrosAplicados.Add(estadoAux);
            return query;
        }

        /// <summary>
        /// Nivel del panel (1 Inicial, 2 Intermedio, 3 Avanzado): cada nivel muestra sus grupos.
        /// </summary>
        private void sleFiltro_EditValueChanged(object sender, EventArgs e)
        {
            // Clave reads the chosen level as an int. Below 2 both groups are hidden; 2 shows only
            // the intermediate group; 3 or more also shows both event groups and "sin evento".
            // GetQuery checks these same visibilities, so this handler decides which criteria can
            // apply.
            int nivel = FiltroDeEventos.Clave(sleFiltro.EditValue);
            var intermedio = nivel >= 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            var avanzado = nivel >= 3 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcgIntermedio.Visibility = intermedio;
            lcgEventos.Visibility = avanzado;
            lcgEventos2.Visibility = avanzado;
            lcgSinEvento.Visibility = avanzado;
        }

        /// <summary>
        /// Vacía muestra la fecha de referencia; Preñada, el rango de fechas a parir.
        /// </summary>
        private void sleEstadoReproductivo_EditValueChanged(object sender, EventArgs e)
        {
            // State 1 shows only the Vacia reference date and state 2 shows both "a parir" bounds.
            // Any other value, including a cleared lookup, hides all three.
            int estado = FiltroDeEventos.Clave(sleEstadoReproductivo.EditValue);
            lciVaciaAl.Visibility = estado == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciAParirDesde.Visibility = estado == 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciAParirHasta.Visibility = lciAParirDesde.Visibility;
        }

        /// <summary>
        /// Al quitar el segundo evento se quitan también sus fechas.
        /// </summary>
        private void sleEvento2_EditValueChanged(object sender, EventArgs e)
        {
            // This runs only when the second event becomes null, so its dates cannot remain as
            // bounds for a later event choice.
            if (sleEvento2.EditValue == null)
            {
                deEvento2Desde.EditValue = null;
                deEvento2Hasta.EditValue = null;
            }
        }

        /// <summary>
        /// Los editores de fecha usan DateTime(0) como fecha vacía: se guarda como null.
        /// </summary>
        private void FechaVacia(DateEdit fecha)
        {
            // GetQuery treats any non-null EditValue as a real bound, so the empty-date value must
            // become null first. If clearing it raises EditValueChanged again, that second call
            // finds EditValue null and does nothing.
            if (fecha.EditValue != null && fecha.DateTime == CTrabajo.FECHA_NULA)
                fecha.EditValue = null;
        }

        /// <summary>
        /// Every date editor GetQuery reads sends its change event through FechaVacia, so none can
        /// pass the empty-date value on as a date.
        /// </summary>
        private void deNacidoDesde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deNacidoDesde); }
        private void deNacidoHasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deNacidoHasta); }
        private void deEventoDesde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deEventoDesde); }
        private void deEventoHasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deEventoHasta); }
        private void deEvento2Desde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deEvento2Desde); }
        private void deEvento2Hasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deEvento2Hasta); }
        private void deSinEventoDesde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deSinEventoDesde); }
        private void deSinEventoHasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deSinEventoHasta); }
        private void deAParirDesde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deAParirDesde); }
        private void deAParirHasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deAParirHasta); }
        private void deVaciaFecha_EditValueChanged(object sender, EventArgs e) { FechaVacia(deVaciaFecha); }

        public byte[] GetState()
        {
            // Serializes the current stateModel instance as a UCFiltrosAnimales.StateModel.
            return SerializationHelpers.GetState(typeof(UCFiltrosAnimales.StateModel), stateModel);
        }
        public void SetState(byte[] state)
        {
            // The deserialized object is copied into the existing stateModel field by field,
            // without swapping the instance, so any holder of the current stateModel reference
            // sees the restored values.
            var deserializado = (UCFiltrosAnimales.StateModel)SerializationHelpers.SetState(typeof(UCFiltrosAnimales.StateModel), state);

            this.stateModel.EditValueFiltro = deserializado.EditValueFiltro;
            this.stateModel.ChequedTodos = deserializado.ChequedTodos;
            this.stateModel.ChequedActivo = deserializado.ChequedActivo;
            this.stateModel.ChequedInactivo = deserializado.ChequedInactivo;
            this.stateModel.ChequedMacho = deserializado.ChequedMacho;
            this.stateModel.ChequedHembra = deserializado.ChequedHembra;
            this.stateModel.ChequedTodosAnimales = deserializado.ChequedTodosAnimales;
            this.stateModel.EditValueCondicionNN = deserializado.EditValueCondicionNN;
            this.stateModel.EditValueOrigen = deserializado.EditValueOrigen;
            this.stateModel.EditValueEvento = deserializado.EditValueEvento;
            this.stateModel.EditValueAtributoServicio = deserializado.EditValueAtributoServicio;
            this.stateModel.EditValueDiagnostico = deserializado.EditValueDiagnostico;
            this.stateModel.EditValueMedicamento = deserializado.EditValueMedicamento;
            this.stateModel.EditValueOrigenBiologico = deserializado.EditValueOrigenBiologico;
            this.stateModel.EditValueLote = deserializado.EditValueLote;
            this.stateModel.EditValuePoblacion = deserializado.EditValuePoblacion;
            this.stateModel.EditValueEReproductivo = deserializado.EditValueEReproductivo;
            this.stateModel.DatetimeNacidoHasta = deserializado.DatetimeNacidoHasta;
            this.stateModel.DatetimeNacidoDesde = deserializado.DatetimeNacidoDesde;
            this.stateModel.DiasNacidas = deserializado.DiasNacidas;
            this.stateModel.EditValueEvento = deserializado.EditValueEvento;
            this.stateModel.DatetimeEventoHasta = deserializado.DatetimeEventoHasta;
            this.stateModel.DatetimeEventoDesde = deserializado.DatetimeEventoDesde;
            this.stateModel.DiasEvento = deserializado.DiasEvento;
            this.stateModel.EditValueAtributoServicio = deserializado.EditValueAtributoServicio;
            this.stateModel.EditValueDiagnostico = deserializado.EditValueDiagnostico;
            this.stateModel.EditValueMedicamento = deserializado.EditValueMedicamento;
            this.stateModel.EditValueToro = deserializado.EditValueToro;
            this.stateModel.EditValuePesoDesde = deserializado.EditValuePesoDesde;
            this.stateModel.EditValuePesoHasta = deserializado.EditValuePesoHasta;
            this.stateModel.EditValueMadre = deserializado.EditValueMadre;
            this.stateModel.EditValuePadre = deserializado.EditValuePadre;
            this.stateModel.EditValueEvento2 = deserializado.EditValueEvento2;
            this.stateModel.DatetimeEvento2Hasta = deserializado.DatetimeEvento2Hasta;
            this.stateModel.DatetimeEvento2Desde = deserializado.DatetimeEvento2Desde;
            this.stateModel.DiasEvento2 = deserializado.DiasEvento2;
            this.stateModel.EditValueAtributoServicio2 = deserializado.EditValueAtributoServicio2;
            this.stateModel.EditValueDiagnostico2 = deserializado.EditValueDiagnostico2;
            this.stateModel.EditValueMedicamento2 = deserializado.EditValueMedicamento2;
            this.stateModel.EditValueToro2 = deserializado.EditValueToro2;
            this.stateModel.EditValuePeso2Desde = deserializado.EditValuePeso2Desde;
            this.stateModel.EditValuePeso2Hasta = deserializado.EditValuePeso2Hasta;
            this.stateModel.EditValueSinEvento = deserializado.EditValueSinEvento;
            this.stateModel.DatetimeSinEventoHasta = deserializado.DatetimeSinEventoHasta;
            this.stateModel.DatetimeSinEventoDesde = deserializado.DatetimeSinEventoDesde;
            this.stateModel.DiasSinEvento = deserializado.DiasSinEvento;
            this.stateModel.ChequedSinEvento = deserializado.ChequedSinEvento;
            this.stateModel.DatetimeParidaHasta = deserializado.DatetimeParidaHasta;
            this.stateModel.DatetimeParidaDesde = deserializado.DatetimeParidaDesde;
            this.stateModel.DiasParida = deserializado.DiasParida;
            this.stateModel.DatetimeVaciaFecha = deserializado.DatetimeVaciaFecha;
            this.stateModel.Chequed1 = deserializado.Chequed1;
            this.stateModel.Chequed2 = deserializado.Chequed2;
            this.stateModel.Chequed3 = deserializado.Chequed3;
            this.stateModel.Chequed4 = deserializado.Chequed4;
            this.stateModel.Chequed5 = deserializado.Chequed5;
            this.stateModel.Chequed6 = deserializado.Chequed6;
            this.stateModel.Chequed7 = deserializado.Chequed7;
            this.stateModel.Chequed8 = deserializado.Chequed8;
            this.stateModel.Chequed9 = deserializado.Chequed9;
            this.stateModel.Chequed10 = deserializado.Chequed10;
        }

        /// <summary>
        /// Pressing Delete closes the dropdown and sets EditValue to null, which clears the
        /// criterion for GetQuery. The KeyUp handlers below follow the same pattern for their own
        /// editor types.
        /// </summary>
        private void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            // Handled is set for every key released, not only Delete.
            e.Handled = true;
        }

        private void sleEstadoReproductivo_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// For date editors, setting EditValue to null leaves GetQuery's != null check false, so
        /// the bound is dropped without going through FechaVacia.
        /// </summary>
        private void teNacimientoDesde_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void teNacimientoHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void teDestetadoDesde_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void teDestetadoHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void tePesadoDesde_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tePesadoHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void sleOrigen_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// The parent lookups are SearchLookUpEdit, so the sender is cast to that type; the steps
        /// are the same as for the plain lookups.
        /// </summary>
        private void sleMadre_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void slePadre_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }


        private void sleCampanias_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void slePoblacion_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void deServidaDesde_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void deServidaHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void deParidaDesde_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        private void deParidaHasta_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Convert.ToString turns a null button Tag into an empty string, so only a button tagged
        /// "DELETE" clears the lookup. Both EditValue and the displayed Text are reset.
        /// </summary>
        private void sleMadre_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var lookup = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleMadre.EditValue = null;
                this.sleMadre.Text = null;
            }
        }

        private void slePadre_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var lookup = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.slePadre.EditValue = null;
                this.slePadre.Text = null;
            }
        }

        private void sleOrigenBiologico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleOrigenBiologico.EditValue = null;
                this.sleOrigenBiologico.Text = null;
            }
        }

        private void sleOrigen_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var lookup = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleOrigen.EditValue = null;
                this.sleOrigen.Text = null;
            }
        }

        private void sleEstadoReproductivo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var lookup = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleEstadoReproductivo.EditValue = null;
                this.sleEstadoReproductivo.Text = null;
            }
        }

        private void sleLotes_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleLotes.EditValue = null;
                this.sleLotes.Text = null;
            }
        }

        /// <summary>
        /// Removing the first event also clears its date range, so old bounds are not carried over
        /// to a newly chosen event.
        /// </summary>
        private void sleEvento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleEvento.EditValue = null;
                this.sleEvento.Text = null;
                this.deEventoDesde.EditValue = null;
                this.deEventoHasta.EditValue = null;

            }
        }

        private void sleDiagnostico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleDiagnostico.EditValue = null;
                this.sleDiagnostico.Text = null;
            }
        }

        private void sleDiagnostico2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleDiagnostico2.EditValue = null;
                this.sleDiagnostico2.Text = null;
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleMedicamento.EditValue = null;
                this.sleMedicamento.Text = null;
            }
        }

        private void sleMedicamento2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleMedicamento2.EditValue = null;
                this.sleMedicamento2.Text = null;
            }
        }

        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleToro.EditValue = null;
                this.sleToro.Text = null;
            }
        }

        private void sleToro2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleToro2.EditValue = null;
                this.sleToro2.Text = null;
            }
        }

        private void sleAtributo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleAtributo.EditValue = null;
                this.sleAtributo.Text = null;
            }
        }

        private void sleAtributo2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleAtributo2.EditValue = null;
                this.sleAtributo2.Text = null;
            }
        }

        /// <summary>
        /// Same as the first event: the event and both of its dates are cleared together.
        /// </summary>
        private void sleEvento2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleEvento2.EditValue = null;
                this.sleEvento2.Text = null;
                this.deEvento2Desde.EditValue = null;
                this.deEvento2Hasta.EditValue = null;
            }
        }

        /// <summary>
        /// Clearing "sin evento" also clears its date range.
        /// </summary>
        private void sleSinEvento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleSinEvento.EditValue = null;
                this.sleSinEvento.Text = null;
                this.deSinEventoDesde.EditValue = null;
                this.deSinEventoHasta.EditValue = null;
            }
        }

        private void QueryParcial_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the base query the timed count uses, limited to the current establishment and
        /// ordered by RP, then passes it through GetQuery. GetQuery also rewrites filtrosAplicados.
        /// The context is disposed when the using block ends.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (var context = ConexionActual.CrearDbContext())
            {
                // With proxy creation off and AsNoTracking, Entity Framework returns plain
                // entities that the context does not track.
                context.Configuration.ProxyCreationEnabled = false;
                var query = context.Animales.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                                        .OrderBy(x => x.RP)
                                                        .AsNoTracking();
                query = GetQuery(query);

            }
        }

        /// <summary>
        /// Sets che1–che5, the type boxes 1 to 5, to the opposite of cheHembras.Checked as read
        /// when the handler runs. For example, Hembras checked unchecks all five.
        /// </summary>
        private void cheHembras_Click(object sender, EventArgs e)
        {
            var result = this.cheHembras.Checked;
            this.che1.Checked = !result;
            this.che2.Checked = !result;
            this.che3.Checked = !result;
            this.che4.Checked = !result;
            this.che5.Checked = !result;

        }

        /// <summary>
        /// The male box drives che6–che10, the type boxes 6 to 10, the same way.
        /// </summary>
        private void cheMacho_Click(object sender, EventArgs e)
        {
            var result = this.cheMacho.Checked;
            this.che6.Checked = !result;
            this.che7.Checked = !result;
            this.che8.Checked = !result;
            this.che9.Checked = !result;
            this.che10.Checked = !result;
        }

        private void sleCondicionNN_KeyUp(object sender, KeyEventArgs e)
        {
            var lookupMae = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lookupMae.ClosePopup();
                lookupMae.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Like the other DELETE buttons, this resets both the condition lookup's value and its
        /// text.
        /// </summary>
        private void sleCondicionNN_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleCondicionNN.EditValue = null;
                this.sleCondicionNN.Text = null;
            }
        }

        private void slePoblacion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var look = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.slePoblacion.EditValue = null;
                this.slePoblacion.Text = null;
            }
        }

        #region Busqueda parcial
        /// <summary>
        /// Because each change stops and restarts the timer, a burst of edits leads to one count,
        /// after the timer's interval passes with no further change.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e)
        {
            // cuando se cambia el valor del control, arranco o re inicio el timer para la consulta parcial
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            // si no se cambio el valor del control en el tiempo del temporizador
            // llamo a la consulta parcial
            if (temporizadorConsulta != null)
            {

                // Stopping the timer here makes it fire once per quiet period, not repeatedly.
                temporizadorConsulta.Stop();
                // si había una consulta anterior en curso la cancelo
                tokenCancelacion?.Cancel();
                // creo un token para una consulta nueva
                tokenCancelacion = new CancellationTokenSource();
                // The async void method returns to this handler at its first await, so the tick
                // does not wait for the count.
                EjecutarConsultaParcialAsync(tokenCancelacion.Token);

            }
        }

        /// <summary>
        /// Counts the animals that match the current filters, on a worker thread, and writes the
        /// total to the label. The token is passed to Task.Run, which only keeps a not-yet-started
        /// task from running. A query already in flight is not interrupted by Cancel, but its
        /// result is dropped when it finishes.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            // The context lives until the awaited count finishes, because the await is inside the
            // using block. This keeps the worker thread from using a disposed context.
            try
            {
                // Each count uses its own context. The query is built here on the UI thread,
                // where GetQuery reads the editors; only the count runs on the worker thread.
                using (var context = ConexionActual.CrearDbContext())
                {
                    context.Configuration.ProxyCreationEnabled = false;
                    var query = context.Animales.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                                            .OrderBy(x => x.RP)
                                                            .AsNoTracking();
                    query = GetQuery(query);
                    // query.Count() sends the count to the database on the worker thread. The
                    // query != null test yields 0 if GetQuery returns null.
                    int result = await Task.Run(() => query != null ? query.Count() : 0, token);
                    // If a newer tick cancelled this token while the count ran, this throws.
                    // Cancellation before Task.Run starts raises TaskCanceledException, which
                    // derives from OperationCanceledException, so the catch below ends both cases
                    // quietly without touching the label.
                    token.ThrowIfCancellationRequested();

                    // This runs after the await, back on the UI thread that started the call, so
                    // touching the label is allowed. If two counts overlap, only the newest one
                    // writes the label.
                    labelControl1.Text = String.Format("Total: {0}", result);
                }

            }
            // controlo que el token no sea cancelado
            catch (OperationCanceledException)
            {

            }
        }
        #endregion
    }
}
