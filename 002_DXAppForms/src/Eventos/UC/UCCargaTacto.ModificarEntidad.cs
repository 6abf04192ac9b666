/*
 * Replaces a stored pregnancy check for one animal by deleting it and the events it links to, then
 * saving the edited values as a new check, all inside one database transaction. The first phase
 * writes a LogBorradoEvento row for the check and for each removed lot change, action, rejection
 * and weighing, clears matching error-log rows, and removes those records plus any linked
 * abortion. An action whose Estado is 1 is kept, and its id is carried into the second phase. The
 * second phase inserts the new check, creates the service, lot change, rejection, action, weighing
 * and abortion that the form's editors and the valida* flags call for, or logs informative errors
 * instead, then writes the new link ids onto the check and commits. Control-level fields such as
 * entidadPrincipal, bovino, preniada and servicioIDPreniezPrevia carry state between the phases
 * and the rest of the control, and every failure ends in a false result rather than an exception.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using CDatos.Interfaces;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaTacto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns true only when Validar passes and both phases finish without an exception. It
        /// returns false when Validar rejects the data, when entity validation fails in either
        /// phase (after a rollback), or when any other exception reaches the outer catch, which
        /// discards it. The caller never receives the cause of a false result.
        /// </summary>
        public bool ModificarEntidad()
        {
            // Only the Validar branch and the outer catch set this to false; the two inner catches
            // return false directly instead.
            var ret = true;
            // Stays null when the stored check has no CargaId above zero, and then every deletion
            // log row written in this call gets a null CuerpoCarga.
            string previousData = null;

            try
            {
                // Runs before Validar and before entidadPrincipal.TactoId is read for the lookup
                // below; it runs a second time on the fresh entity in the second phase.
                TransferirDatosDeVMAEntidad();
                // Used only in the trace message after the commit. It takes RP first, then
                // Trazabilidad, then IdentificadorElectronico, the first that is not null. It
                // stays an empty string when bovino is null.
                var infoTrazableToroAppLog = "";
                if (bovino != null)
                    infoTrazableToroAppLog = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                // One context serves both phases, so the deletions and the insertions share its
                // change tracker and the single transaction begun on its connection.
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    // When Validar returns false, nothing is read or written, no transaction is
                    // begun, and the method returns false.
                    if (Validar())
                    {
                        //Borrar el evento anterior
                        int? accionEjecutadaId = null;
                        // This transaction object is not in a using here; the second phase wraps
                        // the same object in a using, so the deletions and the new records commit
                        // or roll back together.
                        DbContextTransaction dbContextTransaction = ctx.Database.BeginTransaction();
                        {
                            try
                            {
                                // Finds the stored check by the current entity's TactoId. When no
                                // row matches, the whole deletion block is skipped, yet the second
                                // phase still clears entidadPrincipal's successor and inserts a
                                // new check.
                                var eventoTacto = ctx.Tactos.FirstOrDefault(mr => mr.TactoId == entidadPrincipal.TactoId);

                                if (eventoTacto != null)
                                {
                                    // A CargaId that is null or 0 leaves previousData null;
                                    // otherwise this one load summary is copied into every
                                    // deletion log row written below, which ties them together.
                                    if (eventoTacto.CargaId != null && eventoTacto.CargaId > 0) previousData = CargaEventos.ArmarStringCarga((int)eventoTacto.CargaId);

                                    //Declaro el Nuevo Evento Hecho:
                                    var logNuevoEventoBorrado = new LogBorradoEvento();
                                    logNuevoEventoBorrado.CuerpoCarga = previousData;
                                    // The event text is built from bovino and the stored check's
                                    // id while the check still exists in the database.
                                    logNuevoEventoBorrado.CuerpoEvento = CargaEventos.ArmarStringEventoTacto(bovino, entidadPrincipal.TactoId);
                                    // DateTime.Now gives local time, as in every deletion log row
                                    // below.
                                    logNuevoEventoBorrado.FechaBorrado = DateTime.Now;
                                    logNuevoEventoBorrado.NombreEvento = "Tacto Preñez";
                                    logNuevoEventoBorrado.AnimalId = entidadPrincipal.AnimalId;
                                    ctx.LogBorradoEventos.Add(logNuevoEventoBorrado);
                                    // Each SaveChanges in this block writes inside the open
                                    // transaction. Later queries on this context see the rows, but
                                    // they become permanent only at the commit in the second
                                    // phase.
                                    ctx.SaveChanges();

                                    //Eliminar el registro de LogErrores
                                    List<LogErroresEvento> erroresEventoOriginal = ctx.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.TactoId && c.NombreEventoPrincipal == "TactoPreñez").ToList();
                                    // Matches error rows for the old check id whose principal name
                                    // is exactly "TactoPreñez"; when none match, the list is empty
                                    // and RemoveRange removes nothing.
                                    if (erroresEventoOriginal != null)
                                    {
                                        ctx.LogErroresEventos.RemoveRange(erroresEventoOriginal);
                                        ctx.SaveChanges();
                                    }

                                    // The check is removed before its linked events. Their ids are
                                    // still read from entidadPrincipal, which stays set until the
                                    // end of this block.
                                    ctx.Tactos.Remove(eventoTacto);
                                    ctx.SaveChanges();

                                    //Evento de Loteo ASociado
                                    if (entidadPrincipal.CambioLoteId > 0)
                                    {
                                        // A local result, separate from the validaLoteo field that
                                        // the second phase reads.
                                        var validaLote = false;

                                        //ME FIJO SI CUMPLE CON LOS LOTEOS POSTERIORES
                                        validaLote = Negocio.Clases.Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, (int)entidadPrincipal.CambioLoteId);
                                        // When ValidaLoteosPosteriores returns false for the
                                        // check's date and lot change, the linked lot change stays
                                        // in place and no deletion log row is written for it.
                                        if (validaLote == true)
                                        {
                                            // A linked id with no matching row is skipped without
                                            // a log row or an error.
                                            var eventoLoteo = ctx.CambiosLote.FirstOrDefault(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId);
                                            if (eventoLoteo != null)
                                            {
                                                //Elimino Loteo Asociado
                                                var newLoteoAsociado = new LogBorradoEvento();
                                                // Repeats the check's load summary so that this log
                                                // row can be matched with the check's own deletion
                                                // row.
                                                newLoteoAsociado.CuerpoCarga = previousData;
                                                newLoteoAsociado.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, (int)entidadPrincipal.CambioLoteId);
                                                newLoteoAsociado.FechaBorrado = DateTime.Now;
                                                newLoteoAsociado.NombreEvento = "Cambio Lote";
                                                newLoteoAsociado.AnimalId = entidadPrincipal.AnimalId;
                                                ctx.LogBorradoEventos.Add(newLoteoAsociado);
                                                ctx.SaveChanges();
                                                // The log row is saved before the removal, and both
                                                // writes stay inside the transaction.
                                                ctx.CambiosLote.Remove(eventoLoteo);
                                                ctx.SaveChanges();
                                            }
                                        }
                                    }

                                    //Evento de Acción Asociado
                                    if (entidadPrincipal.AccionASeguirId > 0)
                                    {
                                        // An action with Estado 1 is neither logged nor removed.
                                        // Its id goes into accionEjecutadaId, which stops phase
                                        // two from creating a new action and is written back onto
                                        // the new check just before the final save.
                                        var eventoAccion = ctx.AccionesASeguir.FirstOrDefault(c => c.AccionASeguirId == EntidadPrincipal.AccionASeguirId);
                                        // An executed action is kept and linked again.
                                        if (eventoAccion != null && eventoAccion.Estado == 1)
                                            accionEjecutadaId = eventoAccion.AccionASeguirId;
                                        else if (eventoAccion != null)
                                        {
                                            // Actions with any other Estado are logged and
                                            // removed, like the other linked events.
                                            var newAccion = new LogBorradoEvento();
                                            newAccion.CuerpoCarga = previousData;
                                            newAccion.CuerpoEvento = CargaEventos.ArmarStringEventoAccion(bovino, (int)entidadPrincipal.AccionASeguirId);
                                            newAccion.FechaBorrado = DateTime.Now;
                                            newAccion.NombreEvento = "Accion a Seguir";
                                            newAccion.AnimalId = entidadPrincipal.AnimalId;
                                            ctx.LogBorradoEventos.Add(newAccion);
                                            ctx.SaveChanges();
                                            ctx.AccionesASeguir.Remove(eventoAccion);
                                            ctx.SaveChanges();
                                        }
                                    }

                                    //Evento de Rechazo Asociado
                                    if (entidadPrincipal.AccionRechazoId > 0)
                                    {
                                        // A linked rejection is logged and removed whenever its
                                        // row is found; no state is checked, unlike actions.
                                        var eventoRechazo = ctx.AccionesRechazos.FirstOrDefault(c => c.AccionRechazoId == EntidadPrincipal.AccionRechazoId);
                                        if (eventoRechazo != null)
                                        {
                                            var newRechazo = new LogBorradoEvento();
                                            newRechazo.CuerpoCarga = previousData;
                                            newRechazo.CuerpoEvento = CargaEventos.ArmarStringEventoRechazo(bovino, (int)entidadPrincipal.AccionRechazoId);
                                            newRechazo.FechaBorrado = DateTime.Now;
                                            newRechazo.NombreEvento = "Rechazo";
                                            newRechazo.AnimalId = entidadPrincipal.AnimalId;
                                            ctx.LogBorradoEventos.Add(newRechazo);
                                            ctx.SaveChanges();
                                            ctx.AccionesRechazos.Remove(eventoRechazo);
                                            ctx.SaveChanges();
                                        }
                                    }

                                    //Evento de Pesada Asociado
                                    if (entidadPrincipal.PesadaId > 0)
                                    {
                                        // The weighing is found by the stored PesadaId; a missing
                                        // row is skipped.
                                        var eventoPesada = ctx.Pesadas.FirstOrDefault(c => c.PesadaId == EntidadPrincipal.PesadaId);
                                        if (eventoPesada != null)
                                        {
                                            var newPesada = new LogBorradoEvento();
                                            newPesada.CuerpoCarga = previousData;

                                            // When bovino is null, CuerpoEvento stays unset on
                                            // this log row, while the other log rows in this block
                                            // pass bovino unconditionally.
                                            if (bovino != null)
                                                newPesada.CuerpoEvento = CargaEventos.ArmarStringEventoPesada(bovino, (int)entidadPrincipal.PesadaId);
                                            newPesada.FechaBorrado = DateTime.Now;
                                            newPesada.NombreEvento = "Pesada";
                                            newPesada.AnimalId = entidadPrincipal.AnimalId;
                                            ctx.LogBorradoEventos.Add(newPesada);
                                            ctx.SaveChanges();
                                            //Eliminar el registro de LogErrores
                                            List<LogErroresEvento> erroresEventoOriginalPesada = ctx.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.TactoId && c.NombreEventoPrincipal == "Tacto").ToList();
                                            // This cleanup matches the "Tacto" principal name that
                                            // phase two uses for its error rows, and it runs only
                                            // when a linked weighing row exists.
                                            if (erroresEventoOriginalPesada != null)
                                            {
                                                ctx.LogErroresEventos.RemoveRange(erroresEventoOriginalPesada);
                                                ctx.SaveChanges();
                                            }
                                            // The weighing goes only after its log row and the
                                            // error-row cleanup are saved.
                                            ctx.Pesadas.Remove(eventoPesada);
                                            ctx.SaveChanges();
                                        }
                                    }

                                    //Evento de Aborto Asociado
                                    if (entidadPrincipal.AbortoId > 0)
                                    {
                                        // The abortion is found by the stored AbortoId, and a
                                        // missing row is skipped.
                                        var eventoAborto = ctx.Abortos.FirstOrDefault(c => c.AbortoId == EntidadPrincipal.AbortoId);
                                        if (eventoAborto != null)
                                        {
                                            // An abortion is removed with no LogBorradoEvento row,
                                            // unlike the other linked events.
                                            ctx.Abortos.Remove(eventoAborto);
                                            ctx.SaveChanges();
                                        }
                                    }
                                }

                                // The deletion is not committed here: the edited check is saved in
                                // the same transaction, so a failure there also restores the old
                                // check and its linked events.
                                // Cleared so that the steps below build a fresh entity instead of
                                // reusing the one just removed.
                                entidadPrincipal = null;

                            }
                            catch (DbEntityValidationException e)
                            {
                                foreach (var eve in e.EntityValidationErrors)
                                {
                                    foreach (var ve in eve.ValidationErrors)
                                    {
                                        var MsgError = ve.ErrorMessage;
                                    }
                                }
                                // An entity validation failure in phase one rolls back the
                                // deletion logs and removals and returns false before any new
                                // check is built. Other exception types skip this catch and go to
                                // the outer one.
                                dbContextTransaction.Rollback();
                                return false;
                            }
                        }
                        //Agrego Nuevo Evento
                        using (DbContextTransaction scope = dbContextTransaction)
                        {
                            try
                            {
                                // entidadPrincipal is null at this point, so these two calls must
                                // leave it set before its Fecha is read below. If it stays null,
                                // the resulting exception leaves through the using and reaches the
                                // outer catch.
                                CargarNuevaEntidadEnPropiedad();
                                TransferirDatosDeVMAEntidad();

                                //BUSCO SI ESTÁ PREÑADA
                                var eventoPrenezPrieviaTacto = new EventoTacto();
                                // The call is given this context, which holds the uncommitted
                                // deletions, and it updates fechaUEvReproductivo by ref. A
                                // non-null result means an earlier pregnancy check exists.
                                eventoPrenezPrieviaTacto = Operatoria.EstaPreniada(this.bovino, this.entidadPrincipal.Fecha, ref this.fechaUEvReproductivo, ctx);
                                // servicioIDPreniezPrevia keeps its old value when nothing is
                                // found, but every use of it below also requires preniada to be
                                // true.
                                if (eventoPrenezPrieviaTacto != null)
                                {
                                    this.preniada = true;
                                    // The earlier pregnancy's service id is kept so that a
                                    // loss-of-pregnancy abortion can be tied to it further down.
                                    this.servicioIDPreniezPrevia = (int)eventoPrenezPrieviaTacto.ServicioId;
                                }
                                else this.preniada = false;

                                //GUARDAR TACTO
                                ctx.Tactos.Add(entidadPrincipal);
                                // Saved at once so that the generated TactoId exists. The error
                                // rows below use it as EventoPrincipalId, and the link ids set
                                // later on this same tracked entity are written by the final save.
                                ctx.SaveChanges();
                                // idEntidadPrincipal now holds the new id, because the old check
                                // row was removed in phase one.
                                idEntidadPrincipal = entidadPrincipal.TactoId;
                                //Preñada
                                if (rbPreniada.Checked)
                                {
                                    // A service is created only when the form marks the animal
                                    // pregnant and the check has no service yet; an existing
                                    // ServicioId is kept as it is.
                                    if (entidadPrincipal.ServicioId == null)
                                    {
                                        // The service date is the check date minus the days in
                                        // seDG. For example, seDG 60 gives a service dated 60 days
                                        // before the check. seDG must hold an integer, or
                                        // int.Parse throws and the method ends in the outer catch.
                                        int animalIdToro = 0;
                                        // The bull comes from sleToro when it has a value;
                                        // otherwise it is the animal of the ToroNoRegistrado
                                        // parameter.
                                        if (sleToro.EditValue != null) animalIdToro = int.Parse(sleToro.EditValue.ToString());
                                        else animalIdToro = RepositorioParametros.ToroNoRegistrado.AnimalId;
                                        //Guardar Evento Servicio
                                        EventoServicio eventoServicio = new EventoServicio()
                                        {
                                            AnimalId = entidadPrincipal.AnimalId,
                                            Fecha = entidadPrincipal.Fecha.AddDays(-int.Parse(seDG.EditValue.ToString())),
                                            FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                            EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                            TipoServicioId = 2,
                                            ResponsableId = entidadPrincipal.ResponsableId,
                                            ToroId = animalIdToro,
                                            Observaciones = "Asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString(),
                                            UsuarioId = entidadPrincipal.UsuarioId,
                                            LactanciaId = entidadPrincipal.LactanciaId
                                        };
                                        // CampaniaId is set only for a positive campaniaId; zero
                                        // or a negative value leaves the property at its default.
                                        if (campaniaId > 0) eventoServicio.CampaniaId = campaniaId;
                                        ctx.Servicios.Add(eventoServicio);
                                        ctx.SaveChanges();
                                        // The generated service id is copied only after
                                        // SaveChanges; the final save then writes it onto the
                                        // check.
                                        entidadPrincipal.ServicioId = eventoServicio.ServicioId;
                                    }
                                }
                                else entidadPrincipal.ServicioId = null;
                                //Evento Loteo ASOCIADO
                                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "-1" && validaLoteo == true)
                                {
                                    // A lot change is created only when sleLote has a value other
                                    // than "-1" and validaLoteo is true. "-1" is treated like no
                                    // selection.
                                    EventoCambioLote nuevoLoteo = new EventoCambioLote()
                                    {
                                        AnimalId = entidadPrincipal.AnimalId,
                                        Fecha = entidadPrincipal.Fecha,
                                        FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                        EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                        LoteDestinoId = int.Parse(sleLote.EditValue.ToString()),
                                        Observaciones = "Asociado a carga de Tacto" + entidadPrincipal.Fecha.ToShortDateString(),
                                        UsuarioId = entidadPrincipal.UsuarioId
                                    };
                                    EventoCambioLote loteoAnterior = null;
                                    //BUSCO EL EVENTO ANTERIOR A ESTE ...
                                    loteoAnterior = Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha, ctx);
                                    // The origin lot is the destination of the lot change that
                                    // BuscarLoteoAnterior finds for this date. If none is found,
                                    // LoteOrigenId stays unset.
                                    if (loteoAnterior != null) nuevoLoteo.LoteOrigenId = loteoAnterior.LoteDestinoId;
                                    ctx.CambiosLote.Add(nuevoLoteo);
                                    ctx.SaveChanges();
                                    // Links the new lot change to the check; the final save
                                    // persists this id.
                                    entidadPrincipal.CambioLoteId = nuevoLoteo.CambioLoteId;
                                }
                                else if(validaLoteo == false)
                                {
                                    //Guardo Log Evento Erroneo
                                    LogErroresEvento logError = new LogErroresEvento();
                                    // Reached only when validaLoteo is false, whether or not a lot
                                    // is picked. When validaLoteo is true and no lot is picked,
                                    // neither branch runs and nothing is recorded.
                                    logError.NombreEvento = "Cambio Lote";
                                    logError.NombreEventoPrincipal = "Tacto";
                                    // Uses the new TactoId, which exists only because the check
                                    // was saved above.
                                    logError.EventoPrincipalId = entidadPrincipal.TactoId;
                                    logError.AnimalId = entidadPrincipal.AnimalId;
                                    logError.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                    logError.Fecha = entidadPrincipal.Fecha;
                                    // The error text is errorLoteo followed by a fixed description
                                    // and the check date.
                                    logError.error =errorLoteo + "/ Evento: Loteo asociado a carga Tacto /" + entidadPrincipal.Fecha.ToString();
                                    //1 Error Bloqueante. 2 Error Informativo
                                    logError.NivelError = 2;
                                    //Grabo Error en LOG
                                    ctx.LogErroresEventos.Add(logError);
                                    ctx.SaveChanges();
                                }
                                //Evento Rechazo ASOCIADO
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo == true)
                                {
                                    // Follows the lot pattern: the rejection is created only for a
                                    // real selection other than "-1" while validaRechazo is true.
                                    EventoAccionRechazo nuevoRechazo = new EventoAccionRechazo()
                                    {
                                        AnimalId = entidadPrincipal.AnimalId,
                                        Fecha = entidadPrincipal.Fecha,
                                        FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                        EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                        ResponsableId = entidadPrincipal.ResponsableId,
                                        RechazoId = int.Parse(sleRechazo.EditValue.ToString()),
                                        Observaciones = "Asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString(),
                                        UsuarioId = entidadPrincipal.UsuarioId
                                    };
                                    ctx.AccionesRechazos.Add(nuevoRechazo);
                                    ctx.SaveChanges();
                                    // The rejection id goes onto the check and is persisted by the
                                    // final save.
                                    entidadPrincipal.AccionRechazoId = nuevoRechazo.AccionRechazoId;
                                }
                                else if(validaRechazo == false)
                                {
                                    //Guardo Log Evento Erroneo
                                    LogErroresEvento logError = new LogErroresEvento();
                                    // Reached only when validaRechazo is false; the error text
                                    // starts with errorRechazo.
                                    logError.NombreEvento = "Rechazo";
                                    logError.NombreEventoPrincipal = "Tacto";
                                    logError.EventoPrincipalId = entidadPrincipal.TactoId;
                                    logError.AnimalId = entidadPrincipal.AnimalId;
                                    logError.Fecha = entidadPrincipal.Fecha;
                                    logError.CuerpoEvento = "CUT " + sleRechazo.Text;
                                    logError.error =errorRechazo + "/ Evento: CUT asociado a carga Tacto /" + entidadPrincipal.Fecha;
                                    //1 Error Bloqueante. 2 Error Informativo
                                    logError.NivelError = 2;
                                    //Grabo Error en LOG
                                    ctx.LogErroresEventos.Add(logError);
                                    ctx.SaveChanges();
                                }
                                //Evento Accion ASOCIADO
                                if (accionEjecutadaId == null && sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion == true)
                                {
                                    // Also requires accionEjecutadaId to be null. When an executed
                                    // action was kept in phase one, no new action is created, even
                                    // if one is selected.
                                    EventoAccionASeguir nuevaAccion = new EventoAccionASeguir()
                                    {
                                        AnimalId = entidadPrincipal.AnimalId,
                                        Fecha = entidadPrincipal.Fecha,
                                        FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                        EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                        ResponsableId = entidadPrincipal.ResponsableId,
                                        AccionId = int.Parse(sleAccion.EditValue.ToString()),
                                        Observaciones = "Asociado a Carga de Tacto" + entidadPrincipal.Fecha.ToShortDateString(),
                                        UsuarioId = entidadPrincipal.UsuarioId
                                    };
                                    ctx.AccionesASeguir.Add(nuevaAccion);
                                    ctx.SaveChanges();
                                    // The new action id goes onto the check. The kept-action case
                                    // is handled just before the final save instead.
                                    entidadPrincipal.AccionASeguirId = nuevaAccion.AccionASeguirId;
                                }
                                else if(validaAccion == false)
                                {
                                    //Guardo Log Evento Erroneo
                                    LogErroresEvento logError = new LogErroresEvento();
                                    // This error row is still written when validaAccion is false,
                                    // even if an executed action was kept.
                                    logError.NombreEvento = "Accion a Seguir";
                                    logError.NombreEventoPrincipal = "Tacto";
                                    logError.EventoPrincipalId = entidadPrincipal.TactoId;
                                    logError.AnimalId = entidadPrincipal.AnimalId;
                                    logError.Fecha = entidadPrincipal.Fecha;
                                    logError.CuerpoEvento = "Accion " + sleAccion.Text;
                                    logError.error = errorAccion + "/ Evento: Accion asociado a carga Tacto /" + entidadPrincipal.Fecha.ToString();
                                    //1 Error Bloqueante. 2 Error Informativo
                                    logError.NivelError = 2;
                                    //Grabo Error en LOG
                                    ctx.LogErroresEventos.Add(logError);
                                    ctx.SaveChanges();
                                }
                                //Evento Pesada ASOCIADO
                                if (sePeso.EditValue != null && sePeso.EditValue.ToString() != "-1" && validaPesada == true)
                                {
                                    EventoPesada nuevaPesada = new EventoPesada();
                                    // AnimalId is copied only when bovino is not null; otherwise
                                    // it stays at its default.
                                    if (bovino != null) nuevaPesada.AnimalId = entidadPrincipal.AnimalId;
                                    nuevaPesada.Fecha = entidadPrincipal.Fecha;
                                    nuevaPesada.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    nuevaPesada.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    nuevaPesada.ResponsableId = entidadPrincipal.ResponsableId;
                                    // double.Parse reads the editor's text form, and a value that
                                    // does not parse throws to the outer catch.
                                    nuevaPesada.Peso = double.Parse(sePeso.EditValue.ToString());
                                    nuevaPesada.Observaciones = "Asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString();
                                    nuevaPesada.UsuarioId = entidadPrincipal.UsuarioId;
                                    ctx.Pesadas.Add(nuevaPesada);
                                    ctx.SaveChanges();
                                    // The weighing id goes onto the check and is written by the
                                    // final save.
                                    entidadPrincipal.PesadaId = nuevaPesada.PesadaId;
                                }
                                else if(validaPesada == false)
                                {
                                    //Guardo Log Evento Erroneo
                                    LogErroresEvento logError = new LogErroresEvento();
                                    // Reached only when validaPesada is false; the error text
                                    // starts with errorPesada and ends with the short check date.
                                    logError.NombreEvento = "Pesada";
                                    logError.NombreEventoPrincipal = "Tacto";
                                    logError.EventoPrincipalId = entidadPrincipal.TactoId;
                                    logError.AnimalId = entidadPrincipal.AnimalId;
                                    logError.Fecha = entidadPrincipal.Fecha;
                                    logError.CuerpoEvento = "Pesada " + sePeso.Text;
                                    logError.error = errorPesada + "/ Evento: Pesada asociado a carga Tacto /" + entidadPrincipal.Fecha.ToShortDateString();
                                    //1 Error Bloqueante. 2 Error Informativo
                                    logError.NivelError = 2;
                                    //Grabo Error en LOG
                                    ctx.LogErroresEventos.Add(logError);
                                    ctx.SaveChanges();
                                }
                                //Si es preñada veo si creo un evento de pérdida de gestación
                                if (rbPreniada.Checked)
                                {
                                    // An abortion is created when an earlier pregnancy was found,
                                    // the establishment parameter with Referencia 8 has Valor 1,
                                    // and the earlier service differs from this check's service.
                                    // For example, an earlier service 40 and a new service 55 give
                                    // an abortion for 40, while 40 and 40 give none. First throws
                                    // if no such parameter exists.
                                    if (preniada == true && RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 8).Valor == 1 && servicioIDPreniezPrevia != entidadPrincipal.ServicioId)
                                    {
                                        // The abortion is dated one day before the check and tied
                                        // to the earlier pregnancy's service, with fixed
                                        // TipoAbortoId and OrigenEntradaEventoId values.
                                        EventoAborto nuevoEvento = new EventoAborto()
                                        {
                                            AnimalId = entidadPrincipal.AnimalId,
                                            Fecha = entidadPrincipal.Fecha.AddDays(-1),
                                            ServicioId = servicioIDPreniezPrevia,
                                            FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                            EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                            TipoAbortoId = 3,
                                            OrigenEntradaEventoId = 6,
                                            ResponsableId = entidadPrincipal.ResponsableId,
                                            Observaciones = "Carga Perdia Preñez asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString(),
                                            UsuarioId = entidadPrincipal.UsuarioId
                                        };
                                        ctx.Abortos.Add(nuevoEvento);
                                        ctx.SaveChanges();

                                        // Links the abortion to the check for the final save;
                                        // phase one of a later edit removes it through this id.
                                        entidadPrincipal.AbortoId = nuevoEvento.AbortoId;
                                    }
                                }
                                else
                                {
                                    // The animal is not pregnant now, and ServicioId was set to
                                    // null above, so an earlier pregnancy plus the parameter is
                                    // enough and no service comparison is made.
                                    if (preniada == true && RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 8).Valor == 1)
                                    {
                                        EventoAborto nuevoEvento = new EventoAborto()
                                        {
                                            AnimalId = entidadPrincipal.AnimalId,
                                            Fecha = entidadPrincipal.Fecha.AddDays(-1),
                                            FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                            EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                            TipoAbortoId = 3,
                                            ResponsableId = entidadPrincipal.ResponsableId,
                                            OrigenEntradaEventoId = 6,
                                            ServicioId = servicioIDPreniezPrevia,
                                            Observaciones = "Carga Perdia Preñez asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString(),
                                            UsuarioId = entidadPrincipal.UsuarioId
                                        };
                                        ctx.Abortos.Add(nuevoEvento);
                                        ctx.SaveChanges();

                                        // Links the abortion to the check, as in the pregnant
                                        // branch.
                                        entidadPrincipal.AbortoId = nuevoEvento.AbortoId;
                                    }
                                }

                                //ACTUALIZO EL TACTO POR LOS DATOS NUEVOS...
                                ctx.Tactos.Attach(entidadPrincipal);
                                // Relinks the executed action that phase one kept, since no new
                                // action was created in that case.
                                if (accionEjecutadaId != null) entidadPrincipal.AccionASeguirId = accionEjecutadaId;
                                // Marking the entity Modified makes the save write every column,
                                // including the link ids set after the first insert.
                                ctx.Entry(entidadPrincipal).State = EntityState.Modified;
                                // This is the last write before the commit, which makes the
                                // phase-one deletions and phase-two inserts permanent together.
                                ctx.SaveChanges();

                                //Upermos la Transacción al finalizar correctamente
                                scope.Commit();

                                // Traces the animal identifier from the start, the check date, the
                                // current time and the current user's login.
                                Trace.TraceInformation("Tacto Modificado... Animal(" + infoTrazableToroAppLog + " /Fecha " + entidadPrincipal.Fecha + ")" + System.DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                // These calls run after the commit, outside the transaction. If
                                // one throws, the outer catch returns false even though the edited
                                // check is already saved.
                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    var AccionASeguir = ctx.AccionesASeguir.FirstOrDefault(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId);
                                    if (AccionASeguir != null) Operatoria.MarcarAccionesAnteriores(AccionASeguir);
                                }
                                // Runs only when the check ended up with a rejection id above zero
                                // and that row is found.
                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    var AccionRechazo = ctx.AccionesRechazos.FirstOrDefault(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId);
                                    if (AccionRechazo != null) Operatoria.MarcarAccionesRechazoAnteriores(AccionRechazo);
                                }

                                //Una ves que todo está OK actualizo las ultimas cosas del bovino
                                Operatoria.ActualizarEstadoReproductivoBovino(bovino);
                                //Vuelvo a traer la entidad
                                var eventoBase =
                                   ctx.Tactos
                                       .Include(s => s.Animal.Establecimiento)
                                       .Include(b => b.Animal.CambiosLote)
                                       .First(b => b.TactoId == entidadPrincipal.TactoId);

                            }
                            catch (DbEntityValidationException e)
                            {
                                foreach (var eve in e.EntityValidationErrors)
                                {
                                    foreach (var ve in eve.ValidationErrors)
                                    {
                                        var MsgError = ve.ErrorMessage;
                                    }
                                }
                                // The new check and its events are rolled back here, with the
                                // deletion.
                                scope.Rollback();
                                // Returning from inside the using disposes the transaction after
                                // the explicit rollback.
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Validar failed, so the database is untouched.
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Swallows every other exception: parse failures, a missing parameter, a null
                // entity, or errors from the post-commit calls. An exception thrown before the
                // commit leaves the transaction uncommitted.
                ret = false;
            }
            // True only when every step ran; otherwise false from one of the branches above.
            return ret;
        }
    }
}
