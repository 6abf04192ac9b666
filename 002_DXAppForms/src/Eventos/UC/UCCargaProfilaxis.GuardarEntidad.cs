/*
 * Saves a prophylaxis record entered in this user control and, in the same database transaction,
 * can create a linked lot-change event, a rejection event and a follow-up action event. When one
 * of those links is turned off by its validation flag, an error-log row is written in its place.
 * Each linked event is inserted on its own so that its generated id can be copied onto the
 * prophylaxis entity. The entity is then saved again with those ids, and the transaction is
 * committed. After the commit, earlier actions and rejections tied to the new ones are marked
 * through the business layer.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using DevExpress.XtraEditors;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaProfilaxis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns true only when Validar passes and every save commits. It returns false when
        /// validation fails, when an entity validation error rolls back the transaction, or when
        /// any other exception escapes. It reads the fields bovino, validaLoteo, validaRechazo,
        /// validaAccion and the matching error texts, so those must be set before it is called.
        /// </summary>
        public bool GuardarEntidad()
        {
            try
            {
                bool esValido = true;
                // Runs before Validar and before any use of entidadPrincipal, so both validation
                // and the inserts below see the values now on the form.
                TransferirDatosDeVMAEntidad();
                string RP = "";
                // RP is only used in the trace message. It takes the first non-null of RP,
                // Trazabilidad and IdentificadorElectronico, and stays empty when there is no
                // bovino.
                if (bovino != null)
                    RP = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                if (Validar() == true)
                {
                    using (Model ctx = ConexionActual.CrearDbContext())
                    {
                        using (var transaction = ctx.Database.BeginTransaction())
                        {
                            try
                            {
                                ctx.Profilaxis.Add(entidadPrincipal);
                                // This first save is needed because it generates ProfilaxisId. The
                                // error logs below use that id as EventoPrincipalId, and the final
                                // query looks the record up by it.
                                ctx.SaveChanges();
                                idEntidadPrincipal = entidadPrincipal.ProfilaxisId;

                                // "-1" in the lookup counts as no selection. For example, an
                                // EditValue of "12" becomes LoteDestinoId 12. A value that is not
                                // a number makes int.Parse throw, so the outer catch returns false
                                // and nothing is committed.
                                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "-1" && validaLoteo)
                                {
                                    EventoCambioLote cambioLote = new EventoCambioLote();
                                    if (bovino != null)
                                        cambioLote.AnimalId = entidadPrincipal.AnimalId;
                                    cambioLote.Fecha = entidadPrincipal.Fecha;
                                    cambioLote.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    cambioLote.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    cambioLote.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    EventoCambioLote eventoTemp = null;
                                    if(bovino != null)
                                        eventoTemp = Negocio.Clases.Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha);
                                    if (eventoTemp != null)
                                        cambioLote.LoteOrigenId = eventoTemp.LoteDestinoId;
                                    cambioLote.Observaciones = "Asociado a carga de Profilaxis " + entidadPrincipal.Fecha.ToShortDateString();
                                    cambioLote.UsuarioId = entidadPrincipal.UsuarioId;

                                    ctx.CambiosLote.Add(cambioLote);
                                    // Saving here generates CambioLoteId. It is only stored on the
                                    // prophylaxis by the update near the end of the method.
                                    ctx.SaveChanges();
                                    entidadPrincipal.CambioLoteId = cambioLote.CambioLoteId;
                                }
                                else
                                {
                                    // Reached either when no lot was chosen or when the lot check
                                    // failed. A log row is written only in the second case, so an
                                    // empty selection with validaLoteo true writes nothing.
                                    if (validaLoteo == false)
                                    {
                                        LogErroresEvento le = new LogErroresEvento();

                                        le.NombreEvento = "Cambio Lote";
                                        le.NombreEventoPrincipal = "Profilaxis";
                                        le.EventoPrincipalId = entidadPrincipal.ProfilaxisId;
                                        le.AnimalId = entidadPrincipal.AnimalId;
                                        le.Fecha = entidadPrincipal.Fecha;
                                        le.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                        // The error text combines errorLoteo with the event
                                        // description and the full date of the prophylaxis.
                                        le.error = errorLoteo + "/ Evento: Loteo asociado a carga Profilaxis /" + entidadPrincipal.Fecha.ToString();
                                        le.NivelError = 2;
                                        ctx.LogErroresEventos.Add(le);
                                        ctx.SaveChanges();
                                    }
                                }

                                // Follows the same pattern as the lot change. It runs only for a
                                // real selection with validaRechazo true, and its id is stored
                                // back in AccionRechazoId.
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo)
                                {
                                    EventoAccionRechazo eventoRechazo = new EventoAccionRechazo();
                                    if (bovino != null)
                                        eventoRechazo.AnimalId = entidadPrincipal.AnimalId;
                                    eventoRechazo.Fecha = entidadPrincipal.Fecha;
                                    eventoRechazo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    eventoRechazo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    eventoRechazo.ResponsableId = entidadPrincipal.ResponsableId;
                                    eventoRechazo.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    eventoRechazo.Observaciones = "Asociado a Carga de Profilaxis " + entidadPrincipal.Fecha.ToShortDateString();
                                    eventoRechazo.UsuarioId = entidadPrincipal.UsuarioId;

                                    ctx.AccionesRechazos.Add(eventoRechazo);
                                    ctx.SaveChanges();
                                    entidadPrincipal.AccionRechazoId = eventoRechazo.AccionRechazoId;
                                }
                                else
                                {
                                    // Logs the failed rejection check. An empty selection with
                                    // validaRechazo true writes nothing.
                                    if (validaRechazo == false)
                                    {
                                        LogErroresEvento le = new LogErroresEvento();

                                        le.NombreEvento = "Rechazo";
                                        le.NombreEventoPrincipal = "Profilaxis";
                                        le.EventoPrincipalId = entidadPrincipal.ProfilaxisId;
                                        le.AnimalId = entidadPrincipal.AnimalId;
                                        le.AnimalId = entidadPrincipal.AnimalId;
                                        le.Fecha = entidadPrincipal.Fecha;
                                        le.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                        le.error = errorRechazo + "/ Evento: Rechazo/CUT asociado a carga Profilaxis /" + entidadPrincipal.Fecha.ToString();
                                        le.NivelError = 2;
                                        ctx.LogErroresEventos.Add(le);
                                        ctx.SaveChanges();
                                    }
                                }

                                // Follows the same pattern for the follow-up action. The created
                                // id goes to AccionASeguirId, and later steps use it to mark
                                // earlier actions.
                                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion)
                                {
                                    EventoAccionASeguir eventoAccion = new EventoAccionASeguir();
                                    if (bovino != null)
                                        eventoAccion.AnimalId = entidadPrincipal.AnimalId;
                                    eventoAccion.Fecha = entidadPrincipal.Fecha;
                                    eventoAccion.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    eventoAccion.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    eventoAccion.ResponsableId = entidadPrincipal.ResponsableId;
                                    eventoAccion.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    eventoAccion.Observaciones = "Asociado a Carga de Profilaxis " + entidadPrincipal.Fecha.ToShortDateString();
                                    eventoAccion.UsuarioId = entidadPrincipal.UsuarioId;

                                    ctx.AccionesASeguir.Add(eventoAccion);
                                    ctx.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = eventoAccion.AccionASeguirId;
                                }
                                else
                                {
                                    // Logs the failed action check the same way as the other two
                                    // branches.
                                    if (validaAccion == false)
                                    {
                                        LogErroresEvento le = new LogErroresEvento();

                                        le.NombreEvento = "Accion a Seguir";
                                        le.NombreEventoPrincipal = "Profilaxis";
                                        le.EventoPrincipalId = entidadPrincipal.ProfilaxisId;
                                        le.AnimalId = entidadPrincipal.AnimalId;
                                        le.AnimalId = entidadPrincipal.AnimalId;
                                        le.Fecha = entidadPrincipal.Fecha;
                                        le.CuerpoEvento = "Accion " + sleAccion.Text;
                                        le.error = errorAccion + "/ Evento: Accion asociado a carga Profilaxis /" + entidadPrincipal.Fecha.ToString();
                                        le.NivelError = 2;
                                        ctx.LogErroresEventos.Add(le);
                                        ctx.SaveChanges();
                                    }
                                }
                                // Marking the entity Modified makes this last SaveChanges write
                                // CambioLoteId, AccionRechazoId and AccionASeguirId, which were
                                // set after the first insert.
                                ctx.Profilaxis.Attach(entidadPrincipal);
                                ctx.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                ctx.SaveChanges();
                                // Commit comes only after every insert and the update have saved,
                                // so an exception before this point leaves the transaction
                                // uncommitted.
                                transaction.Commit();
                                dxErrorProvider.ClearErrors();

                                // The log line holds the animal identifier, the event date, the
                                // current time and the login of the current user.
                                Trace.TraceInformation("Profilaxis Guardado... Animal(" + RP + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);

                                // These lookups run after the commit, so the business-layer
                                // marking is not covered by the transaction. An id of 0 means that
                                // no action was created in this call.
                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    var accion = ctx.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (accion != null)
                                        Negocio.Clases.Operatoria.MarcarAccionesAnteriores(accion);
                                }

                                // The rejection id gets the same post-commit treatment, handing
                                // the stored rejection event to the business layer.
                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    var accionRechazo = ctx.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (accionRechazo != null)
                                        Negocio.Clases.Operatoria.MarcarAccionesRechazoAnteriores(accionRechazo);
                                }

                                // This runs only when the prophylaxis has an animal, and it loads
                                // the record together with its animal's establishment and lot
                                // changes.
                                if (entidadPrincipal.AnimalId > 0)
                                    ctx.Profilaxis
                                        .Include(s => s.Animal.Establecimiento)
                                        .Include(s => s.Animal.CambiosLote)
                                        .First(b => b.ProfilaxisId == entidadPrincipal.ProfilaxisId);
                            }
                            catch (DbEntityValidationException e)
                            {
                                foreach (var eve in e.EntityValidationErrors)
                                {
                                    foreach (var ve in eve.ValidationErrors)
                                    {
                                        String message = ve.ErrorMessage;
                                    }
                                }
                                // Undoes every insert made so far in this call, including any
                                // error-log rows, and returns false.
                                transaction.Rollback();
                                return false;
                            }
                        }
                    }

                }
                else
                {
                    // A failed Validar means nothing is written to the database.
                    esValido = false;
                }
                return esValido;
            }
            catch (Exception)
            {
                // Any other exception ends here, including one from Validar, int.Parse or the
                // business-layer calls after the commit. The caller gets false and no message.
                return false;
            }

        }


    }
}
