/*
 * Handles change detection, validation and deletion for the calving load control. HayCambios gets
 * the form's values from ObtenerVM. In create mode it checks them against empty defaults, and in
 * modify mode against the loaded entidadPrincipal. For the action, rejection and bull lookups it
 * calls helper methods that read the editors directly. ModificarEntidad chains Validar,
 * EliminarEntidad and GuardarEntidad, so a modification is a deletion followed by a fresh save.
 * EliminarEntidad deletes inside one context and transaction, then refreshes the animal's derived
 * state and clears entidadPrincipal.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using Negocio;
using Negocio.Clases;
using CDatos.DataModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Resources;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Returns false when ObtenerVM gives null. For any verb other than Crear or Modificar, no
        /// case matches and the result stays false.
        /// </summary>
        public bool HayCambios()
        {
            bool hayCambios = false;
            var evento = ObtenerVM();
            if (evento == null)
                return false;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    // With no stored record, any filled field counts as a change. Nullable fields
                    // count once non-null, the scale and tape flags only when true, and RechazoId
                    // only when above zero. The same group repeats for calves one to five.
                    // Example: a form where only SexoCria2 is set returns true.
                    if ((evento.Fecha != null) //fecha inicialmente carga hoy
                        || (evento.ResponsableId != null)
                        || (evento.Notas != null)
                        || (evento.TipoId != null)
                        || (evento.CondicionCorporal != null)
                        || (evento.RechazoId > 0) //si indefinido 0
                        || (evento.AccionId != null)
                        || (evento.ProfilaxisId != null)
                        || (evento.DesparacitadoId != null)
                        || (evento.SuplementoId != null)
                        || (evento.EstadoCria1Id != null)
                        || (evento.SexoCria1 != null)
                        || (evento.RPCria1 != null) || (evento.TrazabilidadCria1 != null) || (evento.IdentificadorElectronicoCria1 != null)
                        || (evento.PesoCria1 != null) || (evento.BalanzaCria1==true) || (evento.CintaCria1==true)
                        || (evento.RazaCria1Id != null)
                        || (evento.TamanioIdCria1 != null) || (evento.NotasCria1 != null)
                        || (evento.CalostradoCria1Id != null)
                        || (evento.EstadoCria2Id != null)
                           || (evento.SexoCria2 != null)
                           || (evento.RPCria2 != null) || (evento.TrazabilidadCria2 != null) || (evento.IdentificadorElectronicoCria2 != null)
                           || (evento.PesoCria2 != null) || (evento.BalanzaCria2 == true) || (evento.CintaCria2 == true)
                           || (evento.RazaCria2Id != null)
                           || (evento.TamanioIdCria2 != null) || (evento.NotasCria2 != null)
                           || (evento.CalostradoCria2Id != null)
                           || (evento.EstadoCria3Id != null)
                           || (evento.SexoCria3 != null)
                           || (evento.RPCria3 != null) || (evento.TrazabilidadCria3 != null) || (evento.IdentificadorElectronicoCria3 != null)
                           || (evento.PesoCria3 != null) || (evento.BalanzaCria3 == true) || (evento.CintaCria3 == true)
                           || (evento.RazaCria3Id != null)
                           || (evento.TamanioIdCria3 != null) || (evento.NotasCria3 != null)
                           || (evento.CalostradoCria3Id != null)
                           || (evento.EstadoCria4Id != null)
                           || (evento.SexoCria4 != null)
                           || (evento.RPCria4 != null) || (evento.TrazabilidadCria4 != null) || (evento.IdentificadorElectronicoCria4 != null)
                           || (evento.PesoCria4 != null) || (evento.BalanzaCria4 == true) || (evento.CintaCria4 == true)
                           || (evento.RazaCria4Id != null)
                           || (evento.TamanioIdCria4 != null) || (evento.NotasCria4 != null)
                           || (evento.CalostradoCria4Id != null)
                           || (evento.EstadoCria5Id != null)
                           || (evento.SexoCria5 != null)
                           || (evento.RPCria5 != null) || (evento.TrazabilidadCria5 != null) || (evento.IdentificadorElectronicoCria5 != null)
                           || (evento.PesoCria5 != null) || (evento.BalanzaCria5 == true) || (evento.CintaCria5 == true)
                           || (evento.RazaCria5Id != null)
                           || (evento.TamanioIdCria5 != null) || (evento.NotasCria5 != null)
                           || (evento.CalostradoCria5Id != null)
                          )
                    {
                        hayCambios = true;
                    }
                    break;
                case Verbo.Modificar:
                    // Each view-model value is compared to the loaded record, and the first
                    // difference short-circuits the rest. Several names differ between the two
                    // sides: Observaciones against Notas, TipoPartoId against TipoId,
                    // EstadoCriaCriaN against EstadoCriaNId, TamanioCriaNId against
                    // TamanioIdCriaN. entidadPrincipal must be loaded here, and EliminarEntidad
                    // sets it to null.
                    if ((entidadPrincipal.Fecha != evento.Fecha)
                        || (entidadPrincipal.ResponsableId != evento.ResponsableId)
                        || (entidadPrincipal.Observaciones != evento.Notas)
                        || (entidadPrincipal.TipoPartoId != evento.TipoId)
                        || HayCambioEnAcciones() 
                        || HayCambioEnRechazo()
                        || (entidadPrincipal.ServicioId != evento.ServicioId)
                        || HayCambioEnToro()
                        || (entidadPrincipal.CondicionCorporal != evento.CondicionCorporal)
                        || (entidadPrincipal.ProfilaxisId != evento.ProfilaxisId)
                        || (entidadPrincipal.SuplementoId != evento.SuplementoId)
                        || (entidadPrincipal.DesparacitadoId != evento.DesparacitadoId)

                        || (entidadPrincipal.EstadoCriaCria1 != evento.EstadoCria1Id)
                        || (entidadPrincipal.SexoCria1 != evento.SexoCria1)
                        || (entidadPrincipal.RPCria1 != evento.RPCria1) || (entidadPrincipal.TrazabilidadCria1 != evento.TrazabilidadCria1) || (entidadPrincipal.IdentificadorElectronicoCria1 != evento.IdentificadorElectronicoCria1)
                        || (entidadPrincipal.PesoCria1 != evento.PesoCria1) || (entidadPrincipal.BalanzaCria1 != evento.BalanzaCria1) || (entidadPrincipal.CintaCria1 != evento.CintaCria1)
                        || (entidadPrincipal.RazaCria1Id != evento.RazaCria1Id)
                        || (entidadPrincipal.TamanioCria1Id != evento.TamanioIdCria1) || (entidadPrincipal.NotasCria1 != evento.NotasCria1)
                        || (entidadPrincipal.CalostradoCria1Id != evento.CalostradoCria1Id)

                        || (entidadPrincipal.EstadoCriaCria2 != evento.EstadoCria2Id)
                        || (entidadPrincipal.SexoCria2 != evento.SexoCria2)
                        || (entidadPrincipal.RPCria2 != evento.RPCria2) || (entidadPrincipal.TrazabilidadCria2 != evento.TrazabilidadCria2) || (entidadPrincipal.IdentificadorElectronicoCria2 != evento.IdentificadorElectronicoCria2)
                        || (entidadPrincipal.PesoCria2 != evento.PesoCria2) || (entidadPrincipal.BalanzaCria2 != evento.BalanzaCria2) || (entidadPrincipal.CintaCria2 != evento.CintaCria2)
                        || (entidadPrincipal.RazaCria2Id != evento.RazaCria2Id)
                        || (entidadPrincipal.TamanioCria2Id != evento.TamanioIdCria2) || (entidadPrincipal.NotasCria2 != evento.NotasCria2)
                        || (entidadPrincipal.CalostradoCria2Id != evento.CalostradoCria2Id)

                        || (entidadPrincipal.EstadoCriaCria3 != evento.EstadoCria3Id)
                        || (entidadPrincipal.SexoCria3 != evento.SexoCria3)
                        || (entidadPrincipal.RPCria3 != evento.RPCria3) || (entidadPrincipal.TrazabilidadCria3 != evento.TrazabilidadCria3) || (entidadPrincipal.IdentificadorElectronicoCria3 != evento.IdentificadorElectronicoCria3)
                        || (entidadPrincipal.PesoCria3 != evento.PesoCria3) || (entidadPrincipal.BalanzaCria3 != evento.BalanzaCria3) || (entidadPrincipal.CintaCria3 != evento.CintaCria3)
                        || (entidadPrincipal.RazaCria3Id != evento.RazaCria3Id)
                        || (entidadPrincipal.TamanioCria3Id != evento.TamanioIdCria3) || (entidadPrincipal.NotasCria3 != evento.NotasCria3)
                        || (entidadPrincipal.CalostradoCria3Id != evento.CalostradoCria3Id)

                        || (entidadPrincipal.EstadoCriaCria4 != evento.EstadoCria4Id)
                        || (entidadPrincipal.SexoCria4 != evento.SexoCria4)
                        || (entidadPrincipal.RPCria4 != evento.RPCria4) || (entidadPrincipal.TrazabilidadCria4 != evento.TrazabilidadCria4) || (entidadPrincipal.IdentificadorElectronicoCria4 != evento.IdentificadorElectronicoCria4)
                        || (entidadPrincipal.PesoCria4 != evento.PesoCria4) || (entidadPrincipal.BalanzaCria4 != evento.BalanzaCria4) || (entidadPrincipal.CintaCria4 != evento.CintaCria4)
                        || (entidadPrincipal.RazaCria4Id != evento.RazaCria4Id)
                        || (entidadPrincipal.TamanioCria4Id != evento.TamanioIdCria4) || (entidadPrincipal.NotasCria4 != evento.NotasCria4)
                        || (entidadPrincipal.CalostradoCria4Id != evento.CalostradoCria4Id)

                        || (entidadPrincipal.EstadoCriaCria5 != evento.EstadoCria5Id)
                        || (entidadPrincipal.SexoCria5 != evento.SexoCria5)
                        || (entidadPrincipal.RPCria5 != evento.RPCria5) || (entidadPrincipal.TrazabilidadCria5 != evento.TrazabilidadCria5) || (entidadPrincipal.IdentificadorElectronicoCria5 != evento.IdentificadorElectronicoCria5)
                        || (entidadPrincipal.PesoCria5 != evento.PesoCria5) || (entidadPrincipal.BalanzaCria5 != evento.BalanzaCria5) || (entidadPrincipal.CintaCria5 != evento.CintaCria5)
                        || (entidadPrincipal.RazaCria5Id != evento.RazaCria5Id)
                        || (entidadPrincipal.TamanioCria5Id != evento.TamanioIdCria5) || (entidadPrincipal.NotasCria5 != evento.NotasCria5)
                        || (entidadPrincipal.CalostradoCria5Id != evento.CalostradoCria5Id)
                        )
                    {
                        hayCambios = true;
                    }
                    break;
            }
            return hayCambios;
        }
        /// <summary>
        /// Counts a change only when the stored record has a service, the bull editor has a value,
        /// and the service's ToroId differs from that value parsed as an int. Example: ToroId 7
        /// with editor value 9 gives true. If the service or the editor value is null, the result
        /// is false.
        /// </summary>
        public bool HayCambioEnToro()
        {
            var hayCambios = false;

            if (entidadPrincipal.Servicio != null && sleToro.EditValue != null && entidadPrincipal.Servicio.ToroId != Int32.Parse(sleToro.EditValue.ToString()))
                hayCambios = true;

            return hayCambios;
        }

        /// <summary>
        /// There are three cases. The stored id is null but the editor has a value; the stored id
        /// is set but the editor is empty; or both are present and the stored action's AccionId
        /// differs from the parsed editor value. The third branch is reached only with a non-null
        /// stored id after the second failed, so EditValue is non-null when parsed. Example: stored
        /// AccionId 3, editor 5 gives true.
        /// </summary>
        public bool HayCambioEnAcciones()
        {
            var hayCambios = false;
            if (entidadPrincipal.AccionASeguirId == null && sleAccion.EditValue != null)
                hayCambios = true;
            else if (entidadPrincipal.AccionASeguirId != null && sleAccion.EditValue == null)
                hayCambios = true;
            else if (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguir != null &&
                     entidadPrincipal.AccionASeguir.AccionId != Int32.Parse(sleAccion.EditValue.ToString()))
                hayCambios = true;
            return hayCambios;
        }
        /// <summary>
        /// Same three-case comparison as HayCambioEnAcciones, applied to AccionRechazoId and the
        /// rejection editor. Both null gives false.
        /// </summary>
        public bool HayCambioEnRechazo()
        {
            var hayCambios = false;
            if (entidadPrincipal.AccionRechazoId == null && sleRechazo.EditValue != null)
                hayCambios = true;
            else if (entidadPrincipal.AccionRechazoId != null && sleRechazo.EditValue == null)
                hayCambios = true;
            else if (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazo != null &&
                     entidadPrincipal.AccionRechazo.RechazoId != Int32.Parse(sleRechazo.EditValue.ToString()))
                hayCambios = true;
            return hayCambios;
        }

        /// <summary>
        /// The checks short-circuit, so HayColision runs only after required and validity checks
        /// pass. On any failure one resource message covering all three causes is shown and false
        /// is returned.
        /// </summary>
        public bool Validar()
        {
            if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                return true;
            else
            {
                // The property is set on the XtraMessageBox type, so it stays in effect for later
                // message boxes as well.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DefaultBoolean.True);
                return false;
            }
        }

        /// <summary>
        /// Like the other load controls, a change replaces the calving: once the controls pass
        /// Validar, the stored record is deleted and a new one is saved from the controls.
        /// </summary>
        public bool ModificarEntidad()
        {
            // Validation runs before anything is deleted, so an invalid form leaves the stored
            // record in place. A failed deletion stops before saving. A false from GuardarEntidad
            // comes after the deletion has already been committed.
            if (!Validar()) return false;
            if (!EliminarEntidad()) return false;
            return GuardarEntidad();
        }

        /// <summary>
        /// Returns true also when no calving with the current PartoId exists; the animal updates
        /// still run and entidadPrincipal is still cleared. The outer catch turns failures outside
        /// the inner block, such as creating the context or starting the transaction, into false.
        /// </summary>
        public bool EliminarEntidad()
        {
            try
            {
                var resultado = true;

                // Label for the trace line: the first non-null of RP, Trazabilidad and
                // IdentificadorElectronico, or empty when there is no bovino.
                var resumenStr = string.Empty;
                if (bovino != null)
                    resumenStr = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;


                // The context and its transaction are disposed by the using blocks even when an
                // exception escapes.
                using (var contexto = ConexionActual.CrearDbContext())
                {
                    using (var transaction = contexto.Database.BeginTransaction())
                    {
                        try
                        {

                            // The record is read again by PartoId in this context, so the later
                            // Remove acts on an entity this context tracks.
                            var entidad = contexto.Partos.Where(mr => mr.PartoId == entidadPrincipal.PartoId)
                                .FirstOrDefault();

                            if (entidad != null)
                            {
                                // Runs before the log is built and the record removed, while
                                // entidadPrincipal still holds the calving.
                                BorrarCriasSinEventos();
                               

                                string cuerpoCarga = null;
                                // Load text is built only for a positive CargaId; otherwise
                                // CuerpoCarga stays null.
                                if (entidad.CargaId != null && entidad.CargaId > 0)
                                    cuerpoCarga = CargaEventos.ArmarStringCarga((Int32)entidad.CargaId);


                                // The deletion log keeps text built from the load and the event,
                                // with the deletion time and animal id. It is saved inside the
                                // transaction, so a failure before Commit rolls it back too.
                                var log = new LogBorradoEvento();
                                log.CuerpoCarga = cuerpoCarga;
                                log.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoParto(bovino, entidadPrincipal.PartoId);
                                log.FechaBorrado = DateTime.Now;
                                log.NombreEvento = "Parto";
                                log.AnimalId = entidadPrincipal.AnimalId;

                                contexto.LogBorradoEventos.Add(log);
                                contexto.SaveChanges();

                                // Error-log entries tied to this calving are matched by event id
                                // and the event name "Parto", then removed in the same
                                // transaction.
                                var log1 = contexto.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.PartoId && c.NombreEventoPrincipal == "Parto").ToList();
                                if (log1 != null)
                                {
                                    contexto.LogErroresEventos.RemoveRange(log1);
                                    contexto.SaveChanges();
                                }

                                // References are cleared on the tracked entity before Remove, and
                                // saved by the SaveChanges call that follows.
                                Operatoria.LimpiarReferenciasParto(entidad);

                                contexto.Partos.Remove(entidad);

                                contexto.SaveChanges();
                                // The deletion log, error-log cleanup and calving removal become
                                // permanent together here. The lactation removal below is saved
                                // after this commit.
                                transaction.Commit();

                                Trace.TraceInformation("Parto Borrado... Animal(" + resumenStr + " /Fecha " + entidadPrincipal.Fecha + ")" + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                // A linked lactation is removed only when LactanciaId is positive.
                                // The query reads the EntidadPrincipal property, while the check
                                // reads the entidadPrincipal field.
                                if (entidadPrincipal.LactanciaId > 0)
                                {
                                    var entidadLac = contexto.Lactancias
                                .Where(c => c.LactanciaId == EntidadPrincipal.LactanciaId)
                                .FirstOrDefault();
                                    if (entidadLac != null)
                                    {
                                        contexto.Lactancias.Remove(entidadLac);
                                        contexto.SaveChanges();
                                    }
                                }
                            }
                            // These run whether or not a calving was found, recomputing the
                            // animal's reproductive state, animal type and NN condition from
                            // whatever records remain.
                            Operatoria.ActualizarEstadoReproductivoBovino(bovino);
                            Operatoria.ActualizarTipoAnimalBovino(bovino);
                            Operatoria.ActualizarCondicionNNBovino(bovino);


                            // encontrar fecha fin lactacion anterior  y modificarla
                            Operatoria.ActualizarFechaFinLactanciaAnterior(bovino, entidadPrincipal.Fecha);

                            // After this, HayCambios in modify mode and the three helper checks
                            // need a record loaded again. In ModificarEntidad, GuardarEntidad runs
                            // after this point.
                            entidadPrincipal = null;

                        }
                        catch (Exception)
                        {
                            // Any exception in the inner block rolls back and reports false; the
                            // exception itself is discarded.
                            transaction.Rollback();
                            resultado = false;
                        }
                    }
                }
                // True unless the inner catch ran.
                return resultado;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
