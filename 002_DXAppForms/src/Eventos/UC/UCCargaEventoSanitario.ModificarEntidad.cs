/*
 * Saves an edit of a health event by deleting the stored event and inserting a new one, both
 * inside one database transaction. The delete phase loads the old row and writes a
 * LogBorradoEvento audit row for it and for each linked record it removes. It also clears the
 * event's error log rows. The insert phase rebuilds entidadPrincipal from the form through
 * CargarNuevaEntidadEnPropiedad and TransferirDatosDeVMAEntidad and saves it to get a new key. It
 * then creates linked lot change, rejection, action and weighing records from the lookup controls,
 * or writes LogErroresEvento rows when a validation flag is false. Earlier actions and rejections
 * are marked through Operatoria only after the commit.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaEventoSanitario : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns true only when Validar passes and both the delete phase and the insert phase
        /// complete and commit. Any exception, including the rethrown validation exceptions, ends
        /// in the outer catch and yields false, so callers see a failure only as the return value.
        /// </summary>
        public bool ModificarEntidad()
        {
            // Starts as true and is set to false on a failed validation or a caught entity
            // validation error, so it carries the outcome to the single return inside the try.
            var valor = true;
            try
            {
                // Copies the form values into the current entidadPrincipal before the delete
                // phase, which reads EventoSanitarioId, AnimalId and the linked ids from that same
                // object.
                TransferirDatosDeVMAEntidad();

                // Builds the animal label used only in the trace message after commit. RP wins,
                // then Trazabilidad, then IdentificadorElectronico, so with RP null and
                // Trazabilidad set to "T1" the label is "T1". With no bovino it stays an empty
                // string.
                string trazaAnimalB = "";
                if (bovino != null)
                {
                    trazaAnimalB = bovino.RP != null ? bovino.RP : bovino.Trazabilidad != null ? bovino.Trazabilidad : bovino.IdentificadorElectronico;
                }

                // One context serves both phases so that every SaveChanges call below runs on the
                // same connection and inside the transaction opened from it.
                using (var mdc = ConexionActual.CrearDbContext())
                {
                    // When validation fails nothing is read or written and the method returns
                    // false through the else branch.
                    if (Validar())
                    {
                        // Stays null unless the old event's linked action already has Estado 1. A
                        // non-null value skips the ACCION region and is written back onto the new
                        // event just before the final update.
                        int? accionEjecutadaId = null;
                        // The transaction is left open at the end of the delete phase and then
                        // handed to transaction2, so a commit happens only once the new event and
                        // its linked records are saved.
                        var transaction = mdc.Database.BeginTransaction();
                        {
                            try
                            {
                                // Loads the stored row of the event being edited, together with
                                // its navigation properties. When no row matches, FirstOrDefault
                                // returns null and the whole delete block is skipped, but
                                // entidadPrincipal is still cleared and the insert phase still
                                // runs.
                                var evBorrar = mdc.EvSanitarios.Include(e => e.Usuario)
                                                       .Include(e => e.Responsable)
                                                       .Include(e => e.Pesada)
                                                       .Include(e => e.Carga)
                                                       .Include(e => e.AccionASeguir)
                                                       .Include(e => e.AccionASeguir.Accion)
                                                       .Include(e => e.CambioLote)
                                                       .Include(e => e.CambioLote.LoteDestino)
                                                       .Include(e => e.AccionRechazo)
                                                       .Include(e => e.AccionRechazo.Rechazo)
                                                       .Include(e => e.Medicamento)
                                                       .Where(mr => mr.EventoSanitarioId == entidadPrincipal.EventoSanitarioId).FirstOrDefault();
                                if (evBorrar != null)
                                {
                                    // The load text is shared by every audit row written in this
                                    // phase. It is built only for a positive CargaId, so with
                                    // CargaId null or 0 every log gets a null CuerpoCarga.
                                    String cuerpoCarga = null;
                                    if (evBorrar.CargaId != null && evBorrar.CargaId > 0)
                                    {
                                        cuerpoCarga = CargaEventos.ArmarStringCarga((int)evBorrar.CargaId);
                                    }

                                    // The audit row for the event is added and saved before the
                                    // event itself is removed. Both writes belong to the same
                                    // transaction, so a later rollback undoes the log entry as
                                    // well.
                                    var log = new LogBorradoEvento();
                                    log.CuerpoCarga = cuerpoCarga;
                                    if (bovino != null)
                                        log.CuerpoEvento = CargaEventos.ArmarStringEventoSanitario(bovino, entidadPrincipal.EventoSanitarioId);
                                    log.FechaBorrado = DateTime.Now;
                                    log.NombreEvento = "Evento Sanitario";
                                    // AnimalId ties the audit row to the animal, and the same
                                    // value is repeated on every audit row written in this phase.
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    mdc.LogBorradoEventos.Add(log);
                                    mdc.SaveChanges();
                                

                                    // eliminaminto de errores de evento
                                    var listaError = mdc.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.EventoSanitarioId && c.NombreEventoPrincipal == "Clinica").ToList();
                                    if (listaError != null)
                                    {
                                        mdc.LogErroresEventos.RemoveRange(listaError);
                                        mdc.SaveChanges();
                                    }

                                    // The event row is removed before its linked records. The
                                    // linked ids are read from entidadPrincipal, not from
                                    // evBorrar, so they still hold the old values after this
                                    // removal.
                                    mdc.EvSanitarios.Remove(evBorrar);
                                    mdc.SaveChanges();

                                    //Proceso de borrado de eventos relacionados
                                    if (entidadPrincipal.CambioLoteId != null && entidadPrincipal.CambioLoteId > 0)
                                    {
                                        // The lot change is deleted only when an animal is loaded
                                        // and Validaciones.ValidaLoteosPosteriores returns true
                                        // for it, the event date and the linked id. When either
                                        // condition fails, the lot change row stays in the
                                        // database and only the event no longer points to it.
                                        bool controlLoteOK = false;
                                        if (bovino != null)
                                            controlLoteOK = Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, (int)entidadPrincipal.CambioLoteId);
                                        if (controlLoteOK)
                                        {
                                            // A missing row is skipped quietly, so an id whose lot
                                            // change no longer exists does not stop the delete
                                            // phase.
                                            var cambiolote = mdc.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                            if (cambiolote != null)
                                            {
                                                var log1 = new LogBorradoEvento();
                                                log1.CuerpoCarga = cuerpoCarga;
                                                if (bovino != null)
                                                    log1.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, (int)entidadPrincipal.CambioLoteId);
                                                log1.FechaBorrado = DateTime.Now;
                                                log1.NombreEvento = "Cambio Lote";
                                                log1.AnimalId = entidadPrincipal.AnimalId;
                                                mdc.LogBorradoEventos.Add(log1);
                                                mdc.SaveChanges();

                                                mdc.CambiosLote.Remove(cambiolote);
                                                mdc.SaveChanges();
                                            }
                                        }
                                    }

                                    // The action is read before any decision is made, because its
                                    // Estado decides whether it is kept and linked again or logged
                                    // and removed.
                                    if (entidadPrincipal.AccionASeguirId != null && entidadPrincipal.AccionASeguirId > 0)
                                    {
                                        var accionASeguir = mdc.AccionesASeguir.Where(c => c.AccionASeguirId == EntidadPrincipal.AccionASeguirId).FirstOrDefault();
                                        // An executed action is kept and linked again.
                                        if (accionASeguir != null && accionASeguir.Estado == 1)
                                            accionEjecutadaId = accionASeguir.AccionASeguirId;
                                        else if (accionASeguir != null)
                                        {
                                            var log2 = new LogBorradoEvento();
                                            log2.CuerpoCarga = cuerpoCarga;
                                            if (bovino != null)
                                                log2.CuerpoEvento = CargaEventos.ArmarStringEventoAccion(bovino, (int)entidadPrincipal.AccionASeguirId);
                                            log2.FechaBorrado = DateTime.Now;
                                            log2.NombreEvento = "Accion a Seguir";
                                            log2.AnimalId = entidadPrincipal.AnimalId;
                                            mdc.LogBorradoEventos.Add(log2);
                                            mdc.SaveChanges();

                                            mdc.AccionesASeguir.Remove(accionASeguir);
                                            mdc.SaveChanges();
                                        }
                                    }

                                    // A rejection linked to the old event is always logged and
                                    // removed when its row exists. The insert phase creates a new
                                    // one only if a rejection is selected again.
                                    if (entidadPrincipal.AccionRechazoId != null && entidadPrincipal.AccionRechazoId > 0)
                                    {
                                        var accionRechazo = mdc.AccionesRechazos.Where(c => c.AccionRechazoId == EntidadPrincipal.AccionRechazoId).FirstOrDefault();
                                        if (accionRechazo != null)
                                        {
                                            var log3 = new LogBorradoEvento();
                                            log3.CuerpoCarga = cuerpoCarga;
                                            if (bovino != null)
                                                log3.CuerpoEvento = CargaEventos.ArmarStringEventoRechazo(bovino, (int)entidadPrincipal.AccionRechazoId);
                                            log3.FechaBorrado = DateTime.Now;
                                            log3.NombreEvento = "Rechazo";
                                            log3.AnimalId = entidadPrincipal.AnimalId;
                                            mdc.LogBorradoEventos.Add(log3);
                                            mdc.SaveChanges();

                                            mdc.AccionesRechazos.Remove(accionRechazo);
                                            mdc.SaveChanges();
                                        }
                                    }

                                    // The linked weighing follows the same pattern, with an audit
                                    // row first and then the delete, each saved at once.
                                    if (entidadPrincipal.PesadaId != null && entidadPrincipal.PesadaId > 0)
                                    {
                                        var pesada = mdc.Pesadas.Where(c => c.PesadaId == EntidadPrincipal.PesadaId).FirstOrDefault();
                                        if (pesada != null)
                                        {
                                            var log4 = new LogBorradoEvento();
                                            log4.CuerpoCarga = cuerpoCarga;
                                            if (bovino != null)
                                                log4.CuerpoEvento = CargaEventos.ArmarStringEventoPesada(bovino, (int)entidadPrincipal.PesadaId);
                                            log4.FechaBorrado = DateTime.Now;
                                            log4.NombreEvento = "Pesada";
                                            log4.AnimalId = entidadPrincipal.AnimalId;
                                            mdc.LogBorradoEventos.Add(log4);
                                            mdc.SaveChanges();

                                            mdc.Pesadas.Remove(pesada);
                                            mdc.SaveChanges();
                                        }
                                    }
                                }

                                // The delete phase is not committed here. The insert phase below
                                // reuses this transaction, so a failure there also rolls back the
                                // deletion of the old event and its linked records.
                                // Clearing the entity lets CargarNuevaEntidadEnPropiedad build a
                                // fresh instance, so the insert gets a new key instead of reusing
                                // the removed row.
                                entidadPrincipal = null;
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                            {
                                // The loops read each validation message but keep none, and the
                                // handler then rolls back, marks the result false and rethrows.
                                foreach (var validationErrors in dbEx.EntityValidationErrors)
                                {
                                    foreach (var validationError in validationErrors.ValidationErrors)
                                    {
                                        string empty = validationError.ErrorMessage;
                                    }
                                }
                                transaction.Rollback();
                                valor = false;
                                // The rethrow is caught by the outer catch, which returns false,
                                // so the exception never reaches the caller.
                                throw;
                            }
                        }

                        // Wraps the still-open transaction in a using block, so leaving the block
                        // without Commit disposes it and rolls back the deletions along with any
                        // partial inserts. This also covers exceptions other than entity
                        // validation errors, such as a failed int.Parse.
                        using (var transaction2 = transaction)
                        {
                            try
                            {
                                // Both calls run on the cleared entity: the first creates a new
                                // instance and the second fills it from the form again.
                                CargarNuevaEntidadEnPropiedad();
                                TransferirDatosDeVMAEntidad();
                                // The first SaveChanges inserts the event on its own so that
                                // EventoSanitarioId holds the new row's key. The error log rows
                                // below need that key in EventoPrincipalId, and idEntidadPrincipal
                                // is taken from it too.
                                mdc.EvSanitarios.Add(entidadPrincipal);
                                mdc.SaveChanges();

                                this.idEntidadPrincipal = entidadPrincipal.EventoSanitarioId;

                                #region LOTE
                                // A lot change is created only when a lot is selected, the value
                                // is not "-1" and validaLoteo is true. When validaLoteo is false
                                // an error row is written instead. When the flag is true but no
                                // lot is selected, nothing is written.
                                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "-1" && validaLoteo == true)
                                {
                                    var cambioLote = new EventoCambioLote();
                                    if (bovino != null)
                                        cambioLote.AnimalId = entidadPrincipal.AnimalId;
                                    cambioLote.Fecha = entidadPrincipal.Fecha;
                                    cambioLote.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    cambioLote.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    // Parses the selected value as an integer. A non-numeric value
                                    // throws FormatException, which rolls back the transaction
                                    // through the using block and makes the method return false.
                                    cambioLote.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    EventoCambioLote loteoAnterior = null;
                                    // Receives the same context mdc, so its lookup runs on the
                                    // connection and transaction that already removed the old lot
                                    // change. The previous lot's destination becomes this change's
                                    // origin, and when no earlier change is found LoteOrigenId
                                    // stays unset.
                                    if (bovino != null)
                                        loteoAnterior = Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha, mdc);
                                    if (loteoAnterior != null)
                                        cambioLote.LoteOrigenId = loteoAnterior.LoteDestinoId;
                                    cambioLote.Observaciones = "Asociado a carga de Clinica " + entidadPrincipal.Fecha.ToShortDateString();
                                    cambioLote.UsuarioId = entidadPrincipal.UsuarioId;

                                    mdc.CambiosLote.Add(cambioLote);
                                    mdc.SaveChanges();
                                    // The new id is only stored on the tracked entity here; it
                                    // reaches the database through the final update of the event
                                    // below.
                                    entidadPrincipal.CambioLoteId = cambioLote.CambioLoteId;
                                }
                                else if (validaLoteo == false)
                                {
                                    // The error row records the text shown in the lot combo and
                                    // the errorLoteo message, and links them to the new event
                                    // through EventoPrincipalId.
                                    var logError = new LogErroresEvento();
                                    logError.NombreEvento = "Cambio Lote";
                                    logError.NombreEventoPrincipal = "Clinica";
                                    logError.EventoPrincipalId = entidadPrincipal.EventoSanitarioId;
                                    logError.AnimalId = entidadPrincipal.AnimalId;
                                    logError.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                    logError.Fecha = entidadPrincipal.Fecha;
                                    logError.error = errorLoteo + "/ Evento: Loteo asociado a carga Clinica /" + entidadPrincipal.Fecha.ToString();
                                    // Every error row written by this method uses NivelError 2,
                                    // including the ones in the rejection, action and pesada
                                    // regions.
                                    logError.NivelError = 2;

                                    mdc.LogErroresEventos.Add(logError);
                                    mdc.SaveChanges();
                                }
                                #endregion

                                #region RECHAZO
                                // Same rule as the lot region: create the rejection on a valid
                                // selection, log an error when validaRechazo is false, otherwise
                                // do nothing.
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo == true)
                                {
                                    var accionRechazo = new EventoAccionRechazo();
                                    if (bovino != null)
                                        accionRechazo.AnimalId = entidadPrincipal.AnimalId;
                                    accionRechazo.Fecha = entidadPrincipal.Fecha;
                                    accionRechazo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    accionRechazo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    accionRechazo.ResponsableId = entidadPrincipal.ResponsableId;
                                    // Parses the selected rejection as an integer; a non-numeric
                                    // value aborts and rolls back the whole edit, like the lot
                                    // region.
                                    accionRechazo.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    accionRechazo.Observaciones = "Asociado a Carga de Clinica " + entidadPrincipal.Fecha.ToShortDateString();
                                    accionRechazo.UsuarioId = entidadPrincipal.UsuarioId;

                                    mdc.AccionesRechazos.Add(accionRechazo);
                                    mdc.SaveChanges();
                                    // Held on the entity until the final update, and later used
                                    // after commit to mark earlier rejections.
                                    entidadPrincipal.AccionRechazoId = accionRechazo.AccionRechazoId;
                                }
                                else if (validaRechazo == false)
                                {
                                    // Uses sleRechazo.Text for the body and errorRechazo for the
                                    // message, tied to the new event id saved above.
                                    var logError = new LogErroresEvento();
                                    logError.NombreEvento = "Rechazo";
                                    logError.NombreEventoPrincipal = "Clinica";
                                    logError.EventoPrincipalId = entidadPrincipal.EventoSanitarioId;
                                    logError.AnimalId = entidadPrincipal.AnimalId;
                                    logError.Fecha = entidadPrincipal.Fecha;
                                    logError.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                    logError.error = errorRechazo + "/ Evento: Rechazo/CUT asociado a carga Clinica /" + entidadPrincipal.Fecha.ToString();
                                    logError.NivelError = 2;

                                    mdc.LogErroresEventos.Add(logError);
                                    mdc.SaveChanges();
                                }
                                #endregion

                                #region ACCION
                                // The accionEjecutadaId check comes first. For example, if the old
                                // action 40 had Estado 1, it was kept, this region is skipped even
                                // when another action is selected, and the event is linked to 40
                                // again at the final update.
                                if (accionEjecutadaId == null && sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion == true)
                                {
                                    var accionAseguir = new EventoAccionASeguir();
                                    if (bovino != null)
                                        accionAseguir.AnimalId = entidadPrincipal.AnimalId;
                                    accionAseguir.Fecha = entidadPrincipal.Fecha;
                                    accionAseguir.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    accionAseguir.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    accionAseguir.ResponsableId = entidadPrincipal.ResponsableId;
                                    // The action id comes from the combo value and is parsed as an
                                    // integer, so a non-numeric value aborts and rolls back the
                                    // edit.
                                    accionAseguir.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    accionAseguir.Observaciones = "Asociado a Carga de Clinica " + entidadPrincipal.Fecha.ToShortDateString();
                                    accionAseguir.UsuarioId = entidadPrincipal.UsuarioId;

                                    mdc.AccionesASeguir.Add(accionAseguir);
                                    mdc.SaveChanges();
                                    // Stored on the entity and written by the final update, the
                                    // same way as the other linked ids.
                                    entidadPrincipal.AccionASeguirId = accionAseguir.AccionASeguirId;
                                }
                                else if (validaAccion == false)
                                {
                                    // Reached whenever validaAccion is false, even when an
                                    // executed action was kept, because only the creation branch
                                    // checks accionEjecutadaId.
                                    var logError = new LogErroresEvento();
                                    logError.NombreEvento = "Accion a Seguir";
                                    logError.NombreEventoPrincipal = "Clinica";
                                    logError.EventoPrincipalId = entidadPrincipal.EventoSanitarioId;
                                    logError.AnimalId = entidadPrincipal.AnimalId;
                                    logError.Fecha = entidadPrincipal.Fecha;
                                    logError.CuerpoEvento = "Accion " + sleAccion.Text;
                                    logError.error = errorAccion + "/ Evento: Accion asociado a carga Clinica /" + entidadPrincipal.Fecha.ToString();
                                    logError.NivelError = 2;

                                    mdc.LogErroresEventos.Add(logError);
                                    mdc.SaveChanges();
                                }
                                #endregion

                                #region PESADA
                                // The weight control uses the same "-1" check as the lookups, so a
                                // weight of -1 is treated as no weighing.
                                if (sePeso.EditValue != null && sePeso.EditValue.ToString() != "-1" && validaPesada == true)
                                {
                                    var pesada = new EventoPesada();
                                    if (bovino != null)
                                        pesada.AnimalId = entidadPrincipal.AnimalId;
                                    pesada.Fecha = entidadPrincipal.Fecha;
                                    pesada.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    pesada.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    pesada.ResponsableId = entidadPrincipal.ResponsableId;
                                    // Parses the editor text with double.Parse under the current
                                    // culture; text that fails to parse rolls back the whole edit.
                                    pesada.Peso = double.Parse(sePeso.EditValue.ToString());
                                    pesada.Observaciones = "Asociado a Carga de Clinica " + entidadPrincipal.Fecha.ToShortDateString();
                                    pesada.UsuarioId = entidadPrincipal.UsuarioId;

                                    mdc.Pesadas.Add(pesada);
                                    mdc.SaveChanges();
                                    // Written to the event by the final update below, like the
                                    // other linked ids.
                                    entidadPrincipal.PesadaId = pesada.PesadaId;
                                }
                                else if (validaPesada == false)
                                {
                                    // Uses sePeso.Text for the body and errorPesada for the
                                    // message, linked to the new event through EventoPrincipalId.
                                    var logError = new LogErroresEvento();
                                    logError.NombreEvento = "Pesada";
                                    logError.NombreEventoPrincipal = "Clinica";
                                    logError.EventoPrincipalId = entidadPrincipal.EventoSanitarioId;
                                    logError.AnimalId = entidadPrincipal.AnimalId;
                                    logError.Fecha = entidadPrincipal.Fecha;
                                    logError.CuerpoEvento = "Pesada " + sePeso.Text;
                                    logError.error = errorPesada + "/ Evento: Pesada asociado a carga Clinica /" + entidadPrincipal.Fecha.ToString();
                                    logError.NivelError = 2;

                                    mdc.LogErroresEventos.Add(logError);
                                    mdc.SaveChanges();
                                }
                                #endregion

                                // The entity is already tracked from the Add above. Forcing the
                                // Modified state makes the next SaveChanges write every column,
                                // including the linked ids assigned in the regions above.
                                mdc.EvSanitarios.Attach(entidadPrincipal);
                                // This assignment runs after the ACCION region, so a kept executed
                                // action always wins over the absent new one.
                                if (accionEjecutadaId != null) entidadPrincipal.AccionASeguirId = accionEjecutadaId;
                                mdc.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                mdc.SaveChanges();

                                // This is the only commit: the deletions, the new event, its
                                // linked records and the error rows become visible together.
                                transaction2.Commit();

                                // The trace message combines the animal label, the event date, the
                                // current time and the login of
                                // RepositorioParametros.UsuarioActual.
                                System.Diagnostics.Trace.TraceInformation("Clinica Modificada... Animal(" + trazaAnimalB + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                //SE MARCAN LOS EVENTOS ANTERIORES
                                if (entidadPrincipal.AccionASeguirId != null && entidadPrincipal.AccionASeguirId > 0)
                                {
                                    // The marking steps run after the commit. An exception here
                                    // reaches the outer catch and returns false even though the
                                    // edit is already saved.
                                    var accionASeguir = mdc.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (accionASeguir != null)
                                        Operatoria.MarcarAccionesAnteriores(accionASeguir);
                                }

                                // Rejections are marked the same way: the linked row is reloaded
                                // by id and passed to Operatoria when it is found.
                                if (entidadPrincipal.AccionRechazoId != null && entidadPrincipal.AccionRechazoId > 0)
                                {
                                    var rechazo = mdc.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (rechazo != null)
                                        Operatoria.MarcarAccionesRechazoAnteriores(rechazo);
                                }

                                if (entidadPrincipal.AnimalId > 0)
                                    mdc.EvSanitarios.Include(s => s.Animal.Establecimiento).Include(s => s.Animal.CambiosLote).Where(b => b.EventoSanitarioId == entidadPrincipal.EventoSanitarioId).First();

                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                            {
                                foreach (var validationErrors in dbEx.EntityValidationErrors)
                                {
                                    foreach (var validationError in validationErrors.ValidationErrors)
                                    {
                                        string empty = validationError.ErrorMessage;
                                    }
                                }
                                transaction2.Rollback();
                                valor = false;
                                throw;
                            }
                        }
                    }
                    else
                    {
                        // A failed Validar leaves the database untouched and produces a false
                        // result without any exception.
                        valor = false;
                    }
                }
                // Reached after the commit or after a failed validation, with valor telling the
                // two apart.
                return valor;
            }
            catch (Exception ex)
            {
                // Any exception from either phase, from parsing or from the post-commit marking
                // ends here, and the details are discarded.
                return false;
            }
        }
    }
}
