/*
 * Edits a stored abortion event by deleting it, then inserting it again from the form's current
 * values. The delete phase logs and removes the old record, its error-log rows, and its linked lot
 * change, rejection and action. An action with Estado 1 is kept instead of removed. Both phases
 * share one database transaction, and it is committed only after the new record and its linked
 * records are saved. ObtenerVM reads the editors into a view model, and
 * TransferirDatosDeVMAEntidad copies that model onto entidadPrincipal; both phases rely on that
 * copy. The KeyUp handlers let the Delete key clear a lookup, which ObtenerVM then reads as null.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.Entity;
using System.Diagnostics;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaAborto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns true only when Validar passes and both phases finish. A failed validation
        /// returns false with nothing written. A DbEntityValidationException in either phase rolls
        /// back and returns false. Any other exception, including a failed int.Parse of an editor
        /// value, reaches the outer catch and also returns false.
        /// </summary>
        public bool ModificarEntidad()
        {
            try
            {
                bool respuesta = true; 
                string cuerpoCarga = null;
                // The form values are copied before validation so that entidadPrincipal.AbortoId,
                // which is filled from IdEntidadPrincipal, identifies the record to delete in the
                // query below.
                TransferirDatosDeVMAEntidad();
                string identificador="";
                if (bovino != null)
                {
                    // Takes the first non-null of RP, Trazabilidad and IdentificadorElectronico.
                    // It stays an empty string when there is no bovino, and it is used only in the
                    // trace message written after the commit.
                    identificador = bovino.RP??bovino.Trazabilidad??bovino.IdentificadorElectronico;
                }
                

                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    if (Validar())
                    {
                        //BORRO EL EVENTO Y SUS RELACIONADOS
                        int? accionEjecutadaId = null;
                        // The transaction is not disposed here, because the insert phase below
                        // reuses it. The using around the insert phase disposes it after the
                        // commit or rollback.
                        var transaccionGeneral = ctx.Database.BeginTransaction();
                        {
                            var contextTransaction = transaccionGeneral;
                            try
                            {                                
                                // Deletion shares one transaction with the insert below, so if
                                // the insert fails the old event and its linked records are
                                // kept.
                                var item = ctx.Abortos.Where(mr => mr.AbortoId == entidadPrincipal.AbortoId).FirstOrDefault();
                                // When no stored abortion matches, nothing is deleted and the
                                // method goes straight to the insert phase.
                                if (item != null)
                                {
                                    // The load body is built only for a positive CargaId. It is
                                    // then reused as CuerpoCarga in every deletion log written in
                                    // this phase, so all of those entries record the same load.
                                    if(item.CargaId.HasValue && item.CargaId.Value>0)
                                        cuerpoCarga = CargaEventos.ArmarStringCarga(item.CargaId.Value);
                                    else
                                        cuerpoCarga = null;
                                    // Each deletion is logged and saved before the record is
                                    // removed, so the log holds the event's text as it stood
                                    // before removal.
                                    var log = new LogBorradoEvento();
                                    log.CuerpoCarga = cuerpoCarga;
                                    log.CuerpoEvento = CargaEventos.ArmarStringEventoAborto(bovino, entidadPrincipal.AbortoId);
                                    log.FechaBorrado = DateTime.Now;
                                    log.NombreEvento = "Aborto";
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    ctx.LogBorradoEventos.Add(log);
                                    ctx.SaveChanges();

                                    // Clears the error entries that earlier saves of this abortion
                                    // recorded against it. The insert phase may write new ones for
                                    // the lot, rejection and action.
                                    var erroresAbortos = ctx.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.AbortoId && c.NombreEventoPrincipal == "Aborto").ToList();
                                    if(erroresAbortos != null)
                                    {
                                        ctx.LogErroresEventos.RemoveRange(erroresAbortos);
                                        ctx.SaveChanges();
                                    }
                                    
                                    ctx.Abortos.Remove(item);
                                    ctx.SaveChanges();
                                    // A null CambioLoteId compares as false here, so .Value below
                                    // only runs when an id is present. The lot change is removed
                                    // only when ValidaLoteosPosteriores returns true; otherwise it
                                    // stays in the database.
                                    if(entidadPrincipal.CambioLoteId>0)
                                    {
                                        //valido que el loteo anterior a este evento no tenga loteos posteriores
                                        bool validacion = false;
                                        validacion = Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, entidadPrincipal.CambioLoteId.Value);
                                        if (validacion)
                                        {
                                            var cambioLote = ctx.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                            if (cambioLote != null)
                                            {
                                                var log2 = new LogBorradoEvento();
                                                log2.CuerpoCarga = cuerpoCarga;
                                                log2.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, entidadPrincipal.CambioLoteId.Value);
                                                log2.FechaBorrado = DateTime.Now;
                                                log2.NombreEvento = "Cambio Lote";
                                                log2.AnimalId = entidadPrincipal.AnimalId;
                                                ctx.LogBorradoEventos.Add(log2);
                                                ctx.SaveChanges();
                                                ctx.CambiosLote.Remove(cambioLote);
                                                ctx.SaveChanges();
                                            }
                                            
                                        }   
                                    }
                                    // Sets accionEjecutadaId when the stored action has Estado 1.
                                    // The insert phase then skips creating a new action for it and
                                    // writes this id back onto the new record before the final
                                    // save.
                                    if (entidadPrincipal.AccionASeguirId > 0)
                                    {
                                        var cut = ctx.AccionesASeguir.Where(c => c.AccionASeguirId == EntidadPrincipal.AccionASeguirId).FirstOrDefault();
                                        // An executed action is kept and linked again.
                                        if (cut != null && cut.Estado == 1)
                                            accionEjecutadaId = cut.AccionASeguirId;
                                        else if (cut != null)
                                        {
                                            var log2 = new LogBorradoEvento();
                                            log2.CuerpoCarga = cuerpoCarga;
                                            log2.CuerpoEvento = CargaEventos.ArmarStringEventoAccion(bovino, entidadPrincipal.AccionASeguirId.Value);
                                            log2.FechaBorrado = DateTime.Now;
                                            log2.NombreEvento = "Accion a Seguir";
                                            log2.AnimalId = entidadPrincipal.AnimalId;
                                            ctx.LogBorradoEventos.Add(log2);
                                            ctx.SaveChanges();
                                            ctx.AccionesASeguir.Remove(cut);
                                            ctx.SaveChanges();
                                        }
                                    }
                                    // Unlike the action above, a linked rejection is always logged
                                    // and removed when found. The insert phase creates a new one
                                    // only if the form still selects one.
                                    if (entidadPrincipal.AccionRechazoId > 0)
                                    {
                                        var cut = ctx.AccionesRechazos.Where(c => c.AccionRechazoId == EntidadPrincipal.AccionRechazoId).FirstOrDefault();
                                        if (cut != null)
                                        {
                                            var log2 = new LogBorradoEvento();
                                            log2.CuerpoCarga = cuerpoCarga;
                                            log2.CuerpoEvento = CargaEventos.ArmarStringEventoRechazo(bovino, entidadPrincipal.AccionRechazoId.Value);
                                            log2.FechaBorrado = DateTime.Now;
                                            log2.NombreEvento = "Rechazo";
                                            log2.AnimalId = entidadPrincipal.AnimalId;
                                            ctx.LogBorradoEventos.Add(log2);
                                            ctx.SaveChanges();
                                            ctx.AccionesRechazos.Remove(cut);
                                            ctx.SaveChanges();
                                        }
                                    }
                                }
                                // From here on the removed instance is no longer referenced. The
                                // insert phase works on whatever CargarNuevaEntidadEnPropiedad
                                // assigns.
                                entidadPrincipal = null;
                            }
                            catch (DbEntityValidationException ex)
                            {
                                foreach (var entityValidationErrors in ex.EntityValidationErrors)
                                {
                                    foreach (var validationError in entityValidationErrors.ValidationErrors)
                                    {
                                        var dato = validationError.ErrorMessage;
                                    }
                                }
                                // A validation failure during the delete phase rolls back every
                                // deletion and log written so far in this transaction.
                                contextTransaction.Rollback();
                                return false;
                            }
                        }
                        //FIN BORRADO
                        //COMIENZO ALTA
                        using (var contextTransaction = transaccionGeneral)
                        {
                            try
                            {
                                // entidadPrincipal was set to null after the delete phase, so a
                                // fresh instance has to be loaded here before the view values are
                                // copied onto it again.
                                CargarNuevaEntidadEnPropiedad();
                                // This second copy fills the fresh instance. It also sets AbortoId
                                // from IdEntidadPrincipal when that property has a value.
                                TransferirDatosDeVMAEntidad();                                
                                ctx.Abortos.Add(entidadPrincipal);
                                ctx.SaveChanges();
                                // After this, idEntidadPrincipal holds the id assigned to the
                                // re-inserted record, not the id of the one deleted above.
                                idEntidadPrincipal = entidadPrincipal.AbortoId;
                                //REALIZO ALTA DE SERVICIO ASOCIADO A CARGA 
                                if (entidadPrincipal.ServicioId == null)
                                {
                                    //tomo el toro si existe si no asigno un toro "no registrado" para guardar el servicio
                                    int idToroEventoServicio = 0;
                                    // Uses the selected bull when there is one; otherwise it uses
                                    // the configured unregistered-bull animal, so the service
                                    // always has a ToroId.
                                    if (sleToro.EditValue != null)
                                        idToroEventoServicio = int.Parse(sleToro.EditValue.ToString());
                                    else
                                        idToroEventoServicio = RepositorioParametros.ToroNoRegistrado.AnimalId;

                                    CDatos.DataModel.EventoServicio eventoservicio = new CDatos.DataModel.EventoServicio();
                                    eventoservicio.AnimalId = entidadPrincipal.AnimalId;
                                    // The service date is the abortion date moved back by the
                                    // number of days in seDG. For example, DG 90 places the
                                    // service 90 days before the abortion. A null seDG value makes
                                    // int.Parse throw, and the outer catch then returns false.
                                    eventoservicio.Fecha = entidadPrincipal.Fecha.AddDays(-int.Parse(seDG.EditValue.ToString()));
                                    eventoservicio.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    eventoservicio.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    eventoservicio.TipoServicioId = 2;
                                    eventoservicio.ResponsableId = entidadPrincipal.ResponsableId;
                                    eventoservicio.ToroId = idToroEventoServicio;
                                    eventoservicio.Observaciones = "Asociado a Carga de Aborto " + entidadPrincipal.Fecha.ToShortDateString();
                                    eventoservicio.UsuarioId = entidadPrincipal.UsuarioId;
                                    eventoservicio.LactanciaId = entidadPrincipal.LactanciaId;
                                    // CampaniaId is left unset unless campaniaId is positive.
                                    if (campaniaId > 0)
                                        eventoservicio.CampaniaId = campaniaId;
                                    ctx.Servicios.Add(eventoservicio);
                                    ctx.SaveChanges();
                                    // The new ServicioId is only set on the tracked entity here.
                                    // It reaches the database with the final save below.
                                    entidadPrincipal.ServicioId = eventoservicio.ServicioId;
                                }
                                //ALTA DE LOTEO ASOCIADO Y CONTROL DE ERRORES
                                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "-1" && validaLoteo==true)
                                {
                                    var loteo = new CDatos.DataModel.EventoCambioLote();
                                    loteo.AnimalId = entidadPrincipal.AnimalId;
                                    loteo.Fecha = entidadPrincipal.Fecha;
                                    loteo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    loteo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    loteo.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    CDatos.DataModel.EventoCambioLote eventoAnterior = null;
                                    // BuscarLoteoAnterior runs against this same context and
                                    // transaction, so it sees the deletions made above. When it
                                    // finds nothing, LoteOrigenId stays unset.
                                    eventoAnterior = Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha, ctx);
                                    if (eventoAnterior != null)
                                        loteo.LoteOrigenId = eventoAnterior.LoteDestinoId;
                                    loteo.Observaciones = "Asociado a carga de Aborto " + entidadPrincipal.Fecha.ToShortDateString();
                                    loteo.UsuarioId = entidadPrincipal.UsuarioId;
                                    ctx.CambiosLote.Add(loteo);
                                    ctx.SaveChanges();
                                    entidadPrincipal.CambioLoteId = loteo.CambioLoteId;
                                }
                                else if (validaLoteo == false)
                                {
                                    //Registro del error
                                    CDatos.DataModel.LogErroresEvento log = new LogErroresEvento();
                                    log.NombreEvento = "Cambio Lote";
                                    log.NombreEventoPrincipal = "Aborto";
                                    // The error entry points at the newly inserted abortion's id.
                                    // This is the link the delete phase uses to find and remove
                                    // these entries the next time the event is modified.
                                    log.EventoPrincipalId = entidadPrincipal.AbortoId;
                                    log.AnimalId = entidadPrincipal.AnimalId;                                    
                                    log.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.error = (errorLoteo) + "/ Evento: Loteo asociado a carga Aborto /" + entidadPrincipal.Fecha.ToString();
                                    log.NivelError = 2;
                                    ctx.LogErroresEventos.Add(log);
                                    ctx.SaveChanges();
                                }
                                //ALTA DE RECHAZO CUT ASOCIADO Y CONTROL DE ERRORES
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo == true)
                                {
                                    var accionRechazo = new CDatos.DataModel.EventoAccionRechazo();
                                    accionRechazo.AnimalId = entidadPrincipal.AnimalId;
                                    accionRechazo.Fecha = entidadPrincipal.Fecha;
                                    accionRechazo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    accionRechazo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    accionRechazo.ResponsableId = entidadPrincipal.ResponsableId;
                                    accionRechazo.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    accionRechazo.Observaciones = "Asociado a Carga de Aborto " + entidadPrincipal.Fecha.ToShortDateString();
                                    accionRechazo.UsuarioId = entidadPrincipal.UsuarioId;
                                    ctx.AccionesRechazos.Add(accionRechazo);
                                    ctx.SaveChanges();
                                    entidadPrincipal.AccionRechazoId = accionRechazo.AccionRechazoId;
                                }
                                else if (validaRechazo == false)
                                {
                                    //Registro del error
                                    CDatos.DataModel.LogErroresEvento log = new LogErroresEvento();
                                    log.NombreEvento = "Rechazo";
                                    log.NombreEventoPrincipal = "Aborto";
                                    log.EventoPrincipalId = entidadPrincipal.AbortoId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "CUT " + sleRechazo.Text;
                                    log.error = (errorRechazo) + "/ Evento: CUT asociado a carga Aborto /" + entidadPrincipal.Fecha.ToString();
                                    log.NivelError = 2;
                                    ctx.LogErroresEventos.Add(log);
                                    ctx.SaveChanges();
                                }
                                //ALTA DE ACCION ASOCIADA Y CONTROL DE ERRORES
                                if (accionEjecutadaId == null && sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion == true)
                                {
                                    var accionCut = new CDatos.DataModel.EventoAccionASeguir();
                                    accionCut.AnimalId = entidadPrincipal.AnimalId;
                                    accionCut.Fecha = entidadPrincipal.Fecha;
                                    accionCut.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    accionCut.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    accionCut.ResponsableId = entidadPrincipal.ResponsableId;
                                    accionCut.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    accionCut.Observaciones = "Asociado a Carga de Aborto " + entidadPrincipal.Fecha.ToShortDateString();
                                    accionCut.UsuarioId = entidadPrincipal.UsuarioId;
                                    ctx.AccionesASeguir.Add(accionCut);
                                    ctx.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = accionCut.AccionASeguirId;
                                }
                                else if (validaAccion == false)
                                {
                                    //Registro del error
                                    CDatos.DataModel.LogErroresEvento log = new LogErroresEvento();
                                    log.NombreEvento = "Accion a Seguir";
                                    log.NombreEventoPrincipal = "Aborto";
                                    log.EventoPrincipalId = entidadPrincipal.AbortoId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Accion " + sleAccion.Text;
                                    log.error = (errorAccion) + "/ Evento: Accion asociado a carga Aborto /" + entidadPrincipal.Fecha.ToString();
                                    log.NivelError = 2;
                                    ctx.LogErroresEventos.Add(log);
                                    ctx.SaveChanges();
                                }
                                //ACTUALIZO EVENTO ABORTO CON IDS DE SERVICIO Y ACCION Y COMMITEO
                                ctx.Abortos.Attach(entidadPrincipal);
                                if (accionEjecutadaId != null) entidadPrincipal.AccionASeguirId = accionEjecutadaId;
                                ctx.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                ctx.SaveChanges();
                                // Everything after the commit runs outside the transaction. If a
                                // later step fails, the method can return false while the modified
                                // abortion and its linked records remain saved.
                                contextTransaction.Commit();
                                //ACTUALIZO ACCIONES ANTERIORES REALIZADAS
                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    var col = ctx.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if(col != null)
                                        Operatoria.MarcarAccionesAnteriores(col);
                                }
                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    var col = ctx.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (col != null)
                                        Operatoria.MarcarAccionesRechazoAnteriores(col);
                                }
                                // The reproductive state is recalculated only after the commit, so
                                // it works from the committed records.
                                Operatoria.ActualizarEstadoReproductivoBovino(bovino);
                                //Refrescaar la entidad, si no el grid 
                                //no puede ser actaulizado inmediatamente 
                                //con la info cargada si el objeto cacheado es viejo
                                ctx.Abortos
                                    .Include(s => s.Animal.Establecimiento)
                                    .Include(b => b.Animal.CambiosLote)
                                    .First(b => b.AbortoId == (entidadPrincipal.AbortoId));

                                //ARMO LOG
                                Trace.TraceInformation("Aborto Modificado... Animal(" + identificador + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                
                            }
                            catch (DbEntityValidationException ex)
                            {
                                foreach (var entityValidationErrors in ex.EntityValidationErrors)
                                {
                                    foreach (var validationError in entityValidationErrors.ValidationErrors)
                                    {
                                        var d = validationError.ErrorMessage;
                                    }
                                }
                                contextTransaction.Rollback();
                                return false;
                            }
                        }
                        //FIN ALTA
                    }
                    else
                    {
                        respuesta = false;
                    }
                }
                // Reaching this point with false means Validar rejected the input. In that case
                // neither phase ran.
                return respuesta;
            }
            catch (Exception)
            {

                // Every exception not handled inside the phases ends here as a plain false, with
                // no message and no error entry.
                return false;
            }
        }

        /// <summary>
        /// Each lookup maps a null or empty EditValue to null and otherwise parses it as an int, so
        /// a non-numeric value throws FormatException. Spin editors yield null only when their
        /// EditValue is null.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            var vm = new VMUnico();
            // Only the date part is kept, so a value with a time of day compares as midnight in
            // the establishment lookup below.
            vm.Fecha = deFecha.DateTime.Date;
            vm.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? (int?)int.Parse(sleResponsable.EditValue.ToString()) : null;
            vm.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            vm.MedicamentoId = (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "") ? (int?)int.Parse(sleMedicamento.EditValue.ToString()) : null;
            vm.ServicioId = (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "") ? (int?)int.Parse(sleServicio.EditValue.ToString()) : null;
            vm.CondicionCorporal = (seCondicionCorporal.EditValue != null) ? (double?)seCondicionCorporal.Value : null;
            vm.LoteId = (sleLote.EditValue != null && sleLote.EditValue.ToString() != "") ? (int?)int.Parse(sleLote.EditValue.ToString()) : null;
            vm.AccionId = (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") ? (int?)int.Parse(sleAccion.EditValue.ToString()) : null;
            vm.RechazoId = (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") ? (int?)int.Parse(sleRechazo.EditValue.ToString()) : null;
            vm.TipoId = (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "") ? (int?)int.Parse(sleTipo.EditValue.ToString()) : null;
            // Casting the spin editor's decimal Value to int truncates any fraction. For example,
            // 45.7 becomes 45.
            vm.DG = (seDG.EditValue!= null) ? (int?)seDG.Value : null;           
            if (IdEntidadPrincipal != null)
                vm.AbortoId = idEntidadPrincipal.Value;
            return vm;
        }
        /// <summary>
        /// Optional ids (responsible, service, medication, type) overwrite the entity only when
        /// present. A cleared editor therefore leaves the entity's current value untouched.
        /// Observaciones and CondicionCorporal are always overwritten, including with null.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            var vm = ObtenerVM();
            entidadPrincipal.Fecha = vm.Fecha.Value;
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            if (vm.ResponsableId != null)
                entidadPrincipal.ResponsableId = vm.ResponsableId.Value;
            if (vm.ServicioId != null)
                entidadPrincipal.ServicioId = vm.ServicioId.Value;
            entidadPrincipal.Observaciones = vm.Notas;

            if (vm.MedicamentoId != null)
                entidadPrincipal.MedicamentoId = vm.MedicamentoId.Value;
            if(vm.TipoId != null)
                entidadPrincipal.TipoAbortoId = vm.TipoId.Value;
            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
            // A missing or non-positive CargaId clears the link, so 0 and null are stored the same
            // way.
            if(CargaId != null && CargaId>0)
                entidadPrincipal.CargaId = CargaId;
            else
                entidadPrincipal.CargaId = null;

            entidadPrincipal.AnimalId = bovino.AnimalId;
            // Picks the last establishment change dated strictly before the event date, in the
            // collection's order. For example, with moves to A and then B before the date and a
            // move to C after it, the destination of the move to B is used. With no earlier move,
            // the current establishment is used.
            CDatos.DataModel.EventoCambioEstablecimiento eventoCambioEstablecimiento = 
                bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);
            if (eventoCambioEstablecimiento != null)
                entidadPrincipal.EstablecimientoId = eventoCambioEstablecimiento.EstablecimientoDestinoId;
            else
                entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;

            // LactanciaId is always cleared here. The service created during modification copies
            // this null.
            entidadPrincipal.LactanciaId = null;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;    
            if (IdEntidadPrincipal != null)
                entidadPrincipal.AbortoId = IdEntidadPrincipal.Value;
        }
        #region Control de eventos
        /// <summary>
        /// The Delete key closes the popup and sets EditValue to null. ObtenerVM then treats that
        /// as no selection. The next two handlers repeat this for their editors.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit lue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lue.ClosePopup();
                lue.EditValue = null;
            }
        }
        /// <summary>
        /// Clearing the type leaves entidadPrincipal.TipoAbortoId unchanged in
        /// TransferirDatosDeVMAEntidad, because only a non-null TipoId is copied.
        /// </summary>
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit lue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lue.ClosePopup();
                lue.EditValue = null;
            }
        }
        /// <summary>
        /// This handler repeats the same Delete-key clearing as the two above.
        /// </summary>
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit lue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lue.ClosePopup();
                lue.EditValue = null;
            }
        }
        #endregion
    }
}
