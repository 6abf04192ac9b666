/*
 * Saves an edit to a prophylaxis event in two phases inside one database transaction on a single
 * context. The first phase deletes the stored record and the lot-change, follow-up action and
 * rejection records tied to it, logging each deletion. The second phase inserts a rebuilt record
 * and creates new linked records from the form's current selections. Before the first phase,
 * TransferirDatosDeVMAEntidad and Validar run; between the phases entidadPrincipal is cleared,
 * then CargarNuevaEntidadEnPropiedad and a second TransferirDatosDeVMAEntidad rebuild it. Shared
 * fields such as bovino, entidadPrincipal, idEntidadPrincipal and the validaLoteo, validaRechazo
 * and validaAccion flags are read and written along the way, and ObtenerVM turns the editor
 * controls into a VMUnico.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Windows.Forms;
using CDatos.Interfaces;
using System.Diagnostics;
using System.Data.Entity.Validation;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaProfilaxis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Rebuilds an edited treatment by deleting the stored record and re-inserting it. Returns
        /// false if validation fails, an entity validation error occurs or any exception is thrown.
        /// The outer catch also covers failures in the insert step, which roll back the deletions
        /// as well.
        /// </summary>
        public bool ModificarEntidad()
        {
            try
            {
                // Stays true unless Validar fails. Both validation catches return false directly
                // instead of setting it.
                bool retorno = true;
                // Filled once from the stored record's CargaId and copied into every deletion log
                // written in this call, so all of them carry the same load description. It stays
                // null when the stored record is missing or has no load.
                string cargaString = null;
                // Must run before Validar and before the delete phase, which read
                // entidadPrincipal's ids, date and AnimalId to find and log the stored records.
                TransferirDatosDeVMAEntidad();
                // Takes the first non-null of RP, Trazabilidad and IdentificadorElectronico; for
                // example RP null and Trazabilidad set gives Trazabilidad. It is empty when there
                // is no animal and is only used in the trace message after commit.
                string animalString = (bovino != null) ? (bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico) : "";
                // One context serves both phases, so every SaveChanges below runs inside the
                // transaction opened on it.
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    // When validation fails, no transaction is opened and nothing is deleted.
                    if (Validar())
                    {
                        //obtengo los datos de los eventos que deben borrarse FISICAMENTE por el rehacer
                        //y almaceno los valores para el LOG de borrado
                        int? accionEjecutadaId = null;
                        // Not wrapped in its own using. The using around the insert phase takes
                        // over this same object and disposes it.
                        var transaccionQuery = dbContext.Database.BeginTransaction();
                        {
                            // Step one deletes the old record and its links without committing.
                            // The same transaction carries on into step two and commits there,
                            // so a failure in step two restores them.
                            try
                            {
                                //busco evento principal
                                var eventoPrincipal = dbContext.Profilaxis.Include(e => e.Responsable)
                                                                           .Include(e => e.AccionASeguir)
                                                                           .Include(e => e.AccionASeguir.Accion)
                                                                           .Include(e => e.CambioLote)
                                                                           .Include(e => e.CambioLote.LoteDestino)
                                                                           .Include(e => e.AccionRechazo)
                                                                           .Include(e => e.AccionRechazo.Rechazo)
                                                                           .Include(e => e.Medicamento)
                                                                           .Include(e => e.Usuario)
                                                                           .Include(e => e.Carga).FirstOrDefault(mr => mr.ProfilaxisId == entidadPrincipal.ProfilaxisId);
                                // When no stored record matches, nothing is deleted or logged, but
                                // the insert phase still runs and adds a new record.
                                if (eventoPrincipal != null)
                                {
                                    // A null or zero CargaId leaves cargaString null.
                                    if (eventoPrincipal.CargaId != null && eventoPrincipal.CargaId > 0)
                                        cargaString = CargaEventos.ArmarStringCarga(eventoPrincipal.CargaId.Value);
                                    else
                                        cargaString = null;
                                    //LOG
                                    var logBorrado = new LogBorradoEvento();
                                    logBorrado.CuerpoCarga = cargaString;
                                    // The event text is built before the record is removed, so it
                                    // still describes the stored event. Without an animal,
                                    // CuerpoEvento stays unset.
                                    if (bovino != null) logBorrado.CuerpoEvento = CargaEventos.ArmarStringEventoProfilaxis(bovino, entidadPrincipal.ProfilaxisId);
                                    logBorrado.FechaBorrado = DateTime.Now;
                                    logBorrado.NombreEvento = "Profilaxis";
                                    logBorrado.AnimalId = entidadPrincipal.AnimalId;
                                    dbContext.LogBorradoEventos.Add(logBorrado);
                                    // The log row is saved inside the transaction, so a later
                                    // rollback discards it together with the deletions.
                                    dbContext.SaveChanges();

                                    // Clears error entries recorded against this event id under
                                    // the name "Profilaxis". The insert phase may write new ones
                                    // under the new id.
                                    var listaBorrarErrores = dbContext.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.ProfilaxisId && c.NombreEventoPrincipal == "Profilaxis").ToList();
                                    if (listaBorrarErrores != null)
                                    {
                                        // An empty list removes nothing, so the save is harmless
                                        // when there are no entries.
                                        dbContext.LogErroresEventos.RemoveRange(listaBorrarErrores);
                                        dbContext.SaveChanges();
                                    }


                                    //borro el registro de profilaxis
                                    dbContext.Profilaxis.Remove(eventoPrincipal);
                                    // The linked records below are found through the ids held in
                                    // entidadPrincipal, not through eventoPrincipal's navigation
                                    // properties.
                                    dbContext.SaveChanges();

                                    if (entidadPrincipal.CambioLoteId != null && entidadPrincipal.CambioLoteId > 0)
                                    {
                                        // Without an animal this stays false, so the linked lot
                                        // change is neither deleted nor logged.
                                        bool evaluoLoteo = false;
                                        if (bovino != null) 
                                            evaluoLoteo = Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, entidadPrincipal.CambioLoteId.Value);

                                        // The lot change is deleted only when
                                        // ValidaLoteosPosteriores accepts the animal, date and lot
                                        // change id. Otherwise it remains stored.
                                        if (evaluoLoteo)
                                        {
                                            // A missing lot change row is skipped silently.
                                            var loteo = dbContext.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                            if (loteo != null)
                                            {
                                                //LOG
                                                var logBorradoLoteo = new LogBorradoEvento();
                                                logBorradoLoteo.CuerpoCarga = cargaString;
                                                if (bovino != null) logBorradoLoteo.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, entidadPrincipal.CambioLoteId.Value);
                                                logBorradoLoteo.FechaBorrado = DateTime.Now;
                                                logBorradoLoteo.NombreEvento = "Cambio Lote";
                                                logBorradoLoteo.AnimalId = entidadPrincipal.AnimalId;
                                                dbContext.LogBorradoEventos.Add(logBorradoLoteo);
                                                dbContext.SaveChanges();
                                                //borro los eventos
                                                dbContext.CambiosLote.Remove(loteo);
                                                dbContext.SaveChanges();
                                            }
                                        }
                                    }

                                    if (entidadPrincipal.AccionASeguirId != null && entidadPrincipal.AccionASeguirId > 0)
                                    {
                                        // The lookup filters on EntidadPrincipal.AccionASeguirId,
                                        // while the surrounding checks read entidadPrincipal.
                                        var accion = dbContext.AccionesASeguir.Where(c => c.AccionASeguirId == EntidadPrincipal.AccionASeguirId).FirstOrDefault();
                                        // An executed action is kept and linked again.
                                        if (accion != null && accion.Estado == 1)
                                            accionEjecutadaId = accion.AccionASeguirId;
                                        else if (accion != null)
                                        {
                                            //LOG
                                            var logBorradoAccion = new LogBorradoEvento();
                                            logBorradoAccion.CuerpoCarga = cargaString;
                                            if (bovino != null) logBorradoAccion.CuerpoEvento = CargaEventos.ArmarStringEventoAccion(bovino, entidadPrincipal.AccionASeguirId.Value);
                                            logBorradoAccion.FechaBorrado = DateTime.Now;
                                            logBorradoAccion.NombreEvento = "Accion a Seguir";
                                            logBorradoAccion.AnimalId = entidadPrincipal.AnimalId;
                                            dbContext.LogBorradoEventos.Add(logBorradoAccion);
                                            dbContext.SaveChanges();
                                            //borro los eventos
                                            dbContext.AccionesASeguir.Remove(accion);
                                            dbContext.SaveChanges();
                                        }
                                    }

                                    // Unlike the action, a rejection is deleted whenever it is
                                    // found, with no state check.
                                    if (entidadPrincipal.AccionRechazoId != null && entidadPrincipal.AccionRechazoId > 0)
                                    {
                                        // The lookup filters on EntidadPrincipal.AccionRechazoId.
                                        var accionRechazo = dbContext.AccionesRechazos.Where(c => c.AccionRechazoId == EntidadPrincipal.AccionRechazoId).FirstOrDefault();
                                        if (accionRechazo != null)
                                        {
                                            //LOG
                                            var logBorradoAccionRechazo = new LogBorradoEvento();
                                            logBorradoAccionRechazo.CuerpoCarga = cargaString;
                                            if (bovino != null) logBorradoAccionRechazo.CuerpoEvento = CargaEventos.ArmarStringEventoRechazo(bovino, entidadPrincipal.AccionRechazoId.Value);
                                            logBorradoAccionRechazo.FechaBorrado = DateTime.Now;
                                            logBorradoAccionRechazo.NombreEvento = "Rechazo";
                                            logBorradoAccionRechazo.AnimalId = entidadPrincipal.AnimalId;
                                            dbContext.LogBorradoEventos.Add(logBorradoAccionRechazo);
                                            dbContext.SaveChanges();
                                            //borro los eventos
                                            dbContext.AccionesRechazos.Remove(accionRechazo);
                                            dbContext.SaveChanges();
                                        }
                                    }
                                }

                                // The deletions are committed with the insert step. Setting
                                // entidadPrincipal to null makes CargarNuevaEntidadEnPropiedad
                                // start from a fresh entity instead of the deleted one.
                                entidadPrincipal = null;
                            }
                            catch (DbEntityValidationException ex)
                            {
                                foreach (DbEntityValidationResult validationResult in ex.EntityValidationErrors)
                                {
                                    foreach (DbValidationError error in validationResult.ValidationErrors)
                                    {
                                        string msjError = error.ErrorMessage;
                                    }
                                }
                                // Rolls back every log insert and deletion saved so far in this
                                // phase, so the stored data is left as it was.
                                transaccionQuery.Rollback();
                                return false;
                            }
                        }
                        //cargo los datos del nuevo evento
                        using (var transaccion = transaccionQuery)
                        {
                            try
                            {

                                // Order matters here. The new entity is created after
                                // entidadPrincipal was cleared, and only then filled from the
                                // form. Adding before filling would insert empty values.
                                CargarNuevaEntidadEnPropiedad();
                                TransferirDatosDeVMAEntidad();
                                dbContext.Profilaxis.Add(entidadPrincipal);
                                // After this save the generated ProfilaxisId is copied into
                                // idEntidadPrincipal. The error entries below are keyed by the new
                                // id.
                                dbContext.SaveChanges();
                                idEntidadPrincipal = entidadPrincipal.ProfilaxisId;
                                //GUARDO LOTEO
                                //Guardo el Loteo
                                if (((sleLote.EditValue != null) && (sleLote.EditValue.ToString() != "-1")) && validaLoteo == true)
                                {
                                    var loteo = new EventoCambioLote();
                                    if (bovino != null) loteo.AnimalId = entidadPrincipal.AnimalId;
                                    loteo.Fecha = entidadPrincipal.Fecha;
                                    loteo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    loteo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    // Parses the selected value as an int. A value that is not
                                    // numeric throws, the transaction is rolled back and the outer
                                    // catch returns false.
                                    loteo.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    EventoCambioLote loteoAnterior = null;
                                    // The previous lot change is searched with the same context,
                                    // so it sees rows changed in this transaction.
                                    if (bovino != null) loteoAnterior = Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha, dbContext);
                                    // The origin lot is the destination of the previous lot change
                                    // and stays unset when there is none.
                                    if (loteoAnterior != null) loteo.LoteOrigenId = loteoAnterior.LoteDestinoId;
                                    loteo.Observaciones = "Asociado a carga de Profilaxis " + entidadPrincipal.Fecha.ToShortDateString();
                                    loteo.UsuarioId = entidadPrincipal.UsuarioId;
                                    dbContext.CambiosLote.Add(loteo);
                                    dbContext.SaveChanges();
                                    // The new link is only set in memory. It reaches the database
                                    // through the Modified save at the end.
                                    entidadPrincipal.CambioLoteId = loteo.CambioLoteId;
                                }
                                else if(validaLoteo == false)
                                {

                                    // When validaLoteo is false, no lot change is created. An
                                    // error entry at NivelError 2 is written against the new
                                    // ProfilaxisId with the lot text and errorLoteo.
                                    var errorAccionEvento = new LogErroresEvento();
                                    errorAccionEvento.NombreEvento = "Cambio Lote";
                                    errorAccionEvento.NombreEventoPrincipal = "Profilaxis";
                                    errorAccionEvento.EventoPrincipalId = entidadPrincipal.ProfilaxisId;
                                    errorAccionEvento.AnimalId = entidadPrincipal.AnimalId;
                                    errorAccionEvento.Fecha = entidadPrincipal.Fecha;
                                    errorAccionEvento.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                    errorAccionEvento.error = errorLoteo + "/ Evento: Loteo asociado a carga Profilaxis /" + entidadPrincipal.Fecha.ToString();
                                    errorAccionEvento.NivelError = 2;
                                    dbContext.LogErroresEventos.Add(errorAccionEvento);
                                    dbContext.SaveChanges();

                                }

                                //GUARDO RECHAZO
                                if (((sleRechazo.EditValue != null) && (sleRechazo.EditValue.ToString() != "-1")) && (validaRechazo == true))
                                {
                                    var rechazo = new EventoAccionRechazo();
                                    if (bovino != null) rechazo.AnimalId = entidadPrincipal.AnimalId;
                                    rechazo.Fecha = entidadPrincipal.Fecha;
                                    rechazo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    rechazo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    rechazo.ResponsableId = entidadPrincipal.ResponsableId;
                                    // A non-numeric selection throws here and ends in the outer
                                    // catch.
                                    rechazo.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    rechazo.Observaciones = "Asociado a Carga de Profilaxis " + entidadPrincipal.Fecha.ToShortDateString();
                                    rechazo.UsuarioId = entidadPrincipal.UsuarioId;
                                    dbContext.AccionesRechazos.Add(rechazo);
                                    dbContext.SaveChanges();
                                    // Like the lot change, this link is persisted by the final
                                    // Modified save.
                                    entidadPrincipal.AccionRechazoId = rechazo.AccionRechazoId;
                                }
                                else if (validaRechazo == false)
                                {

                                    // When validaRechazo is false, no rejection is created. An
                                    // error entry at NivelError 2 records it with errorRechazo.
                                    var errorAccionEvento = new LogErroresEvento();
                                    errorAccionEvento.NombreEvento = "Rechazo";
                                    errorAccionEvento.NombreEventoPrincipal = "Profilaxis";
                                    errorAccionEvento.EventoPrincipalId = entidadPrincipal.ProfilaxisId;
                                    errorAccionEvento.AnimalId = entidadPrincipal.AnimalId;
                                    errorAccionEvento.AnimalId = entidadPrincipal.AnimalId;
                                    errorAccionEvento.Fecha = entidadPrincipal.Fecha;
                                    errorAccionEvento.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                    errorAccionEvento.error = errorRechazo + "/ Evento: Rechazo/CUT asociado a carga Profilaxis /" + entidadPrincipal.Fecha.ToString();
                                    errorAccionEvento.NivelError = 2;
                                    dbContext.LogErroresEventos.Add(errorAccionEvento);
                                    dbContext.SaveChanges();

                                }

                                //GUARDO ACCION
                                if (accionEjecutadaId == null && ((sleAccion.EditValue != null) && (sleAccion.EditValue.ToString() != "-1")) && (validaAccion == true))
                                {
                                    var accion = new EventoAccionASeguir();
                                    if (bovino != null) accion.AnimalId = entidadPrincipal.AnimalId;
                                    accion.Fecha = entidadPrincipal.Fecha;
                                    accion.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    accion.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    accion.ResponsableId = entidadPrincipal.ResponsableId;
                                    // A non-numeric selection throws here and ends in the outer
                                    // catch.
                                    accion.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    accion.Observaciones = "Asociado a Carga de Profilaxis " + entidadPrincipal.Fecha.ToShortDateString();
                                    accion.UsuarioId = entidadPrincipal.UsuarioId;
                                    dbContext.AccionesASeguir.Add(accion);
                                    dbContext.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = accion.AccionASeguirId;
                                }
                                else if (validaAccion == false)
                                {

                                    // The else branch checks only validaAccion, so this error
                                    // entry is written whenever validaAccion is false, even if an
                                    // executed action was kept.
                                    var errorAccionEvento = new LogErroresEvento();
                                    errorAccionEvento.NombreEvento = "Accion a Seguir";
                                    errorAccionEvento.NombreEventoPrincipal = "Profilaxis";
                                    errorAccionEvento.EventoPrincipalId = entidadPrincipal.ProfilaxisId;
                                    errorAccionEvento.AnimalId = entidadPrincipal.AnimalId;
                                    errorAccionEvento.AnimalId = entidadPrincipal.AnimalId;
                                    errorAccionEvento.Fecha = entidadPrincipal.Fecha;
                                    errorAccionEvento.CuerpoEvento = "Accion " + sleAccion.Text;
                                    errorAccionEvento.error = errorAccion + "/ Evento: Accion asociado a carga Profilaxis /" + entidadPrincipal.Fecha.ToShortDateString();
                                    errorAccionEvento.NivelError = 2;
                                    dbContext.LogErroresEventos.Add(errorAccionEvento);
                                    dbContext.SaveChanges();

                                }

                                //GUARDO EVENTO PROFILAXIS
                                dbContext.Profilaxis.Attach(entidadPrincipal);
                                // A kept executed action id replaces whatever AccionASeguirId the
                                // form produced, so the rebuilt event points to the same executed
                                // action.
                                if (accionEjecutadaId != null) entidadPrincipal.AccionASeguirId = accionEjecutadaId;
                                // Marks the whole entity as modified, so every column is written,
                                // including the new CambioLoteId, AccionRechazoId and
                                // AccionASeguirId.
                                dbContext.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                dbContext.SaveChanges();
                                // Commits both steps. The marking calls below run outside this
                                // transaction.
                                transaccion.Commit();

                                //log
                                Trace.TraceInformation("Profilaxis Modificada... Animal(" + animalString + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                //si guarde evento, le marco las acciones anteriores 
                                if (entidadPrincipal.AccionASeguirId != null && entidadPrincipal.AccionASeguirId > 0)
                                {
                                    // Re-reads the linked action through the context that was used
                                    // for the whole operation.
                                    var accion = dbContext.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (accion != null)
                                        Operatoria.MarcarAccionesAnteriores(accion);
                                }
                                // The rejection is handled the same way as the action, after the
                                // commit.
                                if (entidadPrincipal.AccionRechazoId != null && entidadPrincipal.AccionRechazoId > 0)
                                {
                                    var accionRechazo = dbContext.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (accionRechazo != null)
                                        Operatoria.MarcarAccionesRechazoAnteriores(accionRechazo);
                                }


                                // First throws if the saved record cannot be found. The outer
                                // catch then returns false although the edit is committed.
                                if (entidadPrincipal.AnimalId != null && entidadPrincipal.AnimalId > 0)
                                    dbContext.Profilaxis.Include(s => s.Animal.Establecimiento).Include(s => s.Animal.CambiosLote).Where(b => b.ProfilaxisId == entidadPrincipal.ProfilaxisId).First();
                                else
                                {
                                    if (entidadPrincipal.AnimalId != null && entidadPrincipal.AnimalId > 0)
                                        dbContext.Profilaxis.Include(s => s.Animal.Establecimiento).Include(b => b.Animal.CambiosLote).Where(b => b.ProfilaxisId == entidadPrincipal.ProfilaxisId).First();
                                }




                            }
                            catch (DbEntityValidationException ex)
                            {
                                // Validation messages are read one by one, and nothing is returned
                                // but false.
                                foreach (DbEntityValidationResult validationResult in ex.EntityValidationErrors)
                                {
                                    foreach (DbValidationError error in validationResult.ValidationErrors)
                                    {
                                        string msjError = error.ErrorMessage;
                                    }
                                }
                                // Rolls back the insert phase and also the deletions from the
                                // first phase, since both share this transaction.
                                transaccion.Rollback();
                                return false;
                            }
                        }



                    }
                    else
                    {
                        // Validation failed, so nothing was deleted or inserted.
                        retorno = false;

                    }
                    // Reached on success or when validation failed. Both validation catches return
                    // earlier.
                    return retorno;
                }
            }
            catch (Exception)
            {
                // Collects every other exception from either phase or the post-commit steps,
                // including FormatException from int.Parse.
                return false;
            }
        }



        /// <summary>
        /// Reads each editor into a nullable field of a new VMUnico. Empty editors give null, and
        /// non-numeric ids throw FormatException.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            var vm = new VMUnico();
            // Date drops the time part, so an entry made at any hour becomes midnight of that day.
            vm.Fecha = deFecha.DateTime.Date;
            // Only null or "" counts as no responsible. Any other text must parse as an int.
            if ((sleResponsable.EditValue != null) && (sleResponsable.EditValue.ToString() != ""))
                vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            else
                vm.ResponsableId = null;
            // Only null or empty text becomes null. Whitespace-only text passes the check and
            // trims to an empty string, so "   " is stored as "".
            vm.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            if ((sleMedicamento.EditValue != null) && (sleMedicamento.EditValue.ToString() != ""))
                vm.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
            else
                vm.MedicamentoId = null;
            // The spin editor's Value is used only when EditValue is set. Otherwise the field is
            // null.
            vm.CondicionCorporal = (seCondicionCorporal.EditValue != null) ? (double?)seCondicionCorporal.Value : null;

            // Here "-1" is not treated as no selection, so a lot value of "-1" gives LoteId -1.
            // ModificarEntidad treats "-1" as nothing chosen.
            if ((sleLote.EditValue != null) && (sleLote.EditValue.ToString() != ""))
                vm.LoteId = int.Parse(sleLote.EditValue.ToString());
            else
                vm.LoteId = null;
            // The same rule as for the lot applies: "-1" becomes AccionId -1.
            if ((sleAccion.EditValue != null) && (sleAccion.EditValue.ToString() != ""))
                vm.AccionId = int.Parse(sleAccion.EditValue.ToString());
            else
                vm.AccionId = null;
            // The same rule applies to the rejection: "-1" becomes RechazoId -1.
            if ((sleRechazo.EditValue != null) && (sleRechazo.EditValue.ToString() != ""))
                vm.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
            else
                vm.RechazoId = null;


            // The check reads IdEntidadPrincipal and the value reads idEntidadPrincipal. When the
            // id is null, ProfilaxisId keeps its default.
            if (IdEntidadPrincipal != null) vm.ProfilaxisId = idEntidadPrincipal.Value;

            // Returns a new instance on every call, with no link to the controls after it is
            // built.
            return vm;
        }

    }
}
