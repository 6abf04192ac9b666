/*
 * Validates the sanitary-event entry form before it is saved and detects whether the user has
 * edited it. Validar is the entry point. It runs EstanTodosLosDatosRequeridos, then
 * EstanTodosLosDatosValidos, then HayColision, and stops at the first one that fails.
 * EstanTodosLosDatosValidos treats date and body-condition problems as blocking errors. Problems
 * in the optional lot-change, follow-up action, rejection and weight sub-events are shown only as
 * warning markers, and their results are kept in the validaX flags and errorX messages. HayCambios
 * compares the view model from ObtenerVM either with an empty form (create) or with
 * entidadPrincipal (modify), and uses the three HayCambioEn helpers for the lookup editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Linq;
using System.Windows.Forms;
using Image = System.Drawing.Image;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.Utils;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaEventoSanitario : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns false only for date or body-condition errors. The lot, action, rejection and
        /// weight checks never change the return value; they record their outcome in the instance
        /// fields instead. vm.Fecha.Value is read unconditionally, so a null Fecha throws. Within
        /// Validar, this method only runs after EstanTodosLosDatosRequeridos has returned true.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            UCCargaEventoSanitario.VMUnico vm = this.ObtenerVM();

            bool datosValidos = true;

            // limpio campos
            this.dxErrorProvider.SetError(sleLote, "");
            this.dxErrorProvider.SetError(seCondicionCorporal, "");
            this.dxErrorProvider.SetError(sleAccion, "");
            this.dxErrorProvider.SetError(sleRechazo, "");
            this.dxErrorProvider.SetError(sePeso, "");

            // -1 is passed to the validators when the entity has no linked record of that kind
            // yet. Otherwise the existing record id is passed in its place.
            int loteoId = -1;
            int accionId = -1;
            int rechazoId = -1;
            int pesadaId = -1;


            // Instance state reset on every call. Only a failing sub-event check below sets a flag
            // to false or fills a message.
            validaLoteo = true;
            validaAccion = true;
            validaRechazo = true; 
            validaPesada = true;

            errorLoteo = null; 
            errorAccion = null; 
            errorRechazo = null; 
            errorPesada = null;


            // fecha mayor al sistema
            if (!Validaciones.ValidarFecha(vm.Fecha.Value)) { this.dxErrorProvider.SetError(deFecha, this.resxOwnD.GetString("FechasSistemaSuperior")); datosValidos = false; }

            // fecha nacimiento 
            if (bovino != null)
            {
                // The birth-date and discard checks need the animal, so they are skipped when
                // bovino is null. SetError replaces the text already on deFecha, so if several
                // date checks fail, the last failing message is the one displayed.
                if (!Validaciones.ValidarFechaNacimiento(this.bovino.FechaNacimiento, vm.Fecha.Value))
                {
                    this.dxErrorProvider.SetError(deFecha, this.resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                    datosValidos = false;
                }

                // The discard-date check runs only when EstanAnimalId equals 2 and at least one
                // Descartes entry exists. -1 is passed as the third argument.
                if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                {
                    var eventoDescarte = bovino.Descartes.First();
                    if (!Validaciones.ValidarFechaEventoDescarte(bovino, vm.Fecha.Value, -1))
                    {
                        this.dxErrorProvider.SetError(deFecha, this.resxOwnD.GetString("EventoPosteriorAlDescarte"));
                        datosValidos = false;
                    }
                }
            }

            // Valido existencia de evento cambio de lote 
            if (this.sleLote.EditValue != null)
            {
                // Takes the id of the lot change already stored for this event, so the validators
                // receive it instead of -1.
                if (this.entidadPrincipal.CambioLoteId != null)
                    loteoId = (int)this.entidadPrincipal.CambioLoteId;

                if (bovino != null)
                {
                    // Valido coliison de fecha en el loteo
                    if (!Validaciones.ValidaColisiondeFechaEnLoteo(bovino, vm.Fecha.Value, loteoId))
                    {
                        // Hooks the icon handler so that the Warning-type entry set next is drawn
                        // with the warning image instead of the default error icon.
                        DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                        this.dxErrorProvider.SetError(sleLote, this.resxOwnL.GetString("ColisionFecha"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                        validaLoteo = false;
                        errorLoteo = this.resxOwnL.GetString("ColisionFecha");
                    }

                    // Valido que la fecha no sea anterior al loteo posterior más cercano.
                    if (!Validaciones.ValidaLoteosPosteriores(this.bovino, vm.Fecha.Value, loteoId))
                    {
                        DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                        this.dxErrorProvider.SetError(sleLote, this.resxOwnL.GetString("LoteosPosteriores"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                        // Later failing lot checks overwrite errorLoteo. For example, if the
                        // collision check and the destination check both fail, errorLoteo ends up
                        // holding the AnimalEnLoteDestino text.
                        validaLoteo = false;
                        errorLoteo = this.resxOwnL.GetString("LoteosPosteriores");
                    }

                    // Valido que el lote destino no sea el de su lote actual.
                    if (!Validaciones.ValidaLoteDestino(this.bovino, int.Parse(this.sleLote.EditValue.ToString()), loteoId, vm.Fecha.Value))
                    {
                        DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                        this.dxErrorProvider.SetError(sleLote, this.resxOwnL.GetString("AnimalEnLoteDestino"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                        errorLoteo = this.resxOwnL.GetString("AnimalEnLoteDestino");
                        validaLoteo = false;
                    }
                }
            }
            else
            {
                // The lot editor was cleared while the event already has a lot change. Removing it
                // is only flagged when that change is not the last entry in bovino.CambiosLote.
                if (this.entidadPrincipal.CambioLoteId != null)
                {
                    if (bovino != null)
                    {
                        if (bovino.CambiosLote != null && bovino.CambiosLote.Count() > 0)
                        {
                            EventoCambioLote lote = bovino.CambiosLote.LastOrDefault();

                            // Compares the event's stored lot-change id with the CambioLoteId of
                            // the last element of CambiosLote. Any mismatch raises the warning.
                            if (!(this.EntidadPrincipal.CambioLoteId == lote.CambioLoteId))
                            {
                                DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                                this.dxErrorProvider.SetError(sleLote, "El cambio de lote no puede modificarse porque no es el último", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                                validaLoteo = false;
                                errorLoteo = "El cambio de lote no puede modificarse porque no es el último";
                            }
                        }
                    }
                }
            }

            if (this.seCondicionCorporal.EditValue != null)
            {
                // A body condition of 0 is treated as not entered, so the range checks only run
                // for positive values.
                if (this.seCondicionCorporal.Value > 0)
                {
                    // Valido el valor mínimo de Condición Corporal.
                    if (!Validaciones.ValidarValorMinimoCC((double)vm.CondicionCorporal.Value))
                    {
                        // The message appends the Valor of the first establishment parameter whose
                        // Referencia is 6. First throws if no such parameter exists. If both range
                        // checks fail, the maximum message replaces this one.
                        this.dxErrorProvider.SetError(this.seCondicionCorporal, this.resxOwnD.GetString("ValidarMinimoCC") + " " + Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 6).Valor.ToString() + ".");
                        datosValidos = false;
                    }

                    // Valido el valor máximo de Condición Corporal.
                    if (!Validaciones.ValidarValorMaximoCC((double)vm.CondicionCorporal.Value))
                    {
                        // Same pattern as the minimum check, using the parameter with Referencia
                        // 7.
                        this.dxErrorProvider.SetError(this.seCondicionCorporal, this.resxOwnD.GetString("ValidarMaximoCC") + " " + Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor.ToString() + ".");
                        datosValidos = false;
                    }
                }
            }

            if (this.sleAccion.EditValue != null)
            {
                // Uses the stored follow-up action id, if any, so the collision and later-action
                // validators receive it instead of -1.
                if (this.entidadPrincipal.AccionASeguirId != null)
                    accionId = (int)this.entidadPrincipal.AccionASeguirId;

                if (bovino != null)
                {
                    // Valido coliison de fecha en la acción a seguir.
                    if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(this.bovino, vm.Fecha.Value, accionId))
                    {
                        DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                        this.dxErrorProvider.SetError(sleAccion, this.resxOwnD.GetString("EventoEnFecha"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                        validaAccion = false;
                        errorAccion = this.resxOwnD.GetString("EventoEnFecha");
                    }

                    // Valido que la fecha no sea anterior a la acción a seguir posterior más cercana.
                    if (!Validaciones.ValidaAccionesPosteriores(this.bovino, vm.Fecha.Value, accionId))
                    {
                        DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                        this.dxErrorProvider.SetError(sleAccion, this.resxOwnD.GetString("AccionASeguirPosterior"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                        validaAccion = false;
                        errorAccion = this.resxOwnD.GetString("AccionASeguirPosterior"); ;
                    }
                }

                // Opens a short-lived context to read the action as currently stored. When no
                // stored record is found, the state check is skipped.
                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    var acc = db.AccionesASeguir.Where(e => e.AccionASeguirId == this.entidadPrincipal.AccionASeguirId).FirstOrDefault();
                    if (acc != null)
                    {
                        // Warns when the stored record's Estado equals 1 and the action selected
                        // in the editor differs from the stored AccionId. This matches the message
                        // saying the action can no longer be changed.
                        if (acc.Estado == 1 && acc.AccionId != int.Parse(this.sleAccion.EditValue.ToString()))
                        {
                            DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                            this.dxErrorProvider.SetError(sleAccion, "La acción no se puede modificar porque su estado es ejecutada", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                            validaAccion = false;
                            errorAccion = "La acción no se puede modificar porque su estado es ejecutada";
                        }
                    }
                }
            }

            if (this.sleRechazo.EditValue != null)
            {
                // Same sequence as the follow-up action block: first the stored id, then the date
                // validators, then the stored-state check against the database.
                if (this.entidadPrincipal.AccionRechazoId != null)
                    rechazoId = (int)this.entidadPrincipal.AccionRechazoId;

                if (bovino != null)
                {
                    // Valido coliison de fecha en la acción rechazo.
                    if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(this.bovino, vm.Fecha.Value, rechazoId))
                    {
                        DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                        this.dxErrorProvider.SetError(sleRechazo, this.resxOwnD.GetString("EventoEnFecha"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                        validaRechazo = false;
                        errorRechazo = this.resxOwnD.GetString("EventoEnFecha");
                    }

                    // Valido que la fecha no sea anterior a la acción rechazo posterior más cercana.
                    if (!Validaciones.ValidaAccionesRechazoPosteriores(this.bovino, vm.Fecha.Value, rechazoId))
                    {
                        DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                        this.dxErrorProvider.SetError(sleRechazo, this.resxOwnD.GetString("RechazoPosterior"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                        validaRechazo = false;
                        errorRechazo = this.resxOwnD.GetString("RechazoPosterior");
                    }
                }

                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    CDatos.DataModel.EventoAccionRechazo accionRechazo = db.AccionesRechazos.Where(e => e.AccionRechazoId == this.entidadPrincipal.AccionRechazoId).FirstOrDefault();
                    if (accionRechazo != null)
                    {
                        // Warns when the stored rejection record has Estado 1 and its RechazoId
                        // differs from the editor's selection.
                        if (accionRechazo.Estado == 1 && accionRechazo.RechazoId != int.Parse(this.sleRechazo.EditValue.ToString()))
                        {
                            DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                            // The animal's Sexo decides which wording is used. A value of 2 gets
                            // the CUT text; any other value, or a null bovino, gets the generic
                            // rejection text.
                            if (bovino != null && bovino.Sexo == 2)
                            {
                                this.dxErrorProvider.SetError(sleRechazo, "La CUT no se puede modificar porque su estado es ejecutada", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                                errorRechazo = "La CUT no se puede modificar porque su estado es ejecutada";
                            }
                            else
                            {
                                this.dxErrorProvider.SetError(sleRechazo, "La acción de Rechazo no se puede modificar porque su estado es ejecutada", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                                errorRechazo = "La acción de Rechazo no se puede modificar porque su estado es ejecutada";
                            }

                            validaRechazo = false;
                        }
                    }
                }
            }

            // A weight of 0 or less counts as not entered, so no weight checks run. The value is
            // parsed from the editor's text with double.Parse.
            if (this.sePeso.EditValue != null && double.Parse(this.sePeso.EditValue.ToString()) > 0)
            {
                if (this.entidadPrincipal.PesadaId != null)
                    pesadaId = (int)this.entidadPrincipal.PesadaId;

                // Valido mínimo valor de Peso.
                if (!Validaciones.ValidarPesoMinimoEnPesada((double)vm.Peso.Value))
                {
                    DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                    this.dxErrorProvider.SetError(sePeso, this.resxOwnP.GetString("ValidaValorPesoMinimo"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                    validaPesada = false;
                    errorPesada = this.resxOwnP.GetString("ValidaValorPesoMinimo");
                }

                // Valido máximo valor de Peso.
                if (!Validaciones.ValidarPesoMaximoEnPesada((double)vm.Peso.Value))
                {
                    DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                    this.dxErrorProvider.SetError(sePeso, this.resxOwnP.GetString("ValidaValorPesoMaximo"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                    validaPesada = false;
                    errorPesada = this.resxOwnP.GetString("ValidaValorPesoMaximo");
                }

                if (bovino != null)
                {
                    // Valido coliison de fecha en la pesada.
                    if (!Validaciones.ValidaColisiondeFechaEnPesada(this.bovino, vm.Fecha.Value, pesadaId))
                    {
                        DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(this.DXErrorProvider_GetErrorIcon);
                        this.dxErrorProvider.SetError(sePeso, this.resxOwnP.GetString("ColisionFecha"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                        validaPesada = false;
                        errorPesada = this.resxOwnP.GetString("ColisionFecha");
                    }
                }
            }

            // Only the date and body-condition results reach the caller through this return value.
            // The sub-event results must be read from the validaX and errorX fields.
            return datosValidos;
        }

        /// <summary>
        /// Swaps in the warning image only for Warning-type entries. Other error types keep the
        /// provider's default icon.
        /// </summary>
        private void DXErrorProvider_GetErrorIcon(DevExpress.XtraEditors.DXErrorProvider.GetErrorIconEventArgs e)
        {
            Image imgErr = Properties.Resources.warning_16x16;
            if (e.ErrorType == DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning)
            {
                e.ErrorIcon = imgErr;
            }
        }

        /// <summary>
        /// Returns true when the collision validator rejects the event date for this animal, and
        /// marks deFecha with the message. It returns false whenever bovino is null.
        /// </summary>
        private bool HayColision()
        {
            bool valor = false;

            // Clears the date marker before checking, so that only this check's result is left on
            // it.
            this.dxErrorProvider.SetError(deFecha, "");


            UCCargaEventoSanitario.VMUnico vm = this.ObtenerVM();

            if (bovino != null)
            {
                // Valido coliison de fecha en el EventoEvSanitario
                if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnEVS(this.bovino, vm.Fecha.Value, vm.EventoSanitarioId))
                {
                    this.dxErrorProvider.SetError(deFecha, this.resxOwn.GetString("ColisionFecha"));
                    valor = true;
                }
            }

            return valor;
        }

        /// <summary>
        /// Returns false when ObtenerVM yields null. Any Verbo other than Crear or Modificar also
        /// leaves the result false.
        /// </summary>
        public bool HayCambios()
        {
            bool hayCambios = false;

            UCCargaEventoSanitario.VMUnico vm = this.ObtenerVM();
            if (vm != null)
            {
                switch (this.VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        // In create mode, any filled field counts as a change. RechazoId and
                        // DiagnosticoId count only when they are greater than 0. For example, a
                        // form where only DiagnosticoId is 0 reports no changes. The lot is read
                        // from the editor itself rather than from vm.
                        if (vm.Fecha == null && vm.ResponsableId == null &&
                            vm.Notas == null && this.sleLote.EditValue == null
                            && vm.MedicamentoId == null && vm.CondicionCorporal == null &&
                            !(vm.RechazoId > 0) && !(vm.DiagnosticoId > 0) && vm.Peso == null &&
                            vm.AccionId == null)
                        {
                            hayCambios = false;
                        }
                        else
                        {
                            hayCambios = true;
                        }
                        break;
                    case Verbo.Modificar:
                        // In modify mode, scalar fields are compared directly with
                        // entidadPrincipal. The action, rejection and lot selections are compared
                        // through the helper methods, because those editors hold a catalogue id
                        // while the entity holds a linked record.
                        if (this.entidadPrincipal.Fecha == vm.Fecha
                            && this.entidadPrincipal.ResponsableId == vm.ResponsableId
                            && this.entidadPrincipal.DiagnosticoId == vm.DiagnosticoId
                            && this.entidadPrincipal.Observaciones == vm.Notas
                            && !this.HayCambioEnAcciones()
                            && !this.HayCambioEnRechazo()
                            && this.entidadPrincipal.MedicamentoId == vm.MedicamentoId
                            && this.entidadPrincipal.CondicionCorporal == vm.CondicionCorporal
                            && this.entidadPrincipal.Peso == vm.Peso
                            && !this.HayCambioEnLoteo())
                        {
                            hayCambios = false;
                        }
                        else
                        {
                            hayCambios = true;
                        }
                        break;
                }

                return hayCambios;
            }

            return false;
        }

        /// <summary>
        /// Reports a change in three cases: a lot was added, a lot was removed, or the destination
        /// differs. For example, a stored LoteDestinoId of 5 with "7" in the editor gives true. If
        /// the CambioLote navigation is null, the destination is not compared and the result is
        /// false.
        /// </summary>
        public bool HayCambioEnLoteo()
        {
            bool valor = false;

            if (this.entidadPrincipal.CambioLoteId == null && this.sleLote.EditValue != null)
                valor = true;
            else
            {
                if (this.sleLote.EditValue == null && this.entidadPrincipal.CambioLoteId != null)
                    valor = true;
                else
                {
                    // This branch is reached only when both sides are null or both are set. The
                    // EditValue check keeps int.Parse from running on a null value.
                    if (this.sleLote.EditValue != null && this.entidadPrincipal.CambioLoteId > 0 && this.entidadPrincipal.CambioLote != null)
                    {
                        if (this.entidadPrincipal.CambioLote.LoteDestinoId != int.Parse(this.sleLote.EditValue.ToString()))
                            valor = true;
                    }
                }
            }

            return valor;
        }

        /// <summary>
        /// Same three cases as HayCambioEn Loteo, but comparing the stored AccionASeguir.AccionId
        /// with the editor's selected id.
        /// </summary>
        public bool HayCambioEnAcciones()
        {
            bool valor = false;

            if (this.entidadPrincipal.AccionASeguirId == null && this.sleAccion.EditValue != null)
                valor = true;
            else
            {
                if (this.entidadPrincipal.AccionASeguirId != null && this.sleAccion.EditValue == null)
                    valor = true;
                else
                {
                    // Reaching this branch means both sides are null or both are set. If
                    // AccionASeguirId is null, the lifted comparison with 0 is false, so EditValue
                    // is never parsed while it is null.
                    if (this.entidadPrincipal.AccionASeguirId > 0 && this.entidadPrincipal.AccionASeguir != null)
                    {
                        if (this.entidadPrincipal.AccionASeguir.AccionId != int.Parse(this.sleAccion.EditValue.ToString()))
                            valor = true;
                    }
                }
            }

            return valor;
        }
        /// <summary>
        /// Same logic for the rejection. It compares the stored AccionRechazo.RechazoId with the
        /// editor's selected id and relies on the same null-lifted comparison to avoid parsing a
        /// null EditValue.
        /// </summary>
        public bool HayCambioEnRechazo()
        {
            bool valor = false;

            if (this.entidadPrincipal.AccionRechazoId == null && this.sleRechazo.EditValue != null)
                valor = true;
            else
            {
                if (this.entidadPrincipal.AccionRechazoId != null && this.sleRechazo.EditValue == null)
                    valor = true;
                else
                {
                    if (this.entidadPrincipal.AccionRechazoId > 0 && this.entidadPrincipal.AccionRechazo != null)
                    {
                        if (this.entidadPrincipal.AccionRechazo.RechazoId != int.Parse(this.sleRechazo.EditValue.ToString()))
                            valor = true;
                    }
                }
            }

            return valor;
        }

        public bool Validar()
        {
            // The && chain short-circuits. The validity checks run only if the required-data check
            // passes, and the collision check runs only if both earlier checks pass, so later
            // markers may not appear on the first attempt.
            if (this.EstanTodosLosDatosRequeridos() && this.EstanTodosLosDatosValidos() && !this.HayColision())
            {
                return true;
            }
            else
            {
                // usar siempre la propiedad .SmartTextWrap en una XtraMessageBox
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;

                // One generic message is shown whichever check failed. The specific reasons are
                // left on the editors' error markers.
                DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DefaultBoolean.True);
                return false;
            }
        }
    }
}
