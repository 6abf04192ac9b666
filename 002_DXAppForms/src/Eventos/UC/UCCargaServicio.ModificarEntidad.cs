/*
 * Saves the edits made to one service record in this control. The lookup editors are read into a
 * view model, which is copied onto the loaded service entity. Then, inside one database
 * transaction, the follow-up action and the rejection linked to the service are brought in line
 * with the editors before the service itself is saved. ModificarEntidad calls
 * TransferirDatosDeVMAEntidad, which calls ObtenerVM, so the entity changes before Validar runs.
 * The Delete-key handlers clear a lookup, and ObtenerVM then reads that lookup as empty.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaServicio : DevExpress.XtraEditors.XtraUserControl
    {
        #region Métodos
        /// <summary>
        /// Saves the edited service and keeps its linked follow-up action and rejection in step,
        /// all inside one database transaction. It returns false when Validar fails or any
        /// exception escapes. An exception inside the transaction is rolled back and the method
        /// returns false.
        /// </summary>
        public bool ModificarEntidad()
        {
            try
            {
                bool ok = true;
                string cuerpoCarga = null;
                string cuerpoEHistorico = "";

                // The entity is overwritten before validation and before any database work, so
                // entidadPrincipal keeps the form values even when this method later returns
                // false.
                TransferirDatosDeVMAEntidad();

                // Label for the trace line written after commit. The first non-null of RP,
                // Trazabilidad and IdentificadorElectronico is used, so an animal with no RP but
                // with a Trazabilidad is shown by that value. Without an animal the label stays
                // empty.
                if (bovino != null)
                    cuerpoEHistorico = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                using (Model db = ConexionActual.CrearDbContext())
                {
                    // When validation fails, no transaction is opened, nothing is saved and ok
                    // becomes false.
                    if (Validar())
                    {
                        // Every SaveChanges below runs inside this transaction, so a failure at
                        // any step rolls back the earlier inserts, deletes and log rows together.
                        using (var dbCtxTran = db.Database.BeginTransaction())
                        {
                            try
                            {

                                #region Manejo Carga 
                                // The load text is built once and reused by both deletion logs
                                // below. A CargaId that is null or not positive leaves it null.
                                if (entidadPrincipal.CargaId != null && entidadPrincipal.CargaId > 0)
                                    cuerpoCarga = CargaEventos.ArmarStringCarga(entidadPrincipal.CargaId.Value);
                                else
                                    cuerpoCarga = null;
                                #endregion

                                #region Manejo Accion
                                // First case, removal. The service has a linked action and the
                                // lookup is empty or holds the "-1" choice. For example,
                                // AccionASeguirId 15 with the lookup cleared by Delete lands here.
                                if (entidadPrincipal.AccionASeguirId > 0 && (sleAccion.EditValue == null || sleAccion.EditValue.ToString() == "-1"))//si Accion es no y tiene accion la borro
                                {
                                    // The key is copied before the link is cleared, because it is
                                    // needed both for the lookup and for the deletion log.
                                    int Id = entidadPrincipal.AccionASeguirId.Value;
                                    entidadPrincipal.AccionASeguir = null;
                                    entidadPrincipal.AccionASeguirId = null;
                                    // The service is saved without the link before the action row
                                    // is removed, so the service no longer points at a row that is
                                    // about to disappear.
                                    db.Servicios.Attach(entidadPrincipal);
                                    db.Entry(entidadPrincipal).State = EntityState.Modified;
                                    db.SaveChanges();
                                    var accion = db.AccionesASeguir.Where(c => c.AccionASeguirId == Id).FirstOrDefault();

                                    if (accion != null)
                                    {
                                        #region Guardar Log de Acción que se afecto a carga masiva con ID
                                        // The deletion log is written before the Remove, while the
                                        // action's data can still be described from the animal and
                                        // the captured Id.
                                        var logborrado = new LogBorradoEvento();
                                        logborrado.CuerpoCarga = cuerpoCarga;
                                        if (bovino != null)
                                            logborrado.CuerpoEvento = CargaEventos.ArmarStringEventoAccion(bovino, Id);
                                        logborrado.FechaBorrado = DateTime.Now;
                                        logborrado.NombreEvento = "Accion a Seguir";
                                        logborrado.AnimalId = entidadPrincipal.AnimalId;
                                        db.LogBorradoEventos.Add(logborrado);
                                        db.SaveChanges();
                                        #endregion

                                        db.AccionesASeguir.Remove(accion);
                                        db.SaveChanges();

                                    }

                                }
                                else if ((entidadPrincipal.Fecha != fechaEntidad && entidadPrincipal.AccionASeguirId > 0) || (entidadPrincipal.AccionASeguirId > 0 && sleAccion.EditValue != null && entidadPrincipal.AccionASeguir.AccionId != int.Parse(sleAccion.EditValue.ToString()) && validaAccion == true)) // si se cambio la acción de la entidad
                                {
                                    var nuevaAccion = new EventoAccionASeguir();
                                    if (bovino != null)
                                        nuevaAccion.AnimalId = entidadPrincipal.AnimalId;     //<--- Consistencia
                                    // The existing key is reused so that ModificarAccion updates
                                    // the linked row instead of creating another one.
                                    nuevaAccion.AccionASeguirId = EntidadPrincipal.AccionASeguirId.Value;
                                    nuevaAccion.Fecha = entidadPrincipal.Fecha;
                                    nuevaAccion.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    nuevaAccion.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    nuevaAccion.ResponsableId = entidadPrincipal.ResponsableId;
                                    nuevaAccion.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    // The note carries the service date in the short date format
                                    // of the current culture.
                                    nuevaAccion.Observaciones = "Asociado a Carga de Servicio " + entidadPrincipal.Fecha.ToShortDateString();     //<--- Consistencia
                                    nuevaAccion.UsuarioId = entidadPrincipal.UsuarioId;

                                    Operatoria.ModificarAccion(nuevaAccion);
                                }
                                else
                                {
                                    // Third case, creation. There is no link yet, a real action is
                                    // chosen and it passed validation. The new row is saved first
                                    // so that its generated key can be copied onto the service
                                    // before the final save.
                                    if (entidadPrincipal.AccionASeguirId == null && sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion == true)
                                    {
                                        #region Editar accion a Seguir Asociada a Carga Masiva

                                        var editaraccion = new EventoAccionASeguir();
                                        if (bovino != null)
                                            editaraccion.AnimalId = entidadPrincipal.AnimalId;     //<--- Consistencia
                                        editaraccion.Fecha = entidadPrincipal.Fecha;
                                        editaraccion.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                        editaraccion.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                        editaraccion.ResponsableId = entidadPrincipal.ResponsableId;
                                        editaraccion.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                        editaraccion.Observaciones = "Asociado a carga de Servicio " + entidadPrincipal.Fecha.ToShortDateString();     //<--- Consistencia
                                        editaraccion.UsuarioId = entidadPrincipal.UsuarioId;
                                        db.AccionesASeguir.Add(editaraccion);
                                        db.SaveChanges();
                                        entidadPrincipal.AccionASeguirId = editaraccion.AccionASeguirId;
                                        #endregion
                                    }
                                    else
                                    {
                                        #region Log Error Accion
                                        // Reached when no branch changed anything. Only a failed
                                        // validaAccion writes a row, at NivelError 2. A lookup
                                        // that is simply empty with no link is silently ignored.
                                        if (!validaAccion)
                                        {
                                            var logError = new LogErroresEvento();
                                            logError.NombreEvento = "Accion a Seguir";
                                            logError.NombreEventoPrincipal = "Servicio";
                                            logError.EventoPrincipalId = entidadPrincipal.ServicioId;

                                            if (entidadPrincipal.CargaId != null)
                                                logError.CargaId = entidadPrincipal.CargaId;

                                            logError.Fecha = entidadPrincipal.Fecha;
                                            logError.CuerpoEvento = "Accion " + sleAccion.Text;
                                            logError.error = errorAccion + "/ Evento: Accion asociado a carga Servicio /" + entidadPrincipal.Fecha.ToString();
                                            logError.NivelError = 2;
                                            db.LogErroresEventos.Add(logError);
                                            db.SaveChanges();
                                        }
                                        #endregion
                                    }
                                }
                                #endregion

                                #region Manejo Rechazo
                                // The rejection goes through the same three cases as the action.
                                // The lookup is compared on RechazoId, and the check uses
                                // validaRechazo.
                                if (entidadPrincipal.AccionRechazoId > 0 && (sleRechazo.EditValue == null || sleRechazo.EditValue.ToString() == "-1"))//si rechazo es no y tiene rechazo lo borro
                                {
                                    // The key is captured before the link is cleared, and the
                                    // service is saved before the rejection row is removed, the
                                    // same order as in the action block.
                                    int Id = entidadPrincipal.AccionRechazoId.Value;
                                    entidadPrincipal.AccionRechazo = null;
                                    entidadPrincipal.AccionRechazoId = null;
                                    db.Servicios.Attach(entidadPrincipal);
                                    db.Entry(entidadPrincipal).State = EntityState.Modified;
                                    db.SaveChanges();
                                    var rechazo = db.AccionesRechazos.Where(c => c.AccionRechazoId == Id).FirstOrDefault();

                                    if (rechazo != null)
                                    {
                                        #region Guardar Log Rechazo que se afecto a carga masiva con ID
                                        var logborrado = new LogBorradoEvento();
                                        logborrado.CuerpoCarga = cuerpoCarga;

                                        if (bovino != null)
                                            logborrado.CuerpoEvento = CargaEventos.ArmarStringEventoRechazo(bovino, Id);
                                        logborrado.FechaBorrado = DateTime.Now;
                                        logborrado.NombreEvento = "Rechazo";
                                        logborrado.AnimalId = entidadPrincipal.AnimalId;
                                        db.LogBorradoEventos.Add(logborrado);
                                        db.SaveChanges();

                                        #endregion

                                        db.AccionesRechazos.Remove(rechazo);
                                        db.SaveChanges();
                                    }

                                }
                                else if ((entidadPrincipal.Fecha != fechaEntidad && entidadPrincipal.AccionRechazoId > 0) || (entidadPrincipal.AccionRechazoId > 0 && sleRechazo.EditValue != null && entidadPrincipal.AccionRechazo.RechazoId != int.Parse(sleRechazo.EditValue.ToString()) && validaRechazo == true)) // si se cambio el rechazo de la entidad
                                {
                                    var nuevoRechazo = new EventoAccionRechazo();
                                    if (bovino != null)
                                        nuevoRechazo.AnimalId = entidadPrincipal.AnimalId;     //<--- Consistencia
                                    // The current rejection key is reused so that ModificarRechazo
                                    // works on the row already linked to the service.
                                    nuevoRechazo.AccionRechazoId = EntidadPrincipal.AccionRechazoId.Value;
                                    nuevoRechazo.Fecha = entidadPrincipal.Fecha;
                                    nuevoRechazo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    nuevoRechazo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    nuevoRechazo.ResponsableId = entidadPrincipal.ResponsableId;
                                    nuevoRechazo.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    nuevoRechazo.Observaciones = "Asociado a Carga de Servicio " + entidadPrincipal.Fecha.ToShortDateString();     //<--- Consistencia
                                    nuevoRechazo.UsuarioId = entidadPrincipal.UsuarioId;

                                    Operatoria.ModificarRechazo(nuevoRechazo);
                                }
                                else
                                {
                                    if (entidadPrincipal.AccionRechazoId == null && sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo == true)
                                    {
                                        #region Editar Rechazo Asociado a Carga Masiva

                                        var editarRechazo = new EventoAccionRechazo();
                                        if (bovino != null)
                                            editarRechazo.AnimalId = entidadPrincipal.AnimalId;     //<--- Consistencia
                                        editarRechazo.Fecha = entidadPrincipal.Fecha;
                                        editarRechazo.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                        editarRechazo.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                        editarRechazo.ResponsableId = entidadPrincipal.ResponsableId;
                                        editarRechazo.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                        editarRechazo.Observaciones = "Asociado a carga de Servicio " + entidadPrincipal.Fecha.ToShortDateString();     //<--- Consistencia
                                        editarRechazo.UsuarioId = entidadPrincipal.UsuarioId;

                                        // After the insert the new row has its key.
                                        // MarcarAccionesRechazoAnteriores is given the saved row,
                                        // and the key is then copied onto the service.
                                        db.AccionesRechazos.Add(editarRechazo);
                                        db.SaveChanges();
                                        Operatoria.MarcarAccionesRechazoAnteriores(editarRechazo);
                                        entidadPrincipal.AccionRechazoId = editarRechazo.AccionRechazoId;
                                        #endregion
                                    }
                                    else
                                    {
                                        #region LOG Error Rechazo
                                        // The error log is written only when validaRechazo is
                                        // false. This log also records the AnimalId, and it copies
                                        // the CargaId when the Carga navigation is loaded.
                                        if (!validaRechazo)
                                        {
                                            var logError = new LogErroresEvento();
                                            logError.NombreEvento = "Rechazo";
                                            logError.NombreEventoPrincipal = "Servicio";
                                            logError.EventoPrincipalId = entidadPrincipal.ServicioId;

                                            if (entidadPrincipal.Carga != null)
                                                logError.CargaId = entidadPrincipal.CargaId;

                                            logError.AnimalId = entidadPrincipal.AnimalId;
                                            logError.Fecha = entidadPrincipal.Fecha;
                                            logError.CuerpoEvento = "CUT " + sleRechazo.Text;
                                            logError.error = errorRechazo + "/ Evento: CUT asociado a carga Servicio /" + entidadPrincipal.Fecha.ToString();
                                            logError.NivelError = 2;
                                            db.LogErroresEventos.Add(logError);
                                            db.SaveChanges();
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                                // These navigation properties are cleared so that Attach tracks
                                // only the service and its foreign-key ids. The ResponsableId,
                                // MedicamentoId, ToroId and TipoSemenId set from the form are what
                                // get saved.
                                entidadPrincipal.Responsable = null;
                                entidadPrincipal.Medicamento = null;
                                entidadPrincipal.Toro = null;
                                entidadPrincipal.TipoSemen = null;
                                // The service may already be attached by a removal branch above.
                                // Marking it Modified writes every column of the edited entity in
                                // this final save.
                                db.Servicios.Attach(entidadPrincipal);
                                db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                                // After the commit the service and its linked rows are permanent.
                                // The marking calls that follow run on the same context outside
                                // the transaction.
                                dbCtxTran.Commit();
                                Trace.TraceInformation("Servicio Modificado... Animal(" + cuerpoEHistorico + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                #region Actualizo acciones pendientes y rechazos
                                // An AccionASeguirId set during the creation case above is picked
                                // up here too, so a newly created action is also passed to
                                // MarcarAccionesAnteriores.
                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    #region Accion
                                    var accion = db.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (accion != null)
                                        Operatoria.MarcarAccionesAnteriores(accion);
                                    #endregion Accion
                                }

                                // The rejection linked after the save is looked up again and
                                // handed to MarcarAccionesRechazoAnteriores.
                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    #region Rechazo
                                    var rechazo = db.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (rechazo != null)
                                        Operatoria.MarcarAccionesRechazoAnteriores(rechazo);
                                    #endregion Rechazo
                                }
                                else
                                {
                                    if (entidadPrincipal.AnimalId > 0)
                                    {
                                        var animal = db.Servicios.Include(s => s.Animal.Establecimiento).Include(b => b.Animal.CambiosLote).First(b => b.ServicioId == entidadPrincipal.ServicioId);
                                    }
                                }
                                #endregion
                                
                            }
                            catch (Exception)
                            {
                                // Rollback undoes every SaveChanges made in the transaction. The
                                // entity in memory still holds the form values and any link
                                // changes made above.
                                ok = false;
                                dbCtxTran.Rollback();
                            }
                        }
                    }
                    else
                    {
                        ok = false;
                    }

                }

                return ok;
            }
            catch (Exception)
            {
                // Any exception outside the transaction, such as a failed int.Parse in the form
                // transfer or a failure to open the context, is turned into false without being
                // logged.
                return false;
            }
        }
       
        /// <summary>
        /// Builds a VMUnico from the editors. A lookup whose value is null or empty becomes null,
        /// except Tipo, which defaults to 2, and Toro, which defaults to the unregistered-bull
        /// animal. A non-numeric lookup value makes int.Parse throw, and the exception reaches the
        /// caller.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();

            // Only the date part is kept, so any time chosen in the editor is dropped.
            vm.Fecha = deFecha.DateTime.Date;

            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            else
                vm.ResponsableId = null;


            if (sleAtributo.EditValue != null && sleAtributo.EditValue.ToString() != "")
                vm.AtributoServicioId = int.Parse(sleAtributo.EditValue.ToString());
            else
                vm.AtributoServicioId = null;

            // Only null or empty text becomes null. Text made only of spaces passes the check and
            // is trimmed to an empty string.
            vm.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();

            if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                vm.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
            else
                vm.MedicamentoId = null;

            // An empty spin editor gives null rather than zero.
            vm.CondicionCorporal = seCondicionCorporal.EditValue != null ? (double?)seCondicionCorporal.Value : null;



            if (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
                vm.TipoServicioId = int.Parse(sleTipo.EditValue.ToString());
            else
                vm.TipoServicioId = 2;

            // The "-1" choice parses to -1 here. ModificarEntidad reads the editor directly and
            // treats "-1" as no action.
            if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                vm.AccionId = int.Parse(sleAccion.EditValue.ToString());
            else
                vm.AccionId = null;


            if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                vm.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
            else
                vm.RechazoId = null;

            if (sleToro.EditValue != null && sleToro.EditValue.ToString() != "")
                vm.ToroId = int.Parse(sleToro.EditValue.ToString());
            else
                vm.ToroId = RepositorioParametros.ToroNoRegistrado.AnimalId;

            if (sleTipoSemen.EditValue != null && sleTipoSemen.EditValue.ToString() != "")
                vm.TipoSemenId = int.Parse(sleTipoSemen.EditValue.ToString());
            else
                vm.TipoSemenId = null;



            // The service id is filled only in edit mode, so a new record keeps the view model's
            // default.
            if (IdEntidadPrincipal != null) // estoy en modo edición
            {
                vm.ServicioId = idEntidadPrincipal.Value;
            }

            return vm;
        }

        /// <summary>
        /// Copies the view model onto entidadPrincipal. Responsable, Medicamento, TipoSemen and
        /// Atributo are overwritten only when a value was chosen, so clearing those lookups keeps
        /// the previous value. Notes, hour, bull, type and body condition are always overwritten.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            var vm = ObtenerVM();

            entidadPrincipal.Fecha = vm.Fecha.Value;
            // The update stamp is the moment of the transfer, not the moment of the save.
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            if (vm.ResponsableId != null)
                entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Observaciones = vm.Notas;

            if (vm.MedicamentoId != null)
                entidadPrincipal.MedicamentoId = vm.MedicamentoId;

            if (vm.TipoSemenId != null)
                entidadPrincipal.TipoSemenId = vm.TipoSemenId;

            if (vm.AtributoServicioId != null)
                entidadPrincipal.AtributoId = vm.AtributoServicioId;

            
            entidadPrincipal.HoraInseminacion = vm.Hora;
            EntidadPrincipal.ToroId = vm.ToroId;
            EntidadPrincipal.TipoServicioId = vm.TipoServicioId;

            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
           

            // AnimalId and EstablecimientoId are set only when an animal is loaded. Otherwise the
            // entity keeps its existing values.
            if (bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;

                // Picks the last establishment change strictly before the service date, in the
                // collection's own order. Example: changes on 1 March and 1 June and a service on
                // 15 April give the 1 March destination. A change on the service day itself is not
                // counted.
                var cambioEstablecimiento = bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);

                if (cambioEstablecimiento != null)
                    entidadPrincipal.EstablecimientoId = cambioEstablecimiento.EstablecimientoDestinoId;
                else
                    entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            }

            // The lactation link is always cleared, and the current user becomes the owner of the
            // edit.
            entidadPrincipal.LactanciaId = null;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            if (IdEntidadPrincipal != null) // estoy en modo edición
            {
                entidadPrincipal.ServicioId = IdEntidadPrincipal.Value;
            }

            // A CargaId of zero or less stores no load at all.
            if (CargaId > 0)
                entidadPrincipal.CargaId = CargaId;
            else
                entidadPrincipal.CargaId = null;
        }



        #endregion

        

        /// <summary>
        /// Delete closes the popup and clears the responsible. TransferirDatosDeVMAEntidad then
        /// keeps the responsible already stored on the entity.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit ed = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                ed.ClosePopup();

                ed.EditValue = null;
            }

        }

        /// <summary>
        /// Delete clears the medication lookup. Because the transfer skips a null MedicamentoId,
        /// the saved service keeps its previous medication.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit ed = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                ed.ClosePopup();

                ed.EditValue = null;
            }

        }  private void sleAtributo_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete clears the attribute lookup. A null AtributoServicioId is not copied, so the
            // stored attribute stays.
            SearchLookUpEdit ed = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                ed.ClosePopup();

                ed.EditValue = null;
            }

        }
        /// <summary>
        /// Delete clears the action lookup. If the service already has an action, ModificarEntidad
        /// then takes its removal case and deletes the linked action.
        /// </summary>
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            // The sender is expected to be a SearchLookUpEdit. Any other sender leaves ed null.
            SearchLookUpEdit ed = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                ed.ClosePopup();

                ed.EditValue = null;
            }

        }

        /// <summary>
        /// Delete clears the type lookup, which ObtenerVM then saves as type 2.
        /// </summary>
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit ed = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                ed.ClosePopup();

                ed.EditValue = null;
            }

        }
        /// <summary>
        /// Delete clears the rejection lookup. If a rejection is linked, ModificarEntidad removes
        /// it and logs the deletion.
        /// </summary>
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit ed = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                ed.ClosePopup();

                ed.EditValue = null;
            }

        }

        /// <summary>
        /// Delete clears the bull lookup, which ObtenerVM replaces with the unregistered-bull id on
        /// the next save.
        /// </summary>
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit ed = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                ed.ClosePopup();

                ed.EditValue = null;
            }

        }
    }
}
