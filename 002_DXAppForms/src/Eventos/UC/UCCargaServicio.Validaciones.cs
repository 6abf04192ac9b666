/*
 * Part of a DevExpress user control that edits a service event for an animal: it copies a stored
 * entity into the editors, clears or locks them, detects unsaved edits and validates the form
 * before saving. Validar chains three checks in order: required fields, value rules against the
 * animal, the establishment parameters and linked events in the database, and finally a date
 * collision with other services. Error text is shown through dxErrorProvider on each editor.
 * Follow-up and rejection action problems are raised as warnings and stored in validaAccion,
 * validaRechazo, errorAccion and errorRechazo without failing validation. All methods read the
 * current form values through ObtenerVM and compare them with entidadPrincipal.
 */
#region Using.
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.Data;
using Negocio.Clases;
using DXApp.Properties;
using DXApp.Forms.Eventos.UC;
using CDatos;
using DevExpress.Utils;
using Negocio;
#endregion
namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaServicio : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>Método que carga los datos de la entidad en los controles</summary>
        public void CargarEntidadEnControles()
        {
            // The date is also kept in fechaEntidad, so the loaded value stays available after the
            // user edits the date editor.
            deFecha.EditValue = entidadPrincipal.Fecha;
            fechaEntidad = entidadPrincipal.Fecha;

            // Ids of zero or below are treated as "not set" and shown as an empty lookup rather
            // than a value with no matching row.
            if (entidadPrincipal.ResponsableId > 0)
                sleResponsable.EditValue = entidadPrincipal.ResponsableId;
            else sleResponsable.EditValue = null;

            meNotas.Text = entidadPrincipal.Observaciones;

            // The lookup is bound to the catalogue action id taken from the navigation entity, not
            // to the event's own AccionASeguirId; HayCambioEnAcciones compares against the same
            // value.
            if (entidadPrincipal.AccionASeguirId > 0)
                sleAccion.EditValue = entidadPrincipal.AccionASeguir.AccionId;
            else sleAccion.EditValue = null;

            if (entidadPrincipal.AtributoId > 0)
                sleAtributo.EditValue = entidadPrincipal.AtributoId;
            else sleAtributo.EditValue = null;

            if (entidadPrincipal.MedicamentoId > 0)
                sleMedicamento.EditValue = entidadPrincipal.MedicamentoId;
            else sleMedicamento.EditValue = null;

            if (entidadPrincipal.TipoSemenId > 0)
                sleTipoSemen.EditValue = entidadPrincipal.TipoSemenId;
            else sleTipoSemen.EditValue = null;

            if (entidadPrincipal.ToroId > 0)
                sleToro.EditValue = entidadPrincipal.ToroId;
            else sleToro.EditValue = null;

            if (entidadPrincipal.TipoServicioId > 0)
                sleTipo.EditValue = entidadPrincipal.TipoServicioId;
            else sleTipo.EditValue = null;

            // As with the follow-up action, the editor receives the catalogue RechazoId through
            // the AccionRechazo navigation property.
            if (entidadPrincipal.AccionRechazoId > 0)
                sleRechazo.EditValue = entidadPrincipal.AccionRechazo.RechazoId;
            else sleRechazo.EditValue = null;

            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;

            // The caption shows the last update date as day/month/four-digit year;
            // LimpiarControles writes today's date into the same caption.
            sliActualizacion.Text = "F.Ult. Actualización (" + entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy") + ")";
        }

        /// <summary>Método que limpia el contenido de todos los controles</summary>
        public void LimpiarControles()
        {
            // Only enabled editors are cleared, so values in disabled editors stay in place; the
            // date editor is never cleared here.
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.EditValue = null;
            if (sleMedicamento.Enabled)
            {
                // Text is emptied before EditValue so the lookup shows no leftover display text
                // once its value is null.
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }
            if (sleTipo.Enabled)
            {
                sleTipo.Text = "";
                sleTipo.EditValue = null;
            }
            if (sleToro.Enabled)
            {
                sleToro.Text = "";
                sleToro.EditValue = null;
            }
            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }
            if (sleAtributo.Enabled)
            {
                sleAtributo.Text = "";
                sleAtributo.EditValue = null;
            }
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (meNotas.Enabled)
                meNotas.Text = "";

            // Dropping the entity means any later call that reads entidadPrincipal, such as
            // HayCambios in Modificar mode, needs a new entity loaded first.
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
            // Focus moves to the date only when it is editable, which is always the case right
            // after the unlock call above.
            if (!deFecha.ReadOnly)
                deFecha.Focus();
        }

        /// <summary>Método que establece los controles en solo lectura</summary>
        public void EstablecerControlesEnSoloLectura(bool value)
        {
            // Any exception is swallowed; if one assignment throws, the editors after it keep
            // their previous ReadOnly state.
            try
            {
                deFecha.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleAccion.ReadOnly = value;
                sleMedicamento.ReadOnly = value;
                seCondicionCorporal.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                sleToro.ReadOnly = value;
                sleRechazo.ReadOnly = value;
                sleTipo.ReadOnly = value;
                sleAtributo.ReadOnly = value;
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>Método que verifica que todos los datos requeridos esten completos</summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            // Earlier messages are cleared first so a value corrected since the last run no longer
            // shows an error.
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleMedicamento, "");
            bool resultado = true;
            VMUnico vm = ObtenerVM();

            // The date is the only required field; EstanTodosLosDatosValidos reads vm.Fecha.Value
            // and relies on this check passing first.
            if (!vm.Fecha.HasValue)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                resultado = false;
            }

            return resultado;
        }

        /// <summary>Método que verifica que cada uno de los datos sean válidos</summary>
        private bool EstanTodosLosDatosValidos()
        {
            VMUnico vm = ObtenerVM();

            bool resultado = true;
            // The date editor's error is not cleared here because EstanTodosLosDatosRequeridos has
            // just cleared it in the Validar chain.
            dxErrorProvider.SetError(seCondicionCorporal, "");
            dxErrorProvider.SetError(sleAccion, "");
            dxErrorProvider.SetError(sleRechazo, "");
            int idAccionActual = -1;
            int idAccionRechazoActual = -1;
            // The warning flags and messages are reset on every run so a warning fixed since the
            // last run does not remain.
            validaAccion = true;
            validaRechazo = true;
            errorAccion = null;
            errorRechazo = null;

            // Several checks below can set an error on deFecha; each SetError replaces the
            // previous one, so the last failing rule's message is the one shown.
            if (!Validaciones.ValidarFecha(vm.Fecha.Value))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                resultado = false;
            }

            if (bovino is object)
            {
                if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, vm.Fecha.Value))
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                    resultado = false;
                }

                // The discard date check runs only for animals with state id 2 that have at least
                // one discard record.
                if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                {
                    var fDescarte = bovino.Descartes.First();
                    if (!Validaciones.ValidarFechaEventoDescarte(bovino, vm.Fecha.Value, -1))
                    {
                        dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                        resultado = false;
                    }
                }
                // TimeSpan.Days gives whole days and drops the fractional part. For example, if
                // the parameter with reference 16 is 450 and the animal was born 400 days before
                // the event date, the error is set.
                diffechas = (vm.Fecha.Value - bovino.FechaNacimiento);
                dias = diffechas.Days;
                if (dias < (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 16).Valor)
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EdadMinimaParaServicio"));
                    resultado = false;
                }
            }

            // Body condition is checked only when a value above zero was entered; the bounds come
            // from parameters 6 and 7, and those values are added to the message.
            if (!(seCondicionCorporal.EditValue is null) && seCondicionCorporal.Value > 0)
            {
                if (!Validaciones.ValidarValorMinimoCC((double)vm.CondicionCorporal.Value))
                {
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMinimoCC") +" " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 6).Valor.ToString() + ".");
                    resultado = false;
                }

                if (!Validaciones.ValidarValorMaximoCC((double)vm.CondicionCorporal.Value))
                {
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMaximoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor.ToString() + ".");
                    resultado = false;
                }
            }

            // Action problems below are raised as warnings with the warning icon and set
            // validaAccion and errorAccion, but they never change the returned result.
            if (!(sleAccion.EditValue is null))
            {
                // idAccionActual stays -1 for a new event so the collision checks do not exclude
                // any existing follow-up action; when editing, the event's own action id is passed
                // so it is not counted against itself.
                if (!(entidadPrincipal.AccionASeguirId is null))
                    idAccionActual = entidadPrincipal.AccionASeguirId.Value;
                if (!(bovino is null))
                {
                    // When both action checks fail, errorAccion and the editor keep the later
                    // message, the one about subsequent actions.
                    if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, vm.Fecha.Value, idAccionActual))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("EventoEnFecha");
                    }

                    if (!Validaciones.ValidaAccionesPosteriores(bovino, vm.Fecha.Value, idAccionActual))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("AccionASeguirPosterior"), ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("AccionASeguirPosterior");
                    }
                }
            }

            EventoAccionASeguir resultadoAc = new EventoAccionASeguir();

            using (Model ctx = ConexionActual.CrearDbContext())
            {
                // FirstOrDefault returns null when no stored follow-up action matches, for example
                // on a new event, and the locked-action check is then skipped. The new instance
                // assigned above is always overwritten.
                resultadoAc = ctx.AccionesASeguir.Where(e => e.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                // A stored action with Estado 1 cannot be replaced by a different catalogue
                // action. int.Parse is reached only after the null check on the editor value.
                if (!(sleAccion.EditValue is null) && !(resultadoAc is null) && resultadoAc.Estado == 1 && resultadoAc.AccionId != int.Parse(sleAccion.EditValue.ToString()))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, "La acción no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                    validaAccion = false;
                    errorAccion = "La acción no se puede modificar porque su estado es ejecutada";
                }
            }

            // Same pattern as the follow-up action: collision and later-rejection checks against
            // the animal, with the event's own rejection id passed when editing.
            if (!(sleRechazo.EditValue is null))
            {
                if (!(entidadPrincipal.AccionRechazoId is null))
                    idAccionRechazoActual = entidadPrincipal.AccionRechazoId.Value;
                if (!(bovino is null))
                {
                    if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, vm.Fecha.Value, idAccionRechazoActual))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("EventoEnFecha");
                    }

                    if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, vm.Fecha.Value, idAccionRechazoActual))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("RechazoPosterior"), ErrorType.Warning);
                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("RechazoPosterior");
                    }
                }
            }

            EventoAccionRechazo resultadoRe = new EventoAccionRechazo();

            using (Model ctx = ConexionActual.CrearDbContext())
            {
                // This looks up the stored rejection linked to the entity. If its Estado is 1 and
                // the selected rejection differs, the change is blocked, with a message that
                // depends on whether an animal is loaded.
                resultadoRe = ctx.AccionesRechazos.Where(e => e.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                if (!(sleRechazo.EditValue is null) && !(resultadoRe is null) && resultadoRe.Estado == 1 && resultadoRe.RechazoId != int.Parse(sleRechazo.EditValue.ToString()))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    if (!(bovino is null))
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

            int diasMaxVerificarEvento = 0;
            int diasminEventoServicio = 0;

            // Only an existing service can already have a birth, abortion or pregnancy-check event
            // linked by ServicioId, so this block is skipped for new services.
            if (vm.ServicioId > 0)
            {
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    EventoParto respuestaParto = ctx.Partos.Where(x => x.ServicioId == vm.ServicioId).FirstOrDefault();
                    EventoAborto respuestaAborto = ctx.Abortos.Where(x => x.ServicioId == vm.ServicioId).FirstOrDefault();
                    EventoTacto respuestaTacto = ctx.Tactos.Where(x => x.ServicioId == vm.ServicioId).FirstOrDefault();

                    if (respuestaParto is object)
                    {
                        // The gap is the linked event's date minus the service date in the editor,
                        // in whole days. If parameter 1 is 283 and parameter 17 is 260, a birth
                        // 290 days later passes because it lies in the range 260 to 298, while 300
                        // days fails.
                        diffechas = (respuestaParto.Fecha - deFecha.DateTime);
                        dias = diffechas.Days;
                        diasMaxVerificarEvento = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 1).Valor + 15;
                        diasminEventoServicio = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 17).Valor;
                        if (dias < diasminEventoServicio || dias > diasMaxVerificarEvento)
                        {
                            dxErrorProvider.SetError(deFecha, "La fecha del servicio no es válida para el parto " + respuestaParto.Fecha.ToString());
                            resultado = false;
                        }
                    }

                    if (respuestaAborto is object)
                    {
                        // For an abortion only an upper limit applies, taken from parameter 9 with
                        // nothing added; any gap, including a negative one, up to that value
                        // passes.
                        diffechas = (respuestaAborto.Fecha - deFecha.DateTime);
                        dias = diffechas.Days;
                        diasMaxVerificarEvento = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 9).Valor;
                        if (dias > diasMaxVerificarEvento)
                        {
                            dxErrorProvider.SetError(deFecha, "La fecha del servicio no es válida para el aborto " + respuestaAborto.Fecha.ToString());
                            resultado = false;
                        }
                    }

                    if (respuestaTacto is object)
                    {
                        // A linked pregnancy check uses the same upper limit as a birth, parameter
                        // 1 plus 15 days, but has no lower limit.
                        diffechas = (respuestaTacto.Fecha - deFecha.DateTime);
                        dias = diffechas.Days;
                        diasMaxVerificarEvento = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 1).Valor + 15;
                        if (dias > diasMaxVerificarEvento)
                        {
                            dxErrorProvider.SetError(deFecha, "La fecha del servicio no es válida para el tacto preñada " + respuestaTacto.Fecha.ToString());
                            resultado = false;
                        }
                    }
                }
            }
            
            if (bovino is object)
            {
                // This is the same minimum-age rule as above, measured from the editor's DateTime
                // instead of vm.Fecha, and it sets the same message.
                diffechas = (deFecha.DateTime - bovino.FechaNacimiento);
                dias = diffechas.Days;
                if (dias < (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 16).Valor)
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EdadMinimaParaServicio"));
                    resultado = false;
                }
            }

            return resultado;
        }

        /// <summary>Método del evento GetErrorIcon que trae el icono de error</summary>
        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            // This is a static library event, so it affects every DXErrorProvider. Only
            // warning-type errors get the 16x16 warning image; other types keep the default icon.
            Image warningIcon = Resources.warning_16x16;          
            if (e.ErrorType == ErrorType.Warning)
                e.ErrorIcon = warningIcon;
        }

        /// <summary>Método que verifica si hay colisión en las fechas</summary>
        private bool HayColision()
        {
            bool resultado = false;
            // Clearing the date error here does not hide earlier messages in Validar, because this
            // runs only after both other checks have passed.
            dxErrorProvider.SetError(deFecha, "");

            var vm = ObtenerVM();

            if (!(bovino is null))
            {
                // The service's own id is passed so that, when editing, the service does not
                // collide with itself; for a new service ServicioId is not above zero.
                if (!Validaciones.ValidaColisiondeFechaEnServicio(bovino, vm.Fecha.Value, vm.ServicioId))
                {
                    dxErrorProvider.SetError(deFecha, resxOwn.GetString("ColisionFecha"));
                    resultado = true;
                }
            }

            return resultado;
        }
        
        /// <summary>Método que verifica cuales campos se han modificado</summary>
        public bool HayCambios()
        {
            bool resultado = false;

            VMUnico vm = ObtenerVM();

            if (vm != null)
            {
                // Only the Crear and Modificar verbs are evaluated; for any other verb the result
                // stays false.
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        // For a new record, any value entered counts as a change. Rejection, bull
                        // and semen type count only when above zero, because lifted comparisons
                        // with null give false.
                        if ((vm.Fecha != null || vm.ResponsableId != null || vm.Notas != null ||
                           sleTipo.EditValue != null || vm.MedicamentoId != null ||
                           vm.Hora != null || vm.CondicionCorporal != null || vm.RechazoId > 0 || vm.ToroId > 0 || vm.TipoSemenId > 0 || vm.AccionId != null) == true)
                        {
                            resultado = true;
                        }
                        break;
                    case Verbo.Modificar:
                        // For an edit, each form value is compared with the loaded entity; actions
                        // and rejections are compared through their catalogue ids by the helpers
                        // below.
                        if (
                           (entidadPrincipal.Fecha != vm.Fecha ||
                           entidadPrincipal.ResponsableId != vm.ResponsableId || entidadPrincipal.Observaciones != vm.Notas || entidadPrincipal.CondicionCorporal != vm.CondicionCorporal ||
                           HayCambioEnAcciones() == true || HayCambioEnRechazo() == true || entidadPrincipal.MedicamentoId != vm.MedicamentoId ||
                           entidadPrincipal.ToroId != vm.ToroId || entidadPrincipal.TipoSemenId != vm.TipoSemenId || entidadPrincipal.TipoServicioId != vm.TipoServicioId || entidadPrincipal.HoraInseminacion != vm.Hora) == true)
                        {
                            resultado = true;
                        }
                        break;
                }

                return resultado;
            }
            else return false;
        }

        /// <summary>Método que verifica si hay cambios en las acciones a seguir</summary>
        public bool HayCambioEnAcciones()
        {
            bool resultado = false;
            // The first two branches cover a value added or removed. The third is reached only
            // when both sides are set, so int.Parse never sees a null editor value; it compares
            // the catalogue action id with the selection.
            if (entidadPrincipal.AccionASeguirId == null && sleAccion.EditValue != null)
                resultado = true;
            else if
                (entidadPrincipal.AccionASeguirId != null && sleAccion.EditValue == null)
                resultado = true;
            else if
                (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguir != null && entidadPrincipal.AccionASeguir.AccionId != int.Parse(sleAccion.EditValue.ToString()))
                resultado = true;                
            // The result is false when both sides are empty, or when the stored id is set but not
            // above zero or its navigation entity was not loaded.
            return resultado;
        }

        /// <summary>Método que verifica si hay cambios en el rechazo de CUT</summary>
        public bool HayCambioEnRechazo()
        {
            bool resultado = false;

            // Same three-way comparison as HayCambioEnAcciones, applied to the rejection id and
            // the rejection lookup.
            if (entidadPrincipal.AccionRechazoId == null && sleRechazo.EditValue != null)
                resultado = true;
            else if (entidadPrincipal.AccionRechazoId != null && sleRechazo.EditValue == null)
                resultado = true;
            else if
                (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazo != null && entidadPrincipal.AccionRechazo.RechazoId != int.Parse(sleRechazo.EditValue.ToString()))
                resultado = true;

            return resultado;
        }

        /// <summary>Método que realiza la validacion del formulario</summary>
        public bool Validar()
        {
            // Short-circuit order matters: the required check guarantees a date before the value
            // checks read vm.Fecha.Value, and the collision check runs only when both earlier
            // checks pass.
            if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                return true;
            else
            {
                // On any failure a single generic warning is shown; the specific reasons stay on
                // the editors through dxErrorProvider.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DefaultBoolean.True);
                return false;
            }
        }
    }
}
