/*
 * Deletes or saves one clinical event record of the user control, each within a single database
 * transaction on a fresh context. EliminarEntidad reloads the event by the id in entidadPrincipal.
 * It writes a LogBorradoEvento row for the event and for any linked lot change and weighing. It
 * then removes the event's "Clinica" error logs, the event itself and those linked records.
 * GuardarEntidad first moves form values into entidadPrincipal and validates them. It then inserts
 * the event to obtain its id and, for the lot, rejection, action and weighing editors, either
 * creates a linked record or writes a LogErroresEvento when that part's valida flag is false.
 * Last, it updates the event with the new foreign keys. Both methods rely on the shared
 * entidadPrincipal and bovino fields and report failure by returning false instead of throwing.
 */
#region  Directivas.

using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CDatos.Interfaces;

using DevExpress.XtraEditors.DXErrorProvider;




#endregion

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaEventoSanitario : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns true after a commit, including when no event with the id exists, because then
        /// every delete is skipped and the empty transaction still commits. Any exception inside
        /// the transaction rolls it back and yields false.
        /// </summary>
        public bool EliminarEntidad()
        {
            try
            {
                // res only turns false in the inner catch; any other failure leaves through the
                // outer catch.
                var res = true;

                // Stays null when the event has no CargaId or it is 0 or less; the same value is
                // copied into every deletion log written below.
                string CuerpoCarga = null;
                using (var db = ConexionActual.CrearDbContext())
                {
                    using (var trans = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // rp feeds only the trace message and takes the first non-null of RP,
                            // Trazabilidad and IdentificadorElectronico. For example, with RP null
                            // and Trazabilidad set, it uses Trazabilidad. If all three are null,
                            // rp is null and the message prints nothing there.
                            string rp = "";
                            if (bovino != null)
                                rp = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                            // The event is queried from this context instead of using
                            // entidadPrincipal, so the entity passed to Remove is tracked here
                            // along with the eagerly loaded related records.
                            var eventoSanitario = db.EvSanitarios.Include(e => e.Responsable)
                               .Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                               .Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionRechazo)
                               .Include(e => e.AccionRechazo.Rechazo).Include(e => e.Medicamento).Include(e => e.Usuario).Include(e => e.Pesada).Include(e => e.Carga)
                               .Where(mr => mr.EventoSanitarioId == entidadPrincipal.EventoSanitarioId)
                               .FirstOrDefault();


                            // When no row matches, all deletion steps are skipped and the method
                            // goes straight to commit and returns true.
                            if (eventoSanitario != null)
                            {
                                if (eventoSanitario.CargaId != null && eventoSanitario.CargaId > 0)
                                    CuerpoCarga = CargaEventos.ArmarStringCarga(eventoSanitario.CargaId.Value);


                                // The log row is saved inside the same transaction, so a later
                                // failure and rollback also discards it; it is written before the
                                // event is removed.
                                var log = new LogBorradoEvento();
                                log.CuerpoCarga = CuerpoCarga;
                                // With no bovino, CuerpoEvento is left unset and the log keeps
                                // only the load body, date, name and animal id.
                                if (bovino != null)
                                    log.CuerpoEvento = CargaEventos.ArmarStringEventoSanitario(bovino, entidadPrincipal.EventoSanitarioId);
                                log.FechaBorrado = DateTime.Now;
                                log.NombreEvento = "Evento Sanitario";
                                log.AnimalId = entidadPrincipal.AnimalId;

                                db.LogBorradoEventos.Add(log);
                                db.SaveChanges();

                                // Matches the error logs that GuardarEntidad writes with
                                // NombreEventoPrincipal "Clinica" and this event's id. ToList
                                // gives an empty list when none match, and removing an empty range
                                // changes nothing.
                                var listaLogs = db.LogErroresEventos.Where(c => (c.EventoPrincipalId == entidadPrincipal.EventoSanitarioId
                                                         && c.NombreEventoPrincipal == "Clinica")).ToList();
                                if (listaLogs != null)
                                {
                                    db.LogErroresEventos.RemoveRange(listaLogs);
                                    db.SaveChanges();
                                }


                                // The event is removed before the lot change and weighing it
                                // points to through CambioLoteId and PesadaId. This way no event
                                // row still refers to them when they are deleted.
                                db.EvSanitarios.Remove(eventoSanitario);
                                db.SaveChanges();

                                // Uses the ids held in entidadPrincipal, not the reloaded row. A
                                // null CambioLoteId compares as not greater than 0, so the block
                                // is skipped.
                                if (entidadPrincipal.CambioLoteId > 0)
                                {
                                    // The lot change is deleted only when ValidaLoteosPosteriores
                                    // returns true for this animal, date and lot change id.
                                    // Without a bovino it is never deleted and stays in the
                                    // database.
                                    var esCorrecto = false;
                                    if (bovino != null)
                                        esCorrecto = Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, entidadPrincipal.CambioLoteId.Value);
                                    if (esCorrecto)
                                    {
                                        var existe = db.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                        if (existe != null)
                                        {
                                            var logCL = new LogBorradoEvento();
                                            logCL.CuerpoCarga = CuerpoCarga;
                                            if (bovino != null)
                                                logCL.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, entidadPrincipal.CambioLoteId.Value);
                                            logCL.FechaBorrado = DateTime.Now;
                                            logCL.NombreEvento = "Cambio Lote";
                                            logCL.AnimalId = entidadPrincipal.AnimalId;

                                            db.LogBorradoEventos.Add(logCL);
                                            db.SaveChanges();

                                            db.CambiosLote.Remove(existe);
                                            db.SaveChanges();
                                        }
                                    }
                                    

                                }

                                // A null PesadaId skips this block. Unlike the lot change, the
                                // weighing is deleted with no extra validation once it is found.
                                if (entidadPrincipal.PesadaId > 0)
                                {
                                    var existe = db.Pesadas.Where(c => c.PesadaId == EntidadPrincipal.PesadaId).FirstOrDefault();

                                    if (existe != null)
                                    {
                                        // Each linked deletion gets its own log row, carrying the
                                        // same CuerpoCarga and animal id as the event's log.
                                        var logP = new LogBorradoEvento();
                                        logP.CuerpoCarga = CuerpoCarga;
                                        if (bovino != null)
                                            logP.CuerpoEvento = CargaEventos.ArmarStringEventoPesada(bovino, entidadPrincipal.PesadaId.Value);
                                        logP.FechaBorrado = DateTime.Now;
                                        logP.NombreEvento = "Pesada";
                                        logP.AnimalId = entidadPrincipal.AnimalId;

                                        db.LogBorradoEventos.Add(logP);
                                        db.SaveChanges();
                                        db.Pesadas.Remove(existe);
                                        db.SaveChanges();
                                    }
                                }

                            }



                            // All the SaveChanges calls above ran inside this transaction, so
                            // nothing becomes permanent until this commit succeeds.
                            trans.Commit();
                            Trace.TraceInformation("Clinica Borrada... Animal(" + rp + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            // Cleared only after a successful commit, so the control stops holding
                            // the deleted entity; after a failure it keeps the entity, and the
                            // delete can be retried.
                            entidadPrincipal = null;
                        }
                        catch (Exception)
                        {
                            // The exception is not rethrown, so the method continues to the return
                            // with res set to false.
                            trans.Rollback();
                            res = false;
                        }
                    }
                }

                return res;

            }
            catch (Exception)
            {
                // Catches failures outside the inner try, such as creating the context, beginning
                // the transaction or the rollback itself.
                return false;
            }
        }

        /// <summary>
        /// Returns false when Validar fails, when a DbEntityValidationException is rolled back, or
        /// when any other exception escapes. In that last case the transaction is disposed without
        /// a commit, which rolls it back in Entity Framework, and the outer catch returns false.
        /// </summary>
        public bool GuardarEntidad()
        {
            try
            {
                bool res = true;
                // The form values are transferred before Validar runs, so entidadPrincipal
                // reflects the form even when validation then fails and nothing is saved.
                TransferirDatosDeVMAEntidad();

                string rp = "";
                if (bovino != null)
                    rp = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                if (Validar())
                {
                    using (var db = ConexionActual.CrearDbContext())
                    {
                        using (var trans = db.Database.BeginTransaction())
                        {
                            try
                            {
                                


                                // The event is inserted and saved first so that its generated
                                // EventoSanitarioId exists before the linked records and error
                                // logs are written, since they reference that id.
                                db.EvSanitarios.Add(entidadPrincipal);
                                db.SaveChanges();
                                idEntidadPrincipal = entidadPrincipal.EventoSanitarioId;


                                //ACCIONES DEPENDIENTES DE LA CARGA

                                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "-1" && validaLoteo)
                                {
                                    // Runs only when a lot is selected (EditValue not null and not
                                    // "-1") and validaLoteo is true. When validaLoteo is false,
                                    // the else branch logs an error whether or not a lot was
                                    // selected. When no lot is selected and validaLoteo is true,
                                    // nothing is written.
                                    var cambioLote = new EventoCambioLote();
                                    if(bovino!=null)
                                        cambioLote.AnimalId = entidadPrincipal.AnimalId;
                                    cambioLote.Fecha = entidadPrincipal.Fecha;
                                    cambioLote.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    cambioLote.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    // int.Parse throws on a non-numeric value. That exception is
                                    // not a DbEntityValidationException, so it leaves the inner
                                    // try, the transaction rolls back on dispose and the method
                                    // returns false.
                                    cambioLote.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    // LoteOrigenId takes the destination of the previous lot
                                    // change found for the animal at this date. For example, a
                                    // previous change into lot 5 gives origin 5. It stays unset
                                    // when there is no bovino or no earlier change.
                                    EventoCambioLote loteAnter = null;
                                    if(bovino!=null)
                                        loteAnter = Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha);
                                    if (loteAnter != null)
                                        cambioLote.LoteOrigenId = loteAnter.LoteDestinoId;
                                    cambioLote.Observaciones = "Asociado a carga de Clinica " + entidadPrincipal.Fecha.ToShortDateString();
                                    cambioLote.UsuarioId = entidadPrincipal.UsuarioId;

                                    db.CambiosLote.Add(cambioLote);
                                    db.SaveChanges();
                                    // The new id is only set in memory here; it reaches the event
                                    // row through the final Modified update.
                                    entidadPrincipal.CambioLoteId = cambioLote.CambioLoteId;
                                }
                                else if (validaLoteo == false)
                                {
                                    // Instead of the lot change, an error row is saved at level 2,
                                    // tied to the event id just generated. EliminarEntidad later
                                    // finds it by that id and the "Clinica" name.
                                    var logErrorEvento = new LogErroresEvento();
                                    logErrorEvento.NombreEvento = "Cambio Lote";
                                    logErrorEvento.NombreEventoPrincipal = "Clinica";
                                    logErrorEvento.EventoPrincipalId = entidadPrincipal.EventoSanitarioId;
                                    logErrorEvento.AnimalId = entidadPrincipal.AnimalId;
                                    // AnimalId is assigned twice with the same value; the second
                                    // line has no further effect.
                                    logErrorEvento.AnimalId = entidadPrincipal.AnimalId;
                                    logErrorEvento.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                    logErrorEvento.Fecha = entidadPrincipal.Fecha;
                                    logErrorEvento.error = errorLoteo + "/ Evento: Loteo asociado a carga Clinica /" + entidadPrincipal.Fecha.ToString();
                                    logErrorEvento.NivelError = 2;

                                    db.LogErroresEventos.Add(logErrorEvento);
                                    db.SaveChanges();
                                }

                                // Same rule as the lot branch: a rejection record is created only
                                // when an entry is selected and validaRechazo is true, and an
                                // error row is written whenever validaRechazo is false.
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo)
                                {
                                    var accRechazo = new EventoAccionRechazo();
                                    if(bovino!=null)
                                        accRechazo.AnimalId = entidadPrincipal.AnimalId;
                                    accRechazo.Fecha = entidadPrincipal.Fecha;
                                    accRechazo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    accRechazo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    accRechazo.ResponsableId = entidadPrincipal.ResponsableId;
                                    accRechazo.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    accRechazo.Observaciones = "Asociado a Carga de Clinica " + entidadPrincipal.Fecha.ToShortDateString();
                                    accRechazo.UsuarioId = entidadPrincipal.UsuarioId;

                                    db.AccionesRechazos.Add(accRechazo);
                                    db.SaveChanges();
                                    // Like CambioLoteId, this foreign key is only stored by the
                                    // final update of the event.
                                    entidadPrincipal.AccionRechazoId = accRechazo.AccionRechazoId;

                                }
                                else if (validaRechazo == false)
                                {
                                    var logErrorEvento = new LogErroresEvento();
                                    logErrorEvento.NombreEvento = "Rechazo";
                                    logErrorEvento.NombreEventoPrincipal = "Clinica";
                                    logErrorEvento.EventoPrincipalId = entidadPrincipal.EventoSanitarioId;
                                    logErrorEvento.AnimalId = entidadPrincipal.AnimalId;
                                    logErrorEvento.Fecha = entidadPrincipal.Fecha;
                                    logErrorEvento.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                    logErrorEvento.error = errorRechazo + "/ Evento: Rechazo/CUT asociado a carga Clinica /" + entidadPrincipal.Fecha.ToString();
                                    logErrorEvento.NivelError = 2;

                                    db.LogErroresEventos.Add(logErrorEvento);
                                    db.SaveChanges();
                                }


                                // An action record is created only when an action is selected and
                                // validaAccion is true; otherwise, when validaAccion is false, a
                                // level-2 error row replaces it.
                                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion)
                                {
                                    var accAAccion = new EventoAccionASeguir();
                                    if(bovino!=null)
                                    accAAccion.AnimalId = entidadPrincipal.AnimalId;
                                    accAAccion.Fecha = entidadPrincipal.Fecha;
                                    accAAccion.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    accAAccion.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    accAAccion.ResponsableId = entidadPrincipal.ResponsableId;
                                    accAAccion.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    accAAccion.Observaciones = "Asociado a Carga de Clinica " + entidadPrincipal.Fecha.ToShortDateString();
                                    accAAccion.UsuarioId = entidadPrincipal.UsuarioId;

                                    db.AccionesASeguir.Add(accAAccion);
                                    db.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = accAAccion.AccionASeguirId;

                                }
                                else if (validaAccion == false)
                                {

                                    var logErrorEvento = new LogErroresEvento();
                                    logErrorEvento.NombreEvento = "Accion a Seguir";
                                    logErrorEvento.NombreEventoPrincipal = "Clinica";
                                    logErrorEvento.EventoPrincipalId = entidadPrincipal.EventoSanitarioId;
                                    logErrorEvento.AnimalId = entidadPrincipal.AnimalId;
                                    logErrorEvento.Fecha = entidadPrincipal.Fecha;
                                    logErrorEvento.CuerpoEvento = "Accion " + sleAccion.Text;
                                    logErrorEvento.error = errorAccion + "/ Evento: Accion asociado a carga Clinica /" + entidadPrincipal.Fecha.ToString();
                                    logErrorEvento.NivelError = 2;

                                    db.LogErroresEventos.Add(logErrorEvento);
                                    db.SaveChanges();
                                }

                                // The weighing uses the same selection-and-flag rule. double.Parse
                                // follows the current culture, so the decimal separator must match
                                // it. A value that fails to parse ends in rollback and false, as
                                // with int.Parse above.
                                if (sePeso.EditValue != null && sePeso.EditValue.ToString() != "-1" && validaPesada)
                                {
                                    var pesadaAC = new EventoPesada();
                                    if(bovino!=null)
                                        pesadaAC.AnimalId = entidadPrincipal.AnimalId;
                                    pesadaAC.Fecha = entidadPrincipal.Fecha;
                                    pesadaAC.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    pesadaAC.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    pesadaAC.ResponsableId = entidadPrincipal.ResponsableId;
                                    pesadaAC.Peso = double.Parse(sePeso.EditValue.ToString());
                                    pesadaAC.Observaciones = "Asociado a Carga de Clinica " + entidadPrincipal.Fecha.ToShortDateString();
                                    pesadaAC.UsuarioId = entidadPrincipal.UsuarioId;

                                    db.Pesadas.Add(pesadaAC);
                                    db.SaveChanges();
                                    // The last of the four foreign keys, which are all written
                                    // together by the update below.
                                    entidadPrincipal.PesadaId = pesadaAC.PesadaId;
                                }
                                else if (validaPesada == false)
                                {
                                    var logErrorEvento = new LogErroresEvento();
                                    logErrorEvento.NombreEvento = "Pesada";
                                    logErrorEvento.NombreEventoPrincipal = "Clinica";
                                    logErrorEvento.EventoPrincipalId = entidadPrincipal.EventoSanitarioId;
                                    logErrorEvento.AnimalId = entidadPrincipal.AnimalId;
                                    logErrorEvento.Fecha = entidadPrincipal.Fecha;
                                    logErrorEvento.CuerpoEvento = "Pesada " + sePeso.Text;
                                    logErrorEvento.error = errorPesada + "/ Evento: Pesada asociado a carga Clinica /" + entidadPrincipal.Fecha.ToString();
                                    logErrorEvento.NivelError = 2;

                                    db.LogErroresEventos.Add(logErrorEvento);
                                    db.SaveChanges();
                                }


                                // Marking the whole entity Modified makes SaveChanges write every
                                // column. That includes CambioLoteId, AccionRechazoId,
                                // AccionASeguirId and PesadaId, which were set only after the
                                // first insert.
                                db.EvSanitarios.Attach(entidadPrincipal);
                                db.Entry(entidadPrincipal).State = EntityState.Modified;
                                db.SaveChanges();

                                // Commits the event, its linked records and any error logs
                                // together. Everything after this point runs outside the
                                // transaction.
                                trans.Commit();


                                // Removes the validation marks shown on the form's editors once
                                // the save has committed.
                                dxErrorProvider.ClearErrors();
                                Trace.TraceInformation("Clinica Guardada... Animal(" + rp + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                // These calls run after the commit, so they cannot undo the saved
                                // data. If one throws, the outer catch returns false even though
                                // the event is already stored.
                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    var accAS = db.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (accAS != null)
                                        Operatoria.MarcarAccionesAnteriores(accAS);
                                }
                                // The rejection is reloaded by its new id from the same context
                                // and handed to MarcarAccionesRechazoAnteriores only when found.
                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    var accRch = db.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (accRch != null)
                                        Operatoria.MarcarAccionesRechazoAnteriores(accRch);
                                }

                                if (entidadPrincipal.AnimalId > 0)
                                    db.EvSanitarios.Include(s => s.Animal.Establecimiento).Include(s => s.Animal.CambiosLote).Where(b => b.EventoSanitarioId == entidadPrincipal.EventoSanitarioId).First();

                            }
                            catch (DbEntityValidationException)
                            {
                                // Only entity validation errors are caught here; the rollback
                                // discards the event and every linked record saved so far.
                                trans.Rollback();
                                return false;
                            }
                        }
                    }

                }
                else
                {
                    // No context or transaction is opened when validation fails, so nothing is
                    // written.
                    res = false;
                }
                return res;
            }
            catch (Exception)
            {
                // Also receives parse failures, errors thrown after the commit and errors in the
                // transfer or validation steps, all reported as false.
                return false;
            }
        }

    }
}
