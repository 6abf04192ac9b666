/*
 * Saves an Aborto event for the current bovino, along with the secondary events the form asks for,
 * all in one database transaction. GuardarEntidad moves the form data into entidadPrincipal and
 * checks Validar. It then inserts the Aborto, adds an EventoServicio when none is linked, and
 * handles lote, rechazo and accion in turn. Each one is inserted, or logged as a LogErroresEvento
 * when its validation flag is false, and the new ids are written back onto the Aborto. After the
 * commit, Operatoria marks earlier actions and updates the reproductive state. The method returns
 * true once the commit has happened.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaAborto : DevExpress.XtraEditors.XtraUserControl
    {
        public bool GuardarEntidad()
        {
            // Set only after trans.Commit, so the outer catch returns true when the exception
            // comes after the commit (from the Operatoria calls or the final query). It returns
            // false when the exception comes before.
            bool guardado = false;
            try
            {
                bool bRet = true;
                TransferirDatosDeVMAEntidad();
                string nombreAnimal = "";
                if (bovino != null)
                    nombreAnimal = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                if (Validar())
                {


                    // One context and one transaction cover every insert below. Only
                    // DbEntityValidationException rolls back explicitly. Any other exception
                    // leaves the using blocks before Commit, and disposing an uncommitted
                    // DbContextTransaction rolls it back.
                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        using (var trans = context.Database.BeginTransaction())
                        {
                            try
                            {
                                context.Abortos.Add(entidadPrincipal);
                                // Saved right away so the database-generated AbortoId exists; the
                                // log entries below use it as EventoPrincipalId.
                                context.SaveChanges();
                                idEntidadPrincipal = entidadPrincipal.AbortoId;
                                // With no service linked, a service is created and linked to this
                                // Aborto.
                                if (entidadPrincipal.ServicioId == null)
                                {
                                    int toroId = 0;
                                    // Falls back to the ToroNoRegistrado animal when no toro is
                                    // selected.
                                    if (sleToro.EditValue != null)
                                        toroId = int.Parse(sleToro.EditValue.ToString());
                                    else toroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                                    EventoServicio nuevoServicio = new EventoServicio();
                                    nuevoServicio.AnimalId = entidadPrincipal.AnimalId;
                                    // The service date is the Aborto date minus the seDG value in
                                    // days; with seDG at 90 it falls 90 days before the Aborto. A
                                    // null or non-numeric seDG throws here, so nothing is
                                    // committed and the outer catch returns false.
                                    nuevoServicio.Fecha = entidadPrincipal.Fecha.AddDays(-int.Parse(seDG.EditValue.ToString()));
                                    nuevoServicio.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    nuevoServicio.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    nuevoServicio.TipoServicioId = 2;
                                    nuevoServicio.ResponsableId = entidadPrincipal.ResponsableId;
                                    nuevoServicio.ToroId = toroId;
                                    nuevoServicio.Observaciones = "Asociado a Carga de Aborto " + entidadPrincipal.Fecha.ToShortDateString();
                                    nuevoServicio.UsuarioId = entidadPrincipal.UsuarioId;
                                    nuevoServicio.LactanciaId = entidadPrincipal.LactanciaId;
                                    // CampaniaId is left unset unless campaniaId is positive.
                                    if (campaniaId > 0)
                                        nuevoServicio.CampaniaId = campaniaId;
                                    context.Servicios.Add(nuevoServicio);
                                    context.SaveChanges();
                                    // Saved to the database by the SaveChanges further down; it's
                                    // needed before then only because later steps share the same
                                    // entity.
                                    entidadPrincipal.ServicioId = nuevoServicio.ServicioId;
                                }
                                // A lot change is inserted only when a lot is chosen, its value
                                // isn't "-1", and validaLoteo is true. When validaLoteo is false
                                // the else branch logs an error instead, even if no lot was
                                // chosen. When validaLoteo is true and no lot is chosen, nothing
                                // happens.
                                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "-1" && validaLoteo)
                                {
                                    EventoCambioLote cambioLote = new EventoCambioLote();
                                    cambioLote.AnimalId = entidadPrincipal.AnimalId;
                                    cambioLote.Fecha = entidadPrincipal.Fecha;
                                    cambioLote.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    cambioLote.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    cambioLote.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    EventoCambioLote eventoLote = null;
                                    // The origin lot is the destination of the previous lot change
                                    // found for bovino at this date; LoteOrigenId stays unset when
                                    // none exists.
                                    eventoLote = Negocio.Clases.Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha);
                                    if (eventoLote != null)
                                        cambioLote.LoteOrigenId = eventoLote.LoteDestinoId;
                                    cambioLote.Observaciones = "Asociado a carga de Aborto " + entidadPrincipal.Fecha.ToShortDateString();
                                    cambioLote.UsuarioId = entidadPrincipal.UsuarioId;
                                    context.CambiosLote.Add(cambioLote);
                                    context.SaveChanges();
                                    entidadPrincipal.CambioLoteId = cambioLote.CambioLoteId;
                                }
                                else
                                if (!validaLoteo)
                                {
                                    // Records the skipped lot change with errorLoteo and the
                                    // selected lot text, tied to the saved Aborto through its
                                    // AbortoId.
                                    LogErroresEvento logLoteo = new LogErroresEvento();
                                    logLoteo.NombreEvento = "Cambio Lote";
                                    logLoteo.NombreEventoPrincipal = "Aborto";
                                    logLoteo.EventoPrincipalId = entidadPrincipal.AbortoId;
                                    logLoteo.AnimalId = entidadPrincipal.AnimalId;
                                    logLoteo.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                    logLoteo.Fecha = entidadPrincipal.Fecha;
                                    logLoteo.error = errorLoteo + "/ Evento: Loteo asociado a carga Aborto /" + entidadPrincipal.Fecha.ToString();
                                    logLoteo.NivelError = 2;
                                    context.LogErroresEventos.Add(logLoteo);
                                    context.SaveChanges();
                                }
                                // Same pattern as the lot block: insert when a rechazo is chosen,
                                // isn't "-1" and validaRechazo holds; log when validaRechazo is
                                // false.
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo)
                                {
                                    EventoAccionRechazo accionRechazo = new EventoAccionRechazo();
                                    accionRechazo.AnimalId = entidadPrincipal.AnimalId;
                                    accionRechazo.Fecha = entidadPrincipal.Fecha;
                                    accionRechazo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    accionRechazo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    accionRechazo.ResponsableId = entidadPrincipal.ResponsableId;
                                    // int.Parse throws on a non-numeric EditValue; the outer catch
                                    // then returns false and the transaction is disposed
                                    // uncommitted.
                                    accionRechazo.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    accionRechazo.Observaciones = "Asociado a Carga de Aborto " + entidadPrincipal.Fecha.ToShortDateString();
                                    accionRechazo.UsuarioId = entidadPrincipal.UsuarioId;
                                    context.AccionesRechazos.Add(accionRechazo);
                                    context.SaveChanges();
                                    entidadPrincipal.AccionRechazoId = accionRechazo.AccionRechazoId;
                                }
                                else
                                if (!validaRechazo)
                                {
                                    // Records the skipped rechazo with errorRechazo and the
                                    // selected text.
                                    LogErroresEvento logRechazo = new LogErroresEvento();
                                    logRechazo.NombreEvento = "Rechazo";
                                    logRechazo.NombreEventoPrincipal = "Aborto";
                                    logRechazo.EventoPrincipalId = entidadPrincipal.AbortoId;
                                    logRechazo.AnimalId = entidadPrincipal.AnimalId;
                                    logRechazo.Fecha = entidadPrincipal.Fecha;
                                    logRechazo.CuerpoEvento = "CUT " + sleRechazo.Text;
                                    logRechazo.error = errorRechazo + "/ Evento: CUT asociado a carga Aborto /" + entidadPrincipal.Fecha.ToString();
                                    logRechazo.NivelError = 2;
                                    context.LogErroresEventos.Add(logRechazo);
                                    context.SaveChanges();
                                }
                                // Same pattern for the action to follow, gated by validaAccion.
                                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion)
                                {
                                    EventoAccionASeguir accionSeguir = new EventoAccionASeguir();
                                    accionSeguir.AnimalId = entidadPrincipal.AnimalId;
                                    accionSeguir.Fecha = entidadPrincipal.Fecha;
                                    accionSeguir.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    accionSeguir.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    accionSeguir.ResponsableId = entidadPrincipal.ResponsableId;
                                    accionSeguir.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    accionSeguir.Observaciones = "Asociado a Carga de Aborto " + entidadPrincipal.Fecha.ToShortDateString();
                                    accionSeguir.UsuarioId = entidadPrincipal.UsuarioId;
                                    context.AccionesASeguir.Add(accionSeguir);
                                    context.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = accionSeguir.AccionASeguirId;
                                }
                                else
                                if (!validaAccion)
                                {
                                    // Records the skipped action with errorAccion and the selected
                                    // text.
                                    LogErroresEvento logAccion = new LogErroresEvento();
                                    logAccion.NombreEvento = "Accion a Seguir";
                                    logAccion.NombreEventoPrincipal = "Aborto";
                                    logAccion.EventoPrincipalId = entidadPrincipal.AbortoId;
                                    logAccion.AnimalId = entidadPrincipal.AnimalId;
                                    logAccion.Fecha = entidadPrincipal.Fecha;
                                    logAccion.CuerpoEvento = "Accion " + sleAccion.Text;
                                    logAccion.error = errorAccion + "/ Evento: Accion asociado a carga Aborto /" + entidadPrincipal.Fecha.ToString();
                                    logAccion.NivelError = 2;
                                    context.LogErroresEventos.Add(logAccion);
                                    context.SaveChanges();
                                }
                                #region Actualizo Evento Principal con relacion a eventos secundarios
                                context.Abortos.Attach(entidadPrincipal);
                                // Marking the whole entity Modified writes every column, so
                                // ServicioId, CambioLoteId, AccionRechazoId and AccionASeguirId
                                // set above reach the database in this save.
                                context.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                context.SaveChanges();
                                #endregion

                                // Everything after the commit runs outside the transaction. A
                                // failure there does not undo the saved Aborto or its linked
                                // events.
                                trans.Commit();
                                guardado = true;
                                System.Diagnostics.Trace.TraceInformation("Aborto Guardado... Animal(" + nombreAnimal+" /Fecha "+ entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                // The condition is false when AccionASeguirId is null or not
                                // positive. The action is reloaded from the context before
                                // Operatoria.MarcarAccionesAnteriores gets it.
                                if (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguirId != null)
                                {
                                    EventoAccionASeguir eas = context.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (eas != null)
                                        Operatoria.MarcarAccionesAnteriores(eas);
                                }
                                // Same for the rechazo action, passed to
                                // Operatoria.MarcarAccionesRechazoAnteriores when found.
                                if (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazoId != null)
                                {
                                    EventoAccionRechazo eas = context.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (eas != null)
                                        Operatoria.MarcarAccionesRechazoAnteriores(eas);
                                }
                                #region Actualizo Historia Reproductiva Animal
                                // Called after the commit, so the reproductive state is computed
                                // with the new Aborto already stored.
                                Operatoria.ActualizarEstadoReproductivoBovino(bovino);
                                #endregion

                                EventoAborto aborto = context.Abortos
                                    .Include(b => b.Animal.Establecimiento)
                                    .Include(b => b.Animal.CambiosLote)
                                    .First(b => b.AbortoId == entidadPrincipal.AbortoId);

                                // Clears the form's validation markers only on the success path.
                                dxErrorProvider.ClearErrors();
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                            {

                                foreach (var eve in ex.EntityValidationErrors)
                                {
                                    foreach (var ve in eve.ValidationErrors)
                                    {
                                        string error = ve.ErrorMessage;
                                    }
                                }
                                // Undoes every insert made in this transaction, including the
                                // Aborto itself, and reports failure.
                                trans.Rollback();
                                return false;
                            }
                        }
                    }

                }
                else
                {
                    // Validar failed, so no database work was attempted.
                    bRet = false;
                }
                // True here means the transaction committed without exceptions.
                return bRet;
            }
            catch (Exception ex)
            {
                // Any other exception is written to the trace; the result then depends on whether
                // the commit had already happened.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return guardado;
            }
        }
    }
}
