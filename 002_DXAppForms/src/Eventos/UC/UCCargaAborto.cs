/*
 * Validates, compares and deletes an abortion event for one animal (`bovino`) being edited in this
 * control. `EstanTodosLosDatosValidos` checks dates, body condition and the DG value; these
 * problems block saving. It also runs checks on the linked lot change, action and rejection
 * records, which only raise warnings and fill the `valida*`/`error*` fields. `Validar` chains the
 * required-field check, this validation and `HayColision`. `HayCambios` and its `HayCambioEn*`
 * helpers compare the form with `entidadPrincipal`. `EliminarEntidad` logs and removes the
 * abortion and, when allowed, its lot change inside one database transaction.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DXApp.Forms.Eventos;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#pragma warning disable CS1591

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaAborto : XtraUserControl
    {
        #region Metodos
        /// <summary>
        /// Returns true when no blocking error was found, so `hayError` really means "still valid".
        /// The lot, action and rejection checks only set Warning errors plus the
        /// `validaLoteo`/`validaAccion`/`validaRechazo` flags and their `error*` messages, and
        /// never change the return value.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            VMUnico item = ObtenerVM();

            bool hayError = true;

            // Clears old texts on the four warning-bearing editors so messages from a previous run
            // do not linger when the problem is gone.
            dxErrorProvider.SetError(sleLote, "");
            dxErrorProvider.SetError(seCondicionCorporal, "");
            dxErrorProvider.SetError(sleAccion, "");
            dxErrorProvider.SetError(sleRechazo, "");

            // Ids of the existing linked records (lot change, action, rejection), passed to the
            // validation calls together with the date; -1 is passed when the event has no such
            // record.
            int ulr = -1;
            int uea = -1;
            int uvt = -1;

            // The warning state is reset on every call, so the `valida*` and `error*` fields
            // always reflect only the latest validation.
            validaLoteo = true;
            validaAccion = true;
            validaRechazo = true;
            errorLoteo = null;
            errorAccion = null;
            errorRechazo = null;

            // `item.Fecha.Value` throws `InvalidOperationException` if the date is empty, so a
            // date must be set before this method runs.
            if (!Negocio.Clases.Validaciones.ValidarFecha(item.Fecha.Value))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                hayError = false;
            }

            // Writes to the same `deFecha` editor, so when both date checks fail this later
            // message replaces the first one.
            if (!Negocio.Clases.Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, item.Fecha.Value))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                hayError = false;
            }

            // The discard-date rule runs only when `EstadoAnimalId` is 2 and the animal has at
            // least one discard record.
            if (bovino.EstadoAnimalId == 2 && (bovino.Descartes.Count() > 0))
            {
                var descarte = bovino.Descartes.First();
                if (!Negocio.Clases.Validaciones.ValidarFechaEventoDescarte(bovino, item.Fecha.Value, -1))
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                    hayError = false;
                }
            }


            // When a lot is selected, three checks run in turn. Each failure overwrites
            // `errorLoteo`, so the last failing check decides the message (for example
            // `AnimalEnLoteDestino` wins over `ColisionFecha`).
            if (sleLote.EditValue != null)
            {
                if (entidadPrincipal.CambioLoteId != null)
                {
                    ulr = (int)entidadPrincipal.CambioLoteId;
                }

                if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnLoteo(bovino, item.Fecha.Value, ulr))
                {
                    // Hooks the static icon event so that Warning-type errors show the warning
                    // image through `DXErrorProvider_GetErrorIcon`; the same subscription is made
                    // at every warning below.
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleLote, resxOwnL.GetString("ColisionFecha"), ErrorType.Warning);
                    validaLoteo = false;
                    errorLoteo = resxOwnL.GetString("ColisionFecha");
                }

                if (!Negocio.Clases.Validaciones.ValidaLoteosPosteriores(bovino, item.Fecha.Value, ulr))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleLote, resxOwnL.GetString("LoteosPosteriores"), ErrorType.Warning);
                    validaLoteo = false;
                    errorLoteo = resxOwnL.GetString("LoteosPosteriores");
                }

                // `int.Parse` of the editor's value text throws `FormatException` if the selected
                // key is not an integer.
                if (!Negocio.Clases.Validaciones.ValidaLoteDestino(bovino, int.Parse(sleLote.EditValue.ToString()), ulr, item.Fecha.Value))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleLote, resxOwnL.GetString("AnimalEnLoteDestino"), ErrorType.Warning);
                    errorLoteo = resxOwnL.GetString("AnimalEnLoteDestino");
                    validaLoteo = false;
                }
            }
            else
            {
                // No lot is selected but the event had a lot change. Removing it is warned against
                // unless it is the animal's last entry in `CambiosLote`, so this depends on the
                // order of that collection.
                if (entidadPrincipal.CambioLoteId != null)
                {
                    if (bovino.CambiosLote != null && bovino.CambiosLote.Count() > 0)
                    {
                        var cambioLote = bovino.CambiosLote.LastOrDefault();
                        if (EntidadPrincipal.CambioLoteId != cambioLote.CambioLoteId)
                        {
                            DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                            dxErrorProvider.SetError(sleLote, "El cambio de lote no puede modificarse porque no es el último", ErrorType.Warning);
                            validaLoteo = false;
                            errorLoteo = "El cambio de lote no puede modificarse porque no es el último";
                        }
                    }
                }

            }
            // Body condition is checked only when a value above 0 was entered. The messages append
            // the establishment parameter with `Referencia` 6 (minimum) or 7 (maximum). `First`
            // throws if that parameter is missing. A failed maximum check overwrites the minimum
            // message.
            if (seCondicionCorporal.EditValue != null && seCondicionCorporal.Value > 0)
            {
                if (!Negocio.Clases.Validaciones.ValidarValorMinimoCC((double)item.CondicionCorporal.Value))
                {
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMinimoCC") + " " + Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 6).Valor.ToString() + ".");
                    hayError = false;
                }
                if (!Negocio.Clases.Validaciones.ValidarValorMaximoCC((double)item.CondicionCorporal.Value))
                {
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMaximoCC") + " " + Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor.ToString() + ".");
                    hayError = false;
                }
            }

            // Same pattern as the lot block. Both checks receive `uea`, and the later failure sets
            // the final `errorAccion`.
            if (sleAccion.EditValue != null)
            {
                if (entidadPrincipal.AccionASeguirId != null)
                {
                    uea = (int)entidadPrincipal.AccionASeguirId;
                }

                if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, item.Fecha.Value, uea))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                    validaAccion = false;
                    errorAccion = resxOwnD.GetString("EventoEnFecha");
                }

                if (!Negocio.Clases.Validaciones.ValidaAccionesPosteriores(bovino, item.Fecha.Value, uea))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("AccionASeguirPosterior"), ErrorType.Warning);
                    validaAccion = false;
                    errorAccion = resxOwnD.GetString("AccionASeguirPosterior");
                }
            }

            // Reads the stored action linked to this abortion. When its `Estado` is 1 and the user
            // cleared the selection or picked another action, a warning is raised.
            // `FirstOrDefault` yields null when no row matches, and then no warning is raised.
            var accionE = new CDatos.DataModel.EventoAccionASeguir();
            using (var db = ConexionActual.CrearDbContext())
            {
                accionE = db.AccionesASeguir.Where(e => e.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                if (accionE != null && accionE.Estado == 1 && (sleAccion.EditValue == null || accionE.AccionId != int.Parse(sleAccion.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, "La acción no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                    validaAccion = false;
                    errorAccion = "La acción no se puede modificar porque su estado es ejecutada";
                }
            }


            // Rejection selection gets the same two checks as the action, using `uvt` as the
            // existing id.
            if (sleRechazo.EditValue != null)
            {
                if (entidadPrincipal.AccionRechazoId != null)
                {
                    uvt = (int)entidadPrincipal.AccionRechazoId;
                }
                if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, item.Fecha.Value, uvt))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                    validaRechazo = false;
                    errorRechazo = resxOwnD.GetString("EventoEnFecha");
                }

                if (!Negocio.Clases.Validaciones.ValidaAccionesRechazoPosteriores(bovino, item.Fecha.Value, uvt))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("RechazoPosterior"), ErrorType.Warning);
                    validaRechazo = false;
                    errorRechazo = resxOwnD.GetString("RechazoPosterior");
                }
            }

            // Same state-1 guard as for the action, applied to the linked rejection record. The
            // warning text differs depending on whether `bovino` is set.
            var rechazoE = new CDatos.DataModel.EventoAccionRechazo();
            using (var db = ConexionActual.CrearDbContext())
            {
                rechazoE = db.AccionesRechazos.Where(e => e.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                if (rechazoE != null && rechazoE.Estado == 1 && (sleRechazo.EditValue == null || rechazoE.RechazoId != int.Parse(sleRechazo.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    if (bovino != null)
                    {
                        dxErrorProvider.SetError(sleRechazo, "La CUT no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                        errorRechazo = "La CUT no se puede modificar porque su estado es ejecutada";
                    }
                    else
                    {
                        dxErrorProvider.SetError(sleRechazo, "La acción de Rechazo no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                        errorRechazo = "La acción de Rechazo no se puede modificar porque su estado es ejecutada";
                    }
                    validaRechazo = false;
                }
            }

            // An empty DG or a value above `maxDG` is a blocking error. Otherwise the DG is
            // counted back from the event date to a proposed service date.
            if (seDG.EditValue == null || seDG.Value > maxDG)
            {
                dxErrorProvider.SetError(seDG, "DG no validos para un Aborto, el valor no puede superar " + maxDG.ToString() + ".");
                hayError = false;
            }
            else
            {
                // Uses the editor's `DateTime`, not `item.Fecha`. For example, a DG of 120 puts
                // `FechaSPropuesto` 120 days before the date shown in `deFecha`.
                var FechaSPropuesto = deFecha.DateTime.AddDays(-(int.Parse(seDG.EditValue.ToString())));
                if (item.Fecha != null)
                {
                    EventoAborto sigAborto = null;
                    EventoParto sigParto = null;
                    // Looks for a birth or another abortion strictly after the proposed service
                    // and on or before the event date. The abortion search skips the current
                    // `AbortoId`, so editing an event does not collide with itself.
                    if (bovino.Abortos.Count > 0)
                    {
                        sigAborto = bovino.Abortos.LastOrDefault(x => x.Fecha > FechaSPropuesto && x.Fecha <= deFecha.DateTime && x.AbortoId != item.AbortoId);
                    }
                    if (bovino.Partos.Count > 0)
                    {
                        sigParto = bovino.Partos.LastOrDefault(x => x.Fecha > FechaSPropuesto && x.Fecha <= deFecha.DateTime);
                    }


                    // A birth in the window is reported first. The abortion message appears only
                    // when no birth was found (else-if).
                    if (sigParto != null)
                    {
                        dxErrorProvider.SetError(seDG, "DG no validos para un Aborto, existe un parto con fecha " + sigParto.Fecha.ToShortDateString() + " entre el servicio y el Aborto");
                        hayError = false;
                    }
                    else
                    if (sigAborto != null && sigAborto.AbortoId != entidadPrincipal.AbortoId)
                    {
                        dxErrorProvider.SetError(seDG, "DG no validos para un Aborto, existe una aborto con fecha " + sigAborto.Fecha.ToShortDateString() + " entre el servicio y el Aborto");
                        hayError = false;
                    }


                    // Without a linked service, the animal's age at the proposed service must
                    // reach the parameter with `Referencia` 16. For example, an animal born 400
                    // days before `FechaSPropuesto` fails if that parameter is 450. `diffechas`
                    // and `dias` are class fields, so they keep the last value after this call.
                    if (item.ServicioId == null)
                    {
                        diffechas = FechaSPropuesto - bovino.FechaNacimiento;
                        dias = diffechas.Days;
                        if (dias < (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 16).Valor)
                        {
                            dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EdadMinimaParaServicio"));
                            hayError = false;
                        }
                    }
                }
            }

            return hayError;
        }

        /// <summary>
        /// Replaces the icon only for Warning errors. Other error types keep the provider's default
        /// icon.
        /// </summary>
        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            Image ErrorIcon = DXApp.Properties.Resources.warning_16x16;
            if (e.ErrorType == DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning)
            {
                e.ErrorIcon = ErrorIcon;
            }
        }

        /// <summary>
        /// Returns true when another abortion collides with the proposed date, which is the
        /// opposite sense from the validity checks. The proposed event's own `AbortoId` is passed
        /// so it is not matched against itself.
        /// </summary>
        private bool HayColision()
        {
            bool hayCollision = false;
            // Clearing first means a collision message from an earlier run disappears once the
            // date no longer collides.
            dxErrorProvider.SetError(deFecha, "");

            var EncargoPropuesto = ObtenerVM();

            if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnAborto(bovino, EncargoPropuesto.Fecha.Value, EncargoPropuesto.AbortoId))
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("ColisionFecha"));
                hayCollision = true;
            }

            return (hayCollision);
        }

        /// <summary>
        /// Tells whether the form differs from what was loaded. If `ObtenerVM` returns null, or the
        /// verb is neither `Crear` nor `Modificar`, the result is false.
        /// </summary>
        public bool HayCambios()
        {
            bool hayCambio = false;
            VMUnico editado = ObtenerVM();
            if (editado != null)
            {
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        // When creating, any filled field counts as a change. Rejection uses
                        // `RechazoId > 0` instead of a null test, so a zero id is treated as
                        // empty.
                        if (editado.Fecha != null ||
                                editado.ResponsableId != null ||
                            editado.Notas != null ||
                                sleLote.EditValue != null ||
                                editado.TipoId != null ||
                                editado.MedicamentoId != null ||
                                editado.CondicionCorporal != null ||
                            editado.RechazoId > 0 ||
                                editado.AccionId != null)
                        {
                            hayCambio = true;
                        }
                        break;
                    case Verbo.Modificar:
                        // When modifying, each field is compared with `entidadPrincipal`. Lot,
                        // bull, action and rejection comparisons go through the helpers below,
                        // which read the lookup editors directly.
                        DateTime? fechaOriginal = entidadPrincipal.Fecha;
                        if ((fechaOriginal != editado.Fecha) ||
                            (entidadPrincipal.ResponsableId != editado.ResponsableId) ||
                            (entidadPrincipal.Observaciones != editado.Notas) ||
                            (entidadPrincipal.TipoAbortoId != editado.TipoId) ||
                            (HayCambioEnAcciones()) ||
                                (HayCambioEnRechazo()) ||
                                (entidadPrincipal.MedicamentoId != editado.MedicamentoId) ||
                                (entidadPrincipal.ServicioId != editado.ServicioId) ||
                            (HayCambioEnToro()) ||
                                (entidadPrincipal.CondicionCorporal != editado.CondicionCorporal) ||
                                (HayCambioEnLoteo()))
                        {
                            hayCambio = true;
                        }
                        break;
                }
                return hayCambio;
            }
            return false;
        }

        /// <summary>
        /// True when a lot was added, removed or changed. The third branch needs the `CambioLote`
        /// navigation loaded; when it is null, a different destination lot is not detected.
        /// `errores` here means "changed".
        /// </summary>
        public bool HayCambioEnLoteo()
        {
            bool errores = false;
            if (entidadPrincipal.CambioLoteId == null && sleLote.EditValue != null)
                errores = true;
            else if (sleLote.EditValue == null && entidadPrincipal.CambioLoteId != null)
                errores = true;
            else if (sleLote.EditValue != null && entidadPrincipal.CambioLoteId > 0 && entidadPrincipal.CambioLote != null &&
                            entidadPrincipal.CambioLote.LoteDestinoId != int.Parse(sleLote.EditValue.ToString()))
                errores = true;
            return errores;
        }
        /// <summary>
        /// Only detects a different bull when both the linked service and a selection exist.
        /// Clearing the bull editor alone is not reported.
        /// </summary>
        public bool HayCambioEnToro()
        {
            bool errores = false;
            if (entidadPrincipal.Servicio != null && sleToro.EditValue != null && entidadPrincipal.Servicio.ToroId != int.Parse(sleToro.EditValue.ToString()))
                errores = true;
            return errores;
        }

        /// <summary>
        /// The first two branches cover one side being empty. The third branch is reached only when
        /// both sides are set, so `EditValue` is non-null when it is parsed. As with lots, it needs
        /// the `AccionASeguir` navigation loaded.
        /// </summary>
        public bool HayCambioEnAcciones()
        {
            bool errores = false;
            if (entidadPrincipal.AccionASeguirId == null && sleAccion.EditValue != null)
                errores = true;
            else if (entidadPrincipal.AccionASeguirId != null && sleAccion.EditValue == null)
                errores = true;
            else if (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguir != null && entidadPrincipal.AccionASeguir.AccionId != int.Parse(sleAccion.EditValue.ToString()))
                errores = true;
            return errores;
        }

        /// <summary>
        /// Same three-way comparison as for actions, applied to the rejection id and the
        /// `AccionRechazo` navigation.
        /// </summary>
        public bool HayCambioEnRechazo()
        {
            bool errores = false;
            if (entidadPrincipal.AccionRechazoId == null && sleRechazo.EditValue != null)
                errores = true;
            else if (entidadPrincipal.AccionRechazoId != null && sleRechazo.EditValue == null)
                errores = true;
            else if (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazo != null && entidadPrincipal.AccionRechazo.RechazoId != int.Parse(sleRechazo.EditValue.ToString()))
                errores = true;
            return errores;
        }

        /// <summary>
        /// The `&amp;&amp;` chain short-circuits: validity and collision checks run only if the
        /// required data is present, and the collision check runs only if validation passed.
        /// Warnings do not stop saving. Any failure shows one generic message box.
        /// </summary>
        public bool Validar()
        {
            if (this.EstanTodosLosDatosRequeridos() && this.EstanTodosLosDatosValidos() && !this.HayColision())
            {
                return true;
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DefaultBoolean.True);
                return false;
            }
        }

        /// <summary>
        /// Deletes the abortion inside one transaction: it writes a deletion log, removes matching
        /// error logs, removes the abortion and, when allowed, removes its lot change. After the
        /// commit it recomputes the animal's reproductive state and sets `entidadPrincipal` to
        /// null. A failure inside the transaction rolls back and returns false; the outer catch
        /// also returns false when creating the context fails.
        /// </summary>
        public bool EliminarEntidad()
        {
            try
            {
                bool DevuelveValores = true;
                String CuerpoCarga = null;

                using (var db = ConexionActual.CrearDbContext())
                {
                    using (var dbcc = db.Database.BeginTransaction())
                    {
                        try
                        {


                            // If the abortion row no longer exists, nothing is deleted, yet the
                            // transaction still commits and the method returns true.
                            var mrEditar = db.Abortos.Where(mr => mr.AbortoId == entidadPrincipal.AbortoId).FirstOrDefault();
                            if (mrEditar != null)
                            {
                                String idAnimal = "";
                                if (bovino != null)
                                    idAnimal = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                                // The text of the originating load is built only when the abortion
                                // has a positive `CargaId`; otherwise the log stores null.
                                if (mrEditar.CargaId != null && mrEditar.CargaId > 0)
                                    CuerpoCarga = Negocio.Clases.CargaEventos.ArmarStringCarga((int)mrEditar.CargaId);
                                else
                                    CuerpoCarga = null;

                                // The log is saved before the row is removed so the event text is
                                // built while the data still exists. Everything is rolled back if
                                // a later step throws.
                                LogBorradoEvento log = new LogBorradoEvento();
                                log.CuerpoCarga = CuerpoCarga;
                                log.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoAborto(bovino, (int)entidadPrincipal.AbortoId);
                                log.FechaBorrado = DateTime.Now;
                                log.NombreEvento = "Aborto";
                                log.AnimalId = entidadPrincipal.AnimalId;
                                db.LogBorradoEventos.Add(log);
                                db.SaveChanges();

                                // Error-log rows are matched by this abortion's id together with
                                // the `"Aborto"` event name.
                                var logs = db.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.AbortoId && c.NombreEventoPrincipal == "Aborto").ToList();
                                if (logs != null)
                                {
                                    db.LogErroresEventos.RemoveRange(logs);
                                    db.SaveChanges();
                                }

                                db.Abortos.Remove(mrEditar);
                                db.SaveChanges();



                                System.Diagnostics.Trace.TraceInformation("Aborto Borrado... Animal(" + idAnimal + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);


                                // Reuses the check that raises the `LoteosPosteriores` warning.
                                // The linked lot change is logged and removed only when that check
                                // passes (stored as `esUltimoLoteo`); otherwise it is kept.
                                if (entidadPrincipal.CambioLoteId != null && entidadPrincipal.CambioLoteId > 0)
                                {
                                    bool esUltimoLoteo = false;

                                    esUltimoLoteo = Negocio.Clases.Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, (int)entidadPrincipal.CambioLoteId);

                                    if (esUltimoLoteo)
                                    {
                                        var mrEditarCL = db.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                        if (mrEditarCL != null)
                                        {
                                            LogBorradoEvento logCL = new LogBorradoEvento();
                                            // The lot-change log reuses the load text built for
                                            // the abortion, since both come from the same event.
                                            logCL.CuerpoCarga = CuerpoCarga;
                                            logCL.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoCambioLote(bovino, (int)entidadPrincipal.CambioLoteId);
                                            logCL.FechaBorrado = DateTime.Now;
                                            logCL.NombreEvento = "Cambio Lote";
                                            logCL.AnimalId = entidadPrincipal.AnimalId;
                                            db.LogBorradoEventos.Add(logCL);
                                            db.SaveChanges();

                                            db.CambiosLote.Remove(mrEditarCL);
                                            db.SaveChanges();
                                        }
                                    }
                                }

                            }

                            // After the commit the control no longer holds the entity, so callers
                            // must not use `entidadPrincipal` after a successful delete.
                            dbcc.Commit();
                            Negocio.Clases.Operatoria.ActualizarEstadoReproductivoBovino(bovino);
                            this.entidadPrincipal = null;
                        }
                        catch (Exception ex)
                        {
                            dbcc.Rollback();
                            DevuelveValores = false;
                        }
                    }
                }
                return DevuelveValores;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        #endregion
    }
}
#pragma warning restore CS1591
