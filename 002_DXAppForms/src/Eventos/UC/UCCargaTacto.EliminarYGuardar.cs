/*
 * Saves and deletes a tacto event for one animal, together with the events tied to it, inside a
 * single database transaction. GuardarEntidad inserts the tacto first to get its id. It then
 * creates the linked service, lot change, rejection action, follow-up action, weighing and
 * abortion as the form's editors and valida flags dictate, writing error-log rows for the rejected
 * ones. Finally it updates the tacto with the new link ids. EliminarEntidad follows those link ids
 * back, writes a deletion-log snapshot for most events it removes, and removes them before
 * committing. Both methods return false instead of throwing, and both refresh the animal's
 * reproductive state after the commit.
 */
#region Using Directives
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaTacto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Deletes the tacto identified by entidadPrincipal.TactoId and its linked lot change,
        /// weighing and abortion. Returns true once committed, even when no tacto row matches; in
        /// that case nothing is deleted, but the commit, the trace line, the state refresh and the
        /// clearing of entidadPrincipal still run.
        /// </summary>
        public bool EliminarEntidad()
        {
            try
            {
                // eliminado starts true and only the inner catch clears it. The outer catch covers
                // exceptions raised outside the transaction, for example while creating the
                // context or after the inner catch.
                bool eliminado = true;
                string cuerpoCarga = null;
    
                using (Model cmd = ConexionActual.CrearDbContext())
                {
                    using (var transaction = cmd.Database.BeginTransaction())
                    {
                        try
                        {
                          // The trace label is the first non-null of RP, Trazabilidad and
                          // IdentificadorElectronico, or empty when bovino is null. For an animal
                          // with RP null and Trazabilidad set, the trace shows Trazabilidad.
                          string RPBovArmado = "";
                          if (bovino != null)
                            RPBovArmado = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                          // eliminacion del evento principal:
                          EventoTacto tact = cmd.Tactos.Where(mr => mr.TactoId == entidadPrincipal.TactoId).FirstOrDefault();
                            if (tact != null)
                            {
                                // cuerpoCarga is text built from the carga that produced this
                                // tacto, filled only for a positive CargaId. The same text is
                                // copied into each deletion-log row written below, so every
                                // removed event keeps it.
                                if (tact.CargaId != null && tact.CargaId > 0)
                                    cuerpoCarga = Negocio.Clases.CargaEventos.ArmarStringCarga(tact.CargaId.Value);
                                else
                                    cuerpoCarga = null;
                                // The tacto's deletion-log row is added and saved before the tacto
                                // row is removed. It records the text from ArmarStringEventoTacto,
                                // the deletion time, the event name and the animal id.
                                LogBorradoEvento logbo = new LogBorradoEvento();
                                logbo.CuerpoCarga = cuerpoCarga;
                                logbo.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoTacto(bovino, entidadPrincipal.TactoId);
                                logbo.FechaBorrado = DateTime.Now;
                                logbo.NombreEvento = "Tacto Preñez";
                                logbo.AnimalId = entidadPrincipal.AnimalId;
                                cmd.LogBorradoEventos.Add(logbo);
                                cmd.SaveChanges();
                                // Error-log rows are matched by this tacto's id and the principal
                                // name "TactoPreñez". ToList returns an empty list when nothing
                                // matches, and RemoveRange on it removes nothing. GuardarEntidad
                                // writes its error rows under "Tacto", and those are cleared in
                                // the weighing branch below.
                                var logerr = cmd.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.TactoId && c.NombreEventoPrincipal == "TactoPreñez").ToList();
                                if (logerr != null)
                                {
                                    cmd.LogErroresEventos.RemoveRange(logerr);
                                    cmd.SaveChanges();
                                }

                                // The linked events handled after this removal are found through
                                // the ids held in entidadPrincipal, not through the removed row.
                                cmd.Tactos.Remove(tact);
                                cmd.SaveChanges();

                                // With a nullable id, a null CambioLoteId makes "> 0" false, so
                                // the && stops before the null check. The branch runs only for a
                                // positive id; the same holds for PesadaId and AbortoId below.
                                if (entidadPrincipal.CambioLoteId > 0 && entidadPrincipal.CambioLoteId != null)
                                {
                                    bool validaFechas = false;
                                    // The lot change is deleted only when ValidaLoteosPosteriores
                                    // returns true for this animal, tacto date and lot-change id.
                                    // When it returns false, the lot change stays while the tacto
                                    // is still removed.
                                    validaFechas = Negocio.Clases.Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, entidadPrincipal.CambioLoteId.Value);

                                    if (validaFechas)
                                    {
                                        EventoCambioLote cl = cmd.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                        if (cl != null)
                                        {
                                            // As with the tacto, the lot change's deletion-log row
                                            // is saved before the row itself is removed, and it
                                            // reuses cuerpoCarga.
                                            LogBorradoEvento logb = new LogBorradoEvento();
                                            logb.CuerpoCarga = cuerpoCarga;
                                            logb.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoCambioLote(bovino, entidadPrincipal.CambioLoteId.Value);
                                            logb.FechaBorrado = DateTime.Now;
                                            logb.NombreEvento = "Cambio Lote";
                                            logb.AnimalId = entidadPrincipal.AnimalId;
                                            cmd.LogBorradoEventos.Add(logb);
                                            cmd.SaveChanges();

                                            cmd.CambiosLote.Remove(cl);
                                            cmd.SaveChanges();
                                        }
                                    }
                                }

                                if (entidadPrincipal.PesadaId > 0 && entidadPrincipal.PesadaId != null)
                                {
                                    EventoPesada pes = cmd.Pesadas.Where(c => c.PesadaId == EntidadPrincipal.PesadaId).FirstOrDefault();
                                    if (pes != null)
                                    {
                                        LogBorradoEvento logb = new LogBorradoEvento();
                                        logb.CuerpoCarga = cuerpoCarga;
                                        // CuerpoEvento is filled only when bovino is set;
                                        // otherwise the weighing's log row leaves it unset.
                                        if (bovino != null)
                                            logb.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoPesada(bovino, entidadPrincipal.PesadaId.Value);
                                        logb.FechaBorrado = DateTime.Now;
                                        logb.NombreEvento = "Pesada";
                                        logb.AnimalId = entidadPrincipal.AnimalId;
                                        cmd.LogBorradoEventos.Add(logb);
                                        cmd.SaveChanges();
                                        // These error rows use the principal name "Tacto", which
                                        // GuardarEntidad writes for its lot, rejection, action and
                                        // weighing errors, so all of them are removed for this
                                        // tacto. This happens only inside this branch, that is,
                                        // only when a linked weighing was found.
                                        var logerrTacto = cmd.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.TactoId && c.NombreEventoPrincipal == "Tacto").ToList();
                                        if (logerrTacto != null)
                                        {
                                            cmd.LogErroresEventos.RemoveRange(logerrTacto);
                                            cmd.SaveChanges();
                                        }
                                        cmd.Pesadas.Remove(pes);
                                        cmd.SaveChanges();

                                    }
                                }
                                if (entidadPrincipal.AbortoId > 0 && entidadPrincipal.AbortoId != null)
                                {
                                    // The linked abortion is removed without a deletion-log row.
                                    // Follow-up actions, rejection actions and the service created
                                    // by GuardarEntidad are not removed by this method.
                                    EventoAborto abor = cmd.Abortos.Where(c => c.AbortoId == EntidadPrincipal.AbortoId).FirstOrDefault();
                                    if (abor != null)
                                    {
                                        cmd.Abortos.Remove(abor);
                                        cmd.SaveChanges();

                                    }
                                }
                            }
                            // Every SaveChanges above becomes permanent only here. The trace, the
                            // state refresh and the clearing of entidadPrincipal all run after the
                            // commit.
                            transaction.Commit();

                            Trace.TraceInformation("Tacto Borrado... Animal(" + RPBovArmado + " /Fecha " + entidadPrincipal.Fecha + ")" + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            Negocio.Clases.Operatoria.ActualizarEstadoReproductivoBovino(bovino);
                            this.entidadPrincipal = null;
                        }
                        catch (Exception ex)
                        {
                            // Rollback undoes every SaveChanges in this transaction, including the
                            // deletion-log rows already written. A failure partway through
                            // therefore leaves neither the logs nor the deletions.
                            transaction.Rollback();
                            eliminado = false;
                        }
                    }
                }
                return eliminado;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the editor values through TransferirDatosDeVMAEntidad, then, if Validar passes,
        /// inserts the tacto and its linked events in one transaction. Returns false when
        /// validation fails, when a DbEntityValidationException forces a rollback, or on any other
        /// exception.
        /// </summary>
        public bool GuardarEntidad()
        {
            try
            {
                bool guardado = true;
                TransferirDatosDeVMAEntidad();
                string RPBovArmado = "";
                if (bovino != null)
                  RPBovArmado = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                // When Validar returns false, no context is opened and nothing is written.
                if (Validar())
                {

                    using (Model cmd = ConexionActual.CrearDbContext())
                    {
                        using (var transaction = cmd.Database.BeginTransaction())
                        {
                            try
                            {
                                // The tacto is inserted and saved first so that its generated
                                // TactoId exists. The error-log rows below use it as
                                // EventoPrincipalId, and idEntidadPrincipal keeps a copy of it.
                                cmd.Tactos.Add(entidadPrincipal);
                                cmd.SaveChanges();
                                idEntidadPrincipal = entidadPrincipal.TactoId;


                                // A pregnant result with no service attached creates a new
                                // service. If ServicioId is already positive, that service is kept
                                // and FechaProbableParto is not recomputed here. A result that is
                                // not pregnant clears ServicioId.
                                if (this.rbPreniada.Checked == true)
                                {
                                    if (entidadPrincipal.ServicioId == null || entidadPrincipal.ServicioId <= 0)
                                    {
                                        int toroID = 0;
                                        // The bull comes from sleToro when it holds a value,
                                        // otherwise from the AnimalId of
                                        // RepositorioParametros.ToroNoRegistrado. Int32.Parse
                                        // throws on non-numeric text, which ends in the outer
                                        // catch with no commit.
                                        if (sleToro.EditValue != null && sleToro.EditValue.ToString() != "")
                                            toroID = Int32.Parse(sleToro.EditValue.ToString());
                                        else
                                            toroID = Negocio.Clases.RepositorioParametros.ToroNoRegistrado.AnimalId;
                                        EventoServicio servicio = new EventoServicio();
                                        servicio.AnimalId = entidadPrincipal.AnimalId;
                                        // The service date counts back seDG days from the tacto
                                        // date, and the probable birth date adds DGParto days to
                                        // that service date. Example: seDG 60 and DGParto 283 put
                                        // the service 60 days before the tacto and the birth 223
                                        // days after it.
                                        servicio.Fecha = entidadPrincipal.Fecha.AddDays(-Int32.Parse(seDG.EditValue.ToString()));
                                        servicio.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                        servicio.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                        servicio.TipoServicioId = 2;
                                        servicio.ResponsableId = entidadPrincipal.ResponsableId;
                                        servicio.ToroId = toroID;
                                        servicio.Observaciones = "Asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString();
                                        servicio.UsuarioId = entidadPrincipal.UsuarioId;
                                        servicio.LactanciaId = entidadPrincipal.LactanciaId;
                                        // CampaniaId is assigned only for a positive campaniaId;
                                        // otherwise it keeps its default.
                                        if (campaniaId > 0)
                                            servicio.CampaniaId = campaniaId;
                                        cmd.Servicios.Add(servicio);
                                        cmd.SaveChanges();

                                        // The service id and the birth date are set only on
                                        // entidadPrincipal in memory. They reach the tacto row
                                        // through the final update before the commit.
                                        entidadPrincipal.ServicioId = servicio.ServicioId;

                                        entidadPrincipal.FechaProbableParto = servicio.Fecha.AddDays(DGParto);
                                    }
                                }
                                else
                                    entidadPrincipal.ServicioId = null;

                                // Each optional linked event follows one pattern. It is created
                                // when its editor holds something other than null or "-1" and its
                                // valida flag is true. When the flag is false, an error row with
                                // NivelError 2 is written instead, even if nothing was selected.
                                // When the flag is true and nothing is selected, nothing is
                                // written.
                                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "-1" && validaLoteo)
                                {
                                    EventoCambioLote evLote = new EventoCambioLote();
                                    evLote.AnimalId = entidadPrincipal.AnimalId;
                                    evLote.Fecha = entidadPrincipal.Fecha;
                                    evLote.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    evLote.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    evLote.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    EventoCambioLote loteOriCL = null;
                                    // The origin lot is the LoteDestinoId of the lot change that
                                    // BuscarLoteoAnterior finds for this animal and the tacto
                                    // date. When none is found, LoteOrigenId stays unset.
                                    loteOriCL = Negocio.Clases.Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha);
                                    if (loteOriCL != null)
                                        evLote.LoteOrigenId = loteOriCL.LoteDestinoId;

                                    evLote.Observaciones = "Asociado a carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString();
                                    evLote.UsuarioId = entidadPrincipal.UsuarioId;
                                    cmd.CambiosLote.Add(evLote);
                                    cmd.SaveChanges();
                                    entidadPrincipal.CambioLoteId = evLote.CambioLoteId;
                                }
                                else if (!validaLoteo)
                                {
                                    LogErroresEvento logerror = new LogErroresEvento();
                                    logerror.NombreEvento = "Cambio Lote";
                                    logerror.NombreEventoPrincipal = "Tacto";
                                    logerror.EventoPrincipalId = entidadPrincipal.TactoId;
                                    logerror.AnimalId = entidadPrincipal.AnimalId;
                                    logerror.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                    logerror.Fecha = entidadPrincipal.Fecha;
                                    // The error text joins errorLoteo, a fixed description and the
                                    // tacto date, which here is formatted with the full DateTime
                                    // string; the weighing's error below uses ToShortDateString.
                                    logerror.error = errorLoteo +"/ Evento: Loteo asociado a carga Tacto /" + entidadPrincipal.Fecha;
                                    logerror.NivelError = 2;
                                    cmd.LogErroresEventos.Add(logerror);
                                    cmd.SaveChanges();
                                }

                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo)
                                {
                                    // evParto holds an EventoAccionRechazo. Its id is copied to
                                    // AccionRechazoId, which the post-commit step reads to mark
                                    // earlier rejection actions.
                                    EventoAccionRechazo evParto = new EventoAccionRechazo();
                                    evParto.AnimalId = entidadPrincipal.AnimalId;
                                    evParto.Fecha = entidadPrincipal.Fecha;
                                    evParto.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    evParto.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    evParto.ResponsableId = entidadPrincipal.ResponsableId;
                                    evParto.RechazoId = int.Parse(sleRechazo.EditValue.ToString());

                                    evParto.Observaciones = "Asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString();
                                    evParto.UsuarioId = entidadPrincipal.UsuarioId;
                                    cmd.AccionesRechazos.Add(evParto);
                                    cmd.SaveChanges();
                                    entidadPrincipal.AccionRechazoId = evParto.AccionRechazoId;

                                }
                                else if (!validaRechazo)
                                {
                                    LogErroresEvento logerror = new LogErroresEvento();
                                    logerror.NombreEvento = "Rechazo";
                                    logerror.NombreEventoPrincipal = "Tacto";
                                    logerror.EventoPrincipalId = entidadPrincipal.TactoId;
                                    logerror.AnimalId = entidadPrincipal.AnimalId;
                                    logerror.Fecha = entidadPrincipal.Fecha;
                                    logerror.CuerpoEvento = "CUT " + sleRechazo.Text;
                                    logerror.error = errorRechazo + "/ Evento: CUT asociado a carga Tacto /" + entidadPrincipal.Fecha;
                                    logerror.NivelError = 2;
                                    cmd.LogErroresEventos.Add(logerror);
                                    cmd.SaveChanges();
                                }

                                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion)
                                {
                                    // The new follow-up action's id goes to AccionASeguirId, which
                                    // is used after the commit to mark earlier actions.
                                    EventoAccionASeguir evParto = new EventoAccionASeguir();
                                    evParto.AnimalId = entidadPrincipal.AnimalId;
                                    evParto.Fecha = entidadPrincipal.Fecha;
                                    evParto.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    evParto.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    evParto.ResponsableId = entidadPrincipal.ResponsableId;
                                    evParto.AccionId = int.Parse(sleAccion.EditValue.ToString());

                                    evParto.Observaciones = "Asociado a Carga de Tacto Preñez " + entidadPrincipal.Fecha.ToShortDateString();
                                    evParto.UsuarioId = entidadPrincipal.UsuarioId;
                                    cmd.AccionesASeguir.Add(evParto);
                                    cmd.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = evParto.AccionASeguirId;

                                }
                                else if (!validaAccion)
                                {
                                    LogErroresEvento logerror = new LogErroresEvento();
                                    logerror.NombreEvento = "Accion a Seguir";
                                    logerror.NombreEventoPrincipal = "Tacto";
                                    logerror.EventoPrincipalId = entidadPrincipal.TactoId;
                                    logerror.AnimalId = entidadPrincipal.AnimalId;
                                    logerror.Fecha = entidadPrincipal.Fecha;
                                    logerror.CuerpoEvento = "Accion " + sleAccion.Text;
                                    logerror.error = errorAccion + "/ Evento: Accion asociado a carga Tacto /" + entidadPrincipal.Fecha;
                                    logerror.NivelError = 2;
                                    cmd.LogErroresEventos.Add(logerror);
                                    cmd.SaveChanges();
                                }
                                // A weighing is recorded only for a positive number.
                                // double.Parse throws on text that is not a number. That exception is not a
                                // DbEntityValidationException, so it leaves the using blocks, the
                                // open transaction is disposed without a commit, and the outer
                                // catch returns false.
                                if (sePeso.EditValue != null && sePeso.EditValue.ToString() != "-1" && validaPesada && sePeso.EditValue.ToString() != "0" && double.Parse(sePeso.EditValue.ToString()) > 0)
                                {
                                    EventoPesada evPeso = new EventoPesada();
                                    // AnimalId is copied only when bovino is set; otherwise the
                                    // weighing keeps its default AnimalId.
                                    if (bovino != null)
                                        evPeso.AnimalId = entidadPrincipal.AnimalId;
                                    evPeso.Fecha = entidadPrincipal.Fecha;
                                    evPeso.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    evPeso.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    evPeso.ResponsableId = entidadPrincipal.ResponsableId;
                                    // The weight is parsed again as a double, although the
                                    // condition above already parsed it.
                                    evPeso.Peso = double.Parse(sePeso.EditValue.ToString());
                                    evPeso.Observaciones = "Asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString();
                                    evPeso.UsuarioId = entidadPrincipal.UsuarioId;
                                    cmd.Pesadas.Add(evPeso);
                                    cmd.SaveChanges();
                                    entidadPrincipal.PesadaId = evPeso.PesadaId;
                                }
                                else if (!validaPesada)
                                {
                                    LogErroresEvento logerror = new LogErroresEvento();
                                    logerror.NombreEvento = "Pesada";
                                    logerror.NombreEventoPrincipal = "Tacto";
                                    logerror.EventoPrincipalId = entidadPrincipal.TactoId;
                                    logerror.AnimalId = entidadPrincipal.AnimalId;
                                    logerror.Fecha = entidadPrincipal.Fecha;
                                    logerror.CuerpoEvento = "Pesada " + sePeso.Text;
                                    logerror.error = errorPesada + "/ Evento: Pesada asociado a carga Tacto /" + entidadPrincipal.Fecha.ToShortDateString();
                                    logerror.NivelError = 2;
                                    cmd.LogErroresEventos.Add(logerror);
                                    cmd.SaveChanges();
                                }

                                // The abortion rules depend on the radio button, the preniada flag
                                // and the establishment parameter whose Referencia is 8. If no
                                // parameter has Referencia 8, First throws and the method returns
                                // false through the outer catch.
                                if (rbPreniada.Checked == true) 
                                {
                                    if (preniada)
                                    {
                                        // When marked pregnant, an abortion is recorded only if
                                        // preniada is set, the parameter equals 1 and the current
                                        // ServicioId differs from servicioIDPreniezPrevia.
                                        // Example: current service 42 and previous 17 give an
                                        // abortion dated one day before the tacto and linked to
                                        // service 17.
                                        if ((int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 8).Valor == 1 && servicioIDPreniezPrevia != entidadPrincipal.ServicioId)
                                        {
                                            EventoAborto parto = new EventoAborto();
                                            parto.AnimalId = entidadPrincipal.AnimalId;
                                            parto.Fecha = entidadPrincipal.Fecha.AddDays(-1);
                                            parto.ServicioId = servicioIDPreniezPrevia;
                                            parto.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                            parto.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                            parto.TipoAbortoId = 3;
                                            parto.OrigenEntradaEventoId = 6;
                                            parto.ResponsableId = entidadPrincipal.ResponsableId;
                                            parto.Observaciones = "Carga Perdia Preñez asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString();
                                            parto.UsuarioId = entidadPrincipal.UsuarioId;
                                            cmd.Abortos.Add(parto);
                                            cmd.SaveChanges();
                                            entidadPrincipal.AbortoId = parto.AbortoId;
                                        }
                                    }

                                }
                                else
                                {
                                    // When not marked pregnant, preniada being set and the
                                    // parameter equal to 1 are enough. The abortion gets the same
                                    // date rule and is linked to servicioIDPreniezPrevia.
                                    if (preniada && (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 8).Valor == 1)
                                    {
                                        EventoAborto parto = new EventoAborto();
                                        parto.AnimalId = entidadPrincipal.AnimalId;
                                        parto.Fecha = entidadPrincipal.Fecha.AddDays(-1);
                                        parto.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                        parto.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                        parto.TipoAbortoId = 3;
                                        parto.ResponsableId = entidadPrincipal.ResponsableId;
                                        parto.ServicioId = servicioIDPreniezPrevia;
                                        parto.OrigenEntradaEventoId = 6;
                                        parto.Observaciones = "Carga Perdia Preñez asociado a Carga de Tacto " + entidadPrincipal.Fecha.ToShortDateString();
                                        parto.UsuarioId = entidadPrincipal.UsuarioId;
                                        cmd.Abortos.Add(parto);
                                        cmd.SaveChanges();
                                        entidadPrincipal.AbortoId = parto.AbortoId;
                                    }
                                }

                                cmd.Tactos.Attach(entidadPrincipal);
                                // Marking the entity Modified makes this SaveChanges write its
                                // columns, including the ServicioId, FechaProbableParto,
                                // CambioLoteId, AccionRechazoId, AccionASeguirId, PesadaId and
                                // AbortoId values set above. The commit then makes the tacto and
                                // all linked rows permanent together.
                                cmd.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                cmd.SaveChanges();
                                transaction.Commit();

                                // Everything from here on runs after the commit. An exception here
                                // reaches the outer catch and returns false although the data is
                                // already saved.
                                this.dxErrorProvider.ClearErrors();

                                Trace.TraceInformation("Tacto Guardado... Animal(" + RPBovArmado + " /Fecha " + entidadPrincipal.Fecha + ")" + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                // The saved follow-up action and rejection action are reloaded
                                // through cmd by id and passed to the Operatoria marking methods.
                                // A null or zero id skips the call.
                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    var evt = cmd.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (evt != null)
                                        Negocio.Clases.Operatoria.MarcarAccionesAnteriores(evt);
                                }
                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    var evt = cmd.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (evt != null)
                                        Negocio.Clases.Operatoria.MarcarAccionesRechazoAnteriores(evt);
                                }
                                // The reproductive state is refreshed only after the commit and
                                // the marking calls, with the same bovino that was used throughout
                                // the save.
                                Negocio.Clases.Operatoria.ActualizarEstadoReproductivoBovino(bovino);

                                EventoTacto evb = cmd.Tactos
                                .Include(s => s.Animal.Establecimiento)
                                .Include(b => b.Animal.CambiosLote)
                                .Where(b => b.TactoId == entidadPrincipal.TactoId).First();
                            }
                            catch (DbEntityValidationException ev)
                            {
                                foreach (var eve in ev.EntityValidationErrors)
                                {

                                    foreach (var ve in eve.ValidationErrors)
                                    {
                                        string s = ve.ErrorMessage;
                                    }
                                }
                                // Only DbEntityValidationException is caught at this level. It
                                // rolls back every row added in this call and returns false; other
                                // exceptions pass to the outer catch.
                                transaction.Rollback();
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // guardado becomes false only here, when Validar rejects the input. The
                    // successful path leaves it true.
                    guardado = false;
                }
                return guardado;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
