/*
 * Checks, change-tracks and deletes a prophylaxis event recorded for one animal on this form.
 * Validar runs three checks in order and stops at the first failure: required fields, value checks
 * (EstanTodosLosDatosValidos), then a date-collision check. The value checks reset the
 * validaLoteo/validaAccion/validaRechazo flags and their error texts on every run, then fill them
 * in. Lot, action and rejection problems are shown as warnings and recorded in those flags without
 * making the method return false. HayCambios compares the view model with entidadPrincipal through
 * the three HayCambioEn helpers, and EliminarEntidad deletes the event and its linked records
 * inside one database transaction.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DXApp.Properties;
using Negocio;
using Negocio.Clases;
using Validaciones = Negocio.Clases.Validaciones;

#endregion

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaProfilaxis : XtraUserControl
    {
        #region Validaciones

        /// <summary>
        /// Only date and body-condition failures make this return false. When several checks fail
        /// on the same editor, each later SetError replaces the earlier message, so the editor
        /// shows the last failure and errorLoteo, errorAccion or errorRechazo holds that same text.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            // Every (DateTime)vM.Fecha cast below needs Fecha to hold a value; Validar runs the
            // required-data check before this method.
            var vM = (VMUnico)ObtenerVM();

            var valido = true;

            // Clears warnings left by a previous run so that only problems found in this run are
            // shown.
            dxErrorProvider.SetError(sleLote, "");
            dxErrorProvider.SetError(seCondicionCorporal, "");
            dxErrorProvider.SetError(sleAccion, "");
            dxErrorProvider.SetError(sleRechazo, "");

            // -1 is what the Validaciones calls receive when entidadPrincipal has no linked lot
            // change, action or rejection, as in a new event.
            var loteActualId = -1;
            var accionActualSeguidaId = -1;
            var accionActualSeguidaAccionRechazoId = -1;
            // These flags and the error texts below are reset on every call, so they describe only
            // the latest validation.
            validaLoteo = true;
            validaAccion = true;
            validaRechazo = true;

            errorLoteo = null;
            errorAccion = null;
            errorRechazo = null;
            if (!Validaciones.ValidarFecha((DateTime)vM.Fecha))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                valido = false;
            }

            // With no animal loaded, every animal-dependent check below is skipped, including the
            // lot and action history checks.
            if (bovino != null)
            {
                if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, (DateTime)vM.Fecha))
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                    valido = false;
                }

                // The discard-date check runs only when EstadoAnimalId is 2 and the animal has at
                // least one discard record; -1 is passed as the event id.
                if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                {
                    if (!Validaciones.ValidarFechaEventoDescarte(bovino, (DateTime)vM.Fecha, -1))
                    {
                        dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                        valido = false;
                    }
                }
            }

            // A lot is selected. The event's existing CambioLoteId, if any, is passed as the
            // current id to the three history checks.
            if (sleLote.EditValue != null)
            {
                if (entidadPrincipal.CambioLoteId != null)
                    loteActualId = (int)entidadPrincipal.CambioLoteId;
                if (bovino != null)
                {
                    if (!Validaciones.ValidaColisiondeFechaEnLoteo(bovino, (DateTime)vM.Fecha, loteActualId))
                    {
                        // Subscribes the static icon event so the warning uses the custom icon
                        // from DXErrorProvider_GetErrorIcon.
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleLote, resxOwnL.GetString("ColisionFecha"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        validaLoteo = false;
                        errorLoteo = resxOwnL.GetString("ColisionFecha");
                    }

                    if (!Validaciones.ValidaLoteosPosteriores(bovino, (DateTime)vM.Fecha, loteActualId))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleLote, resxOwnL.GetString("LoteosPosteriores"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        validaLoteo = false;
                        errorLoteo = resxOwnL.GetString("LoteosPosteriores");
                    }
                    // int.Parse expects the selected value's text to be an integer id; any other
                    // text throws FormatException.
                    if (!Validaciones.ValidaLoteDestino(bovino, int.Parse(sleLote.EditValue.ToString()), loteActualId, (DateTime)vM.Fecha))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleLote, resxOwnL.GetString("AnimalEnLoteDestino"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        errorLoteo = resxOwnL.GetString("AnimalEnLoteDestino");
                        validaLoteo = false;
                    }

                }


            }

            else
            {
                // The lot was cleared on an event that has a linked lot change. This is accepted
                // only if that change matches the last entry in bovino.CambiosLote. LastOrDefault
                // follows the collection's order and does no date sorting.
                if (entidadPrincipal.CambioLoteId != null)
                {
                    if (bovino != null)
                    {
                        if (bovino.CambiosLote != null && bovino.CambiosLote.Count() > 0)
                        {
                            // cambio cannot be null here because Count() > 0 was checked just
                            // above.
                            var cambio = bovino.CambiosLote.LastOrDefault();

                            if (EntidadPrincipal.CambioLoteId != cambio.CambioLoteId)
                            {
                                DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                                dxErrorProvider.SetError(sleLote, "El cambio de lote no puede modificarse porque no es el último", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                                validaLoteo = false;
                                errorLoteo = "El cambio de lote no puede modificarse porque no es el último";

                            }


                        }
                    }


                }
            }


            // Body condition is checked only when a positive value is entered, so zero or an empty
            // field skips both bounds.
            if (seCondicionCorporal.EditValue != null && seCondicionCorporal.Value > 0)
            {
                if (!Validaciones.ValidarValorMinimoCC((double)vM.CondicionCorporal))
                {
                    // The message ends with the Valor of the establishment parameter whose
                    // Referencia is 6; First throws if no such parameter exists.
                    dxErrorProvider.SetError(seCondicionCorporal,
                        resxOwnD.GetString("ValidarMinimoCC") + " " +
                        RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 6).Valor + ".");
                    valido = false;
                }

                if (!Validaciones.ValidarValorMaximoCC((double)vM.CondicionCorporal))
                {
                    // Uses the parameter with Referencia 7. If both bounds fail, this message
                    // replaces the minimum one.
                    dxErrorProvider.SetError(seCondicionCorporal,
                        resxOwnD.GetString("ValidarMaximoCC") + " " +
                        RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor + ".");
                    valido = false;
                }
            }

            // Acción Actual
            if (sleAccion.EditValue != null)
            {
                // Same pattern as the lot block: the linked AccionASeguirId, if present, is passed
                // as the current id.
                if (entidadPrincipal.AccionASeguirId != null)
                    accionActualSeguidaId = (int)entidadPrincipal.AccionASeguirId;
                if (bovino != null)
                {
                    if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, (DateTime)vM.Fecha, accionActualSeguidaId))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("EventoEnFecha"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("EventoEnFecha");
                    }

                    if (!Validaciones.ValidaAccionesPosteriores(bovino, (DateTime)vM.Fecha, accionActualSeguidaId))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("AccionASeguirPosterior"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("AccionASeguirPosterior");
                    }
                }


            }

            // This block runs even when no action is selected, so clearing a stored action is
            // caught too. The new EventoAccionASeguir is replaced at once by the query result.
            EventoAccionASeguir accionobj = new EventoAccionASeguir();
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                accionobj = dbContext.AccionesASeguir.Where(e => e.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                // A warning is raised when the stored action has Estado 1, the state the message
                // calls executed, and the selection is cleared or changed to another AccionId.
                if (accionobj != null && accionobj.Estado == 1 && (sleAccion.EditValue == null || accionobj.AccionId != int.Parse(sleAccion.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, "La acción no se puede modificar porque su estado es ejecutada", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                    validaAccion = false;
                    errorAccion = "La acción no se puede modificar porque su estado es ejecutada";
                }
            }

            // Same pattern for the rejection action, passing AccionRechazoId as the current id.
            if (sleRechazo.EditValue != null)
            {
                if (entidadPrincipal.AccionRechazoId != null)
                    accionActualSeguidaAccionRechazoId = (int)entidadPrincipal.AccionRechazoId;
                if (bovino != null)
                {
                    if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, (DateTime)vM.Fecha, accionActualSeguidaAccionRechazoId))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("EventoEnFecha"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("EventoEnFecha");
                    }

                    if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, (DateTime)vM.Fecha, accionActualSeguidaAccionRechazoId))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("RechazoPosterior"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("RechazoPosterior");
                    }
                }
            }

            // Mirrors the action check: a stored rejection with Estado 1 cannot be cleared or
            // switched to another RechazoId.
            EventoAccionRechazo accionRechazoObj = new EventoAccionRechazo();
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                accionRechazoObj = dbContext.AccionesRechazos.Where(e => e.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                if (accionRechazoObj != null && accionRechazoObj.Estado == 1 && (sleRechazo.EditValue == null || accionRechazoObj.RechazoId != int.Parse(sleRechazo.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    // When bovino.Sexo is 2, the wording names CUT instead of the rejection
                    // action; both cases set validaRechazo to false.
                    if (bovino != null && bovino.Sexo == 2)
                    {
                        dxErrorProvider.SetError(sleRechazo, "La CUT no se puede modificar porque su estado es ejecutada", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        errorRechazo = "La CUT no se puede modificar porque su estado es ejecutada";
                    }
                    else
                    {
                        dxErrorProvider.SetError(sleRechazo, "La acción de Rechazo no se puede modificar porque su estado es ejecutada", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        errorRechazo = "La acción de Rechazo no se puede modificar porque su estado es ejecutada";
                    }

                    validaRechazo = false;

                }
            }


            // Lot, action and rejection warnings are left out of this value; callers read them
            // through the flags.
            return valido;
        }
        /// <summary>
        /// Only Warning-type errors get the warning_16x16 resource; errors of other types keep the
        /// provider's default icon.
        /// </summary>
        void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            System.Drawing.Image errorIcon = Resources.warning_16x16;
            if (e.ErrorType == DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning)
                e.ErrorIcon = errorIcon;
        }
        /// <summary>
        /// Valida que la carga que se intenta registrar o modificar no se esté pisando
        /// con la fecha de otro evento del animal.
        /// </summary>
        /// <returns></returns>
        private bool HayColision()
        {
            var hayColision = false;

            // Validar calls this only after the value checks pass, so clearing deFecha here does
            // not remove a message they set.
            this.dxErrorProvider.SetError(this.deFecha, "");

            var vM = (VMUnico)this.ObtenerVM();

            // vM.ProfilaxisId is passed together with the date. With no animal loaded, no
            // collision is reported.
            if (this.bovino != null)
                if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnProfilaxis(bovino, (DateTime)vM.Fecha, vM.ProfilaxisId))
                {

                    // This message comes from resxOwn, not resxOwnD like the other date messages.
                    this.dxErrorProvider.SetError(this.deFecha, resxOwn.GetString("ColisionFecha"));
                    hayColision = true;
                }

            return hayColision;
        }

        #endregion

        #region ABM

        public bool HayCambios()
        {
            // Returns false when no view model is available, and for any verb other than Crear or
            // Modificar.
            bool hayCambios = false;
            VMUnico vM = (VMUnico)ObtenerVM();
            if (vM != null)
            {
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        // In Crear, any filled field counts as a change. The lot is read from its
                        // editor, and RechazoId counts only when it is above zero.
                        if (vM.Fecha != null || vM.ResponsableId != null || vM.Notas != null || sleLote.EditValue != null || vM.MedicamentoId != null || vM.CondicionCorporal != null || vM.RechazoId > 0 || vM.AccionId != null)
                            hayCambios = true;
                        break;

                    case Verbo.Modificar:

                        // In Modificar, stored values are compared with the form. ||
                        // short-circuits, so the helper methods, which parse the editors' values,
                        // run only while earlier comparisons are equal.
                        if (entidadPrincipal.Fecha != vM.Fecha || entidadPrincipal.ResponsableId != vM.ResponsableId || entidadPrincipal.Observaciones != vM.Notas || HayCambioEnAcciones() || HayCambioEnRechazo() || entidadPrincipal.MedicamentoId != vM.MedicamentoId || entidadPrincipal.CondicionCorporal != vM.CondicionCorporal || HayCambioEnLoteo())
                            hayCambios = true;
                        break;
                }
                return hayCambios;

            }

            return false;
        }

        /// <summary>
        /// Example: stored CambioLoteId null and lot 5 selected gives true; stored 12 and the lot
        /// cleared gives true. With both set, LoteDestinoId is compared with the selected id. If
        /// the CambioLote navigation is not loaded, the result is no change.
        /// </summary>
        public bool HayCambioEnLoteo()
        {
            bool hayCambio = false;

            if (entidadPrincipal.CambioLoteId == null && sleLote.EditValue != null)
                hayCambio = true;
            else
            {
                if (sleLote.EditValue == null && entidadPrincipal.CambioLoteId != null)
                    hayCambio = true;
                else if (sleLote.EditValue != null)
                {
                    // CambioLoteId > 0 is false for null, so this guard also covers a missing
                    // link.
                    if (entidadPrincipal.CambioLoteId > 0 && entidadPrincipal.CambioLote != null && entidadPrincipal.CambioLote.LoteDestinoId != int.Parse(sleLote.EditValue.ToString()))
                        hayCambio = true;
                }
            }


            return hayCambio;
        }

        /// <summary>
        /// Same three cases as the lot check, comparing the linked AccionASeguir.AccionId with the
        /// selected action id.
        /// </summary>
        public bool HayCambioEnAcciones()
        {
            bool hayCambio = false;

            if (entidadPrincipal.AccionASeguirId == null && sleAccion.EditValue != null)
                hayCambio = true;
            else
            {
                if (entidadPrincipal.AccionASeguirId != null && sleAccion.EditValue == null)
                    hayCambio = true;
                else
                {
                    // This is also reached when both are null. AccionASeguirId > 0 is then false,
                    // so the && chain stops before int.Parse touches the empty editor.
                    if (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguir != null && entidadPrincipal.AccionASeguir.AccionId != int.Parse(sleAccion.EditValue.ToString()))
                        hayCambio = true;
                }

            }

            return hayCambio;
        }
        /// <summary>
        /// Same logic for the rejection, comparing AccionRechazo.RechazoId with the selected
        /// rejection id.
        /// </summary>
        public bool HayCambioEnRechazo()
        {
            bool hayCambio = false;

            if (entidadPrincipal.AccionRechazoId == null && sleRechazo.EditValue != null)
                hayCambio = true;
            else
            {
                if (entidadPrincipal.AccionRechazoId != null && sleRechazo.EditValue == null)
                    hayCambio = true;
                else
                {
                    if (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazo != null && entidadPrincipal.AccionRechazo.RechazoId != int.Parse(sleRechazo.EditValue.ToString()))
                        hayCambio = true;
                }
            }

            return hayCambio;
        }
        /// <summary>
        /// Ejecuta de manera orquestada la validacion de los datos requeridos
        /// y de los datos validos.
        /// </summary>
        /// <returns></returns>
        public bool Validar()
        {
            // The order matters. The value checks cast vM.Fecha and so depend on the required
            // check passing first, and HayColision clears deFecha and may only run once the value
            // checks pass.
            if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                return true;
            else
            {

                // Every kind of failure shows one combined message; the specific reasons are in
                // the error provider on each editor.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text,
               MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }
        }

        /// <summary>
        /// Elimina la entidad principal del formulario.
        /// </summary>
        /// <returns></returns>
        public bool EliminarEntidad()
        {
            bool eliminacionExitosa;
            string cuerpoCarga = null;
            try
            {
                eliminacionExitosa = true;

                cuerpoCarga = null;

                // One context and one transaction cover every SaveChanges below, so deleting the
                // event, its log rows and the lot change commit or roll back together.
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    using (var dbContextTransaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            string rpAnimal = "";
                            // The label falls back from RP to Trazabilidad to
                            // IdentificadorElectronico and is used only in the trace line after
                            // the commit.
                            if (bovino != null)
                                rpAnimal = bovino.RP != null ? bovino.RP : bovino.Trazabilidad != null ? bovino.Trazabilidad : bovino.IdentificadorElectronico;
                            // Reloads the event in this context so Remove works on an entity this
                            // context tracks, with related records included.
                            var entidadProfilaxis = dbContext.Profilaxis.Include(e => e.Responsable).Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Medicamento).Include(e => e.Usuario).Include(e => e.Carga)
                                  .Where(mr => mr.ProfilaxisId == entidadPrincipal.ProfilaxisId).FirstOrDefault();

                            //Borrado backup
                            if (entidadProfilaxis != null)
                            {
                                // The body of the linked Carga is captured only when CargaId is
                                // positive. It is stored on each deletion log row written here.
                                if (entidadProfilaxis.CargaId != null && entidadProfilaxis.CargaId > 0)
                                    cuerpoCarga = CargaEventos.ArmarStringCarga((int)entidadProfilaxis.CargaId);
                                else
                                    cuerpoCarga = null;


                                // The deletion log row is added before the event is removed.
                                // Because it is in the same transaction, a later failure rolls the
                                // log back as well.
                                LogBorradoEvento bajaEvento = new LogBorradoEvento();
                                bajaEvento.CuerpoCarga = cuerpoCarga;
                                if (bovino != null)
                                    bajaEvento.CuerpoEvento = CargaEventos.ArmarStringEventoProfilaxis(bovino, entidadPrincipal.ProfilaxisId);
                                bajaEvento.FechaBorrado = DateTime.Now;
                                bajaEvento.NombreEvento = "Profilaxis";
                                bajaEvento.AnimalId = entidadPrincipal.AnimalId;

                                dbContext.LogBorradoEventos.Add(bajaEvento);
                                dbContext.SaveChanges();

                                // Error-log rows are matched by the event id together with the
                                // name "Profilaxis", so rows for other event types that share the
                                // id are kept.
                                var listaLogErrores = dbContext.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.ProfilaxisId && c.NombreEventoPrincipal == "Profilaxis").ToList();
                                if (listaLogErrores != null)
                                {
                                    dbContext.LogErroresEventos.RemoveRange(listaLogErrores);
                                    dbContext.SaveChanges();
                                }


                                dbContext.Profilaxis.Remove(entidadProfilaxis);
                                dbContext.SaveChanges();


                                // With no animal loaded, eliminable stays false and the linked lot
                                // change is kept.
                                if (entidadPrincipal.CambioLoteId != null && entidadPrincipal.CambioLoteId > 0)
                                {
                                    //Si se puede borrar el cambio de lote, con este check de validaciones se que ya era el último que fue borrado
                                    bool eliminable = false;
                                    if (bovino != null)
                                        if (Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, (int)entidadPrincipal.CambioLoteId))
                                            eliminable = true;


                                    if (eliminable)
                                    {
                                        var entidadCambioLote = dbContext.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                        //Borrado backup
                                        if (entidadCambioLote != null)
                                        {
                                            // The lot change gets its own deletion log row, named
                                            // "Cambio Lote", which reuses the same cuerpoCarga as
                                            // the event's row.
                                            LogBorradoEvento bajaEventoCambio = new LogBorradoEvento();
                                            bajaEventoCambio.CuerpoCarga = cuerpoCarga;
                                            if (bovino != null)
                                                bajaEventoCambio.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, (int)entidadPrincipal.CambioLoteId);
                                            bajaEventoCambio.FechaBorrado = DateTime.Now;
                                            bajaEventoCambio.NombreEvento = "Cambio Lote";
                                            bajaEventoCambio.AnimalId = entidadPrincipal.AnimalId;

                                            dbContext.LogBorradoEventos.Add(bajaEventoCambio);
                                            dbContext.SaveChanges();

                                            dbContext.CambiosLote.Remove(entidadCambioLote);
                                            dbContext.SaveChanges();

                                        }
                                    }

                                }


                            }

                            // If the event no longer exists in the database, nothing is removed,
                            // yet the commit still runs and the method returns true.
                            dbContextTransaction.Commit();
                            // The trace reads entidadPrincipal.Fecha, so it has to run before
                            // entidadPrincipal is cleared on the next line.
                            Trace.TraceInformation(
                            "Profilaxis Borrado... Animal(" + rpAnimal + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            // After a successful deletion entidadPrincipal is null, so callers
                            // must not use it again without reloading.
                            entidadPrincipal = null;

                        }
                        catch (System.Exception)
                        {
                            // Rolls back every SaveChanges made in this transaction. The exception
                            // is swallowed, and the caller sees only the false result.
                            dbContextTransaction.Rollback();
                            eliminacionExitosa = false;
                        }

                    }
                }

            }
            catch (System.Exception)
            {
                // Catches failures outside the inner block, such as creating the context or
                // starting the transaction.
                eliminacionExitosa = false;
            }

            return eliminacionExitosa;
        }

        #endregion
    }
}
