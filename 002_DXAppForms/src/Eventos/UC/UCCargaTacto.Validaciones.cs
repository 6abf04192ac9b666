using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DXApp.Properties;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaTacto : DevExpress.XtraEditors.XtraUserControl
    {
        #region Metodos
        /// <summary>
        /// Metodo que controla si todos los datos son validos para poder ser agregados
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            // Snapshot of the editors' values. The (DateTime) casts on vm.Fecha below throw if it
            // is null, and Validar calls this method only after EstanTodosLosDatosRequeridos has
            // returned true.
            UCCargaTacto.VMUnico vm = this.ObtenerVM();
            bool rdo = true;
            // Clears earlier messages on these four editors so a repeated run starts from a blank
            // state for them.
            dxErrorProvider.SetError(sleLote, "");
            dxErrorProvider.SetError(seCondicionCorporal, "");
            dxErrorProvider.SetError(sleAccion, "");
            dxErrorProvider.SetError(sleRechazo, "");

            // -1 is passed to the collision checks when the edited event has no linked record.
            // Otherwise the linked record's id is passed.
            int idLoteoActual = -1;
            int idAccionActual = -1;
            int idAccionRechazoActual = -1;
            preniada = false;

            // These flags and messages are fields, not locals, so they are reset on every run. A
            // pass with no warning leaves them true and null.
            this.validaLoteo = true;
            this.validaAccion = true;
            this.validaRechazo = true;
            this.errorLoteo = null;
            this.errorAccion = null;
            this.errorRechazo = null;

            //Validar que la fecha no sea mayor que la de hoy
            if (!Negocio.Clases.Validaciones.ValidarFecha((DateTime)vm.Fecha))
            {
                // The date checks all write to deFecha, and each SetError replaces the previous
                // message. When several checks fail, the editor shows the last one, while rdo is
                // already false.
                this.dxErrorProvider.SetError(this.deFecha, this.resxOwnD.GetString("FechasSistemaSuperior"));
                rdo = false;
            }

            //Validar Fecha con Fecha de Nacimiento
            if (!Negocio.Clases.Validaciones.ValidarFechaNacimiento(this.bovino.FechaNacimiento, (DateTime)vm.Fecha))
            {
                this.dxErrorProvider.SetError(this.deFecha, this.resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                rdo = false;
            }

            // The check against the descarte date runs only when EstadoAnimalId is 2 and the
            // animal has at least one descarte.
            if (this.bovino.EstadoAnimalId == 2)
            {
                if (this.bovino.Descartes.Count() > 0)
                {
                    var descarte = this.bovino.Descartes.First();
                    //Validar Fecha del evento con Fecha del Descarte
                    if (!Negocio.Clases.Validaciones.ValidarFechaEventoDescarte(bovino, (DateTime)vm.Fecha, -1))
                    {
                        this.dxErrorProvider.SetError(this.deFecha, this.resxOwnD.GetString("EventoPosteriorAlDescarte"));
                        rdo = false;
                    }
                }
            }

            //INI EventoCambioLote
            if (this.sleLote.EditValue != null)
            {
                // When editing, the event may already be linked to a lot change. Its id is then
                // handed to the lot checks below.
                if (this.entidadPrincipal.CambioLoteId != null)
                {
                    idLoteoActual = (int)this.entidadPrincipal.CambioLoteId;
                }

                if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnLoteo(this.bovino, (DateTime)vm.Fecha, idLoteoActual))
                {
                    // The handler is removed before it is added, so it stands once on the static
                    // event however many warnings the runs give.
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    // Each failing lot check overwrites both the editor message and errorLoteo.
                    // For example, if the date collision and the destination check both fail, the
                    // AnimalEnLoteDestino text is what remains.
                    this.dxErrorProvider.SetError(this.sleLote, this.resxOwnL.GetString("ColisionFecha"), ErrorType.Warning);
                    this.validaLoteo = false;
                    this.errorLoteo = this.resxOwnL.GetString("ColisionFecha");
                }
                if (!Negocio.Clases.Validaciones.ValidaLoteosPosteriores(this.bovino, (DateTime)vm.Fecha, idLoteoActual))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    this.dxErrorProvider.SetError(this.sleLote, this.resxOwnL.GetString("LoteosPosteriores"), ErrorType.Warning);
                    this.validaLoteo = false;
                    this.errorLoteo = this.resxOwnL.GetString("LoteosPosteriores");
                }
                // The selected lot id is read by parsing the editor's value as text, so EditValue
                // must hold an integer-like value.
                if (!Negocio.Clases.Validaciones.ValidaLoteDestino(this.bovino, int.Parse(this.sleLote.EditValue.ToString()), idLoteoActual, (DateTime)vm.Fecha))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    this.dxErrorProvider.SetError(this.sleLote, this.resxOwnL.GetString("AnimalEnLoteDestino"), ErrorType.Warning);
                    this.errorLoteo = this.resxOwnL.GetString("AnimalEnLoteDestino");
                    this.validaLoteo = false;
                }
      
            }
            else 
            {
                // No lot is selected but the event had one, so the link is being removed. This is
                // allowed only when that lot change is the last entry in bovino.CambiosLote.
                if (this.entidadPrincipal.CambioLoteId != null)
                {
                    if (bovino.CambiosLote != null && bovino.CambiosLote.Count() > 0)
                    {
                        var LoteosDelAnimal = bovino.CambiosLote.LastOrDefault();

                        if (LoteosDelAnimal != null && EntidadPrincipal.CambioLoteId != LoteosDelAnimal.CambioLoteId)
                        {
                            DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                            DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                            this.dxErrorProvider.SetError(this.sleLote, "El cambio de lote no puede modificarse porque no es el último", ErrorType.Warning);
                            this.validaLoteo = false;
                            this.errorLoteo = "El cambio de lote no puede modificarse porque no es el último";
                        }
                    }
                }
            }
            //FIN EventoCambioLote

            if (this.seCondicionCorporal.EditValue != null)
            {
                //Validar que el valor de la CC no supere los límites
                if (this.seCondicionCorporal.Value > 0)
                {
                    if (!Negocio.Clases.Validaciones.ValidarValorMinimoCC((double)vm.CondicionCorporal))
                    {
                        // The message ends with the Valor of the establishment parameter whose
                        // Referencia is 6. First throws if no such parameter is loaded. The
                        // maximum check below uses Referencia 7 the same way.
                        this.dxErrorProvider.SetError(this.seCondicionCorporal, (this.resxOwnD.GetString("ValidarMinimoCC") + " " + Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p=>p.Referencia==6).Valor.ToString() + "."));
                        rdo = false;
                    }
                    if (!Negocio.Clases.Validaciones.ValidarValorMaximoCC((double)vm.CondicionCorporal))
                    {
                        this.dxErrorProvider.SetError(this.seCondicionCorporal, (this.resxOwnD.GetString("ValidarMaximoCC") + " " + Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor.ToString() + "."));
                        rdo = false;
                    }
                }
            }
            //INI EventoAccionASeguir
            if (this.sleAccion.EditValue != null)
            {
                // Same pattern as the lot block: a linked action id is used by the collision and
                // later-action checks, and the last failing check sets errorAccion.
                if (this.entidadPrincipal.AccionASeguirId != null)
                {
                    idAccionActual = (int)this.entidadPrincipal.AccionASeguirId;
                }

                if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnAccionASeguir(this.bovino, (DateTime)vm.Fecha, idAccionActual))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    this.dxErrorProvider.SetError(this.sleAccion, this.resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                    this.validaAccion = false;
                    this.errorAccion = this.resxOwnD.GetString("EventoEnFecha");
                }
                if (!Negocio.Clases.Validaciones.ValidaAccionesPosteriores(this.bovino, (DateTime)vm.Fecha, idAccionActual))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    this.dxErrorProvider.SetError(this.sleAccion, this.resxOwnD.GetString("AccionASeguirPosterior"), ErrorType.Warning);
                    this.validaAccion = false;
                    this.errorAccion = this.resxOwnD.GetString("AccionASeguirPosterior");
                }

             
            }

            CDatos.DataModel.EventoAccionASeguir accion = new CDatos.DataModel.EventoAccionASeguir();
            
            // A short-lived context loads the action record saved for this event. If it has Estado
            // 1, the state the message calls executed, picking a different action or none raises a
            // warning.
            using (var db = ConexionActual.CrearDbContext())
            {
                accion = db.AccionesASeguir.Where(e => e.AccionASeguirId == this.entidadPrincipal.AccionASeguirId).FirstOrDefault();
                // Clearing the field of an executed action counts as changing it.
                if (accion != null && accion.Estado == 1 && (this.sleAccion.EditValue == null || accion.AccionId != int.Parse(this.sleAccion.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    this.dxErrorProvider.SetError(this.sleAccion, "La acción no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                    this.validaAccion = false;
                    this.errorAccion = "La acción no se puede modificar porque su estado es ejecutada";
                }
            }
            //FIN EventoAccionASeguir

            //INI EventoPesada
            int idPesadaActual = -1;
            // The weighing flags are reset here, not at the top, next to the only block that sets
            // them.
            validaPesada = true;
            errorPesada = null;
            // A weight of 0 or less counts as not entered, and none of the weighing checks run.
            if (this.sePeso.EditValue != null && double.Parse(this.sePeso.EditValue.ToString()) > 0)
            {
                if (this.entidadPrincipal.PesadaId != null)
                {
                    idPesadaActual = (int)this.entidadPrincipal.PesadaId;
                }

                if (!Negocio.Clases.Validaciones.ValidarPesoMinimoEnPesada((double)vm.Peso))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    this.dxErrorProvider.SetError(this.sePeso, this.resxOwnP.GetString("ValidaValorPesoMinimo"), ErrorType.Warning);
                    this.validaPesada = false; 
                    this.errorPesada = this.resxOwnP.GetString("ValidaValorPesoMinimo");
                }
                if (!Negocio.Clases.Validaciones.ValidarPesoMaximoEnPesada((double)vm.Peso))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    this.dxErrorProvider.SetError(this.sePeso, this.resxOwnP.GetString("ValidaValorPesoMaximo"), ErrorType.Warning);
                    this.validaPesada = false;
                    this.errorPesada = this.resxOwnP.GetString("ValidaValorPesoMaximo");
                }
                // Only the date-collision check needs the animal; the min/max weight checks run
                // without it.
                if (this.bovino != null)
                {
                    if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnPesada(this.bovino, (DateTime)vm.Fecha, idPesadaActual))
                    {
                        DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        this.dxErrorProvider.SetError(this.sePeso, this.resxOwnP.GetString("ColisionFecha"), ErrorType.Warning);
                        this.validaPesada = false;
                        this.errorPesada = this.resxOwnP.GetString("ColisionFecha");
                    }
                }
            }
            //FIN EventoPesada

            //INI EventoRechazo
            if (this.sleRechazo.EditValue != null)
            {
                // The rejection checks mirror the action checks, with errorRechazo holding the
                // last failing message.
                if (this.entidadPrincipal.AccionRechazoId != null)
                {
                    idAccionRechazoActual = (int)this.entidadPrincipal.AccionRechazoId;
                }

                if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnAccionRechazo(this.bovino, (DateTime)vm.Fecha, idAccionRechazoActual))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    this.dxErrorProvider.SetError(this.sleRechazo, this.resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                    this.validaRechazo = false;
                    this.errorRechazo = this.resxOwnD.GetString("EventoEnFecha");
                }
                if (!Negocio.Clases.Validaciones.ValidaAccionesRechazoPosteriores(this.bovino, (DateTime)vm.Fecha, idAccionRechazoActual))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    this.dxErrorProvider.SetError(this.sleRechazo, this.resxOwnD.GetString("RechazoPosterior"), ErrorType.Warning);
                    this.validaRechazo = false;
                    this.errorRechazo = this.resxOwnD.GetString("RechazoPosterior");
                }

                
            }

            CDatos.DataModel.EventoAccionRechazo rechazo = new CDatos.DataModel.EventoAccionRechazo();
            // As with the action, a saved rejection with Estado 1 cannot be changed or cleared.
            // The wording of the message depends on whether bovino is set.
            using (var db = ConexionActual.CrearDbContext()) 
            {
                rechazo = db.AccionesRechazos.Where(e => e.AccionRechazoId == this.entidadPrincipal.AccionRechazoId).FirstOrDefault();
                if (rechazo != null && rechazo.Estado == 1 && (this.sleRechazo.EditValue == null || rechazo.RechazoId != int.Parse(this.sleRechazo.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    if (bovino != null)
                    {
                        this.dxErrorProvider.SetError(this.sleRechazo, "La CUT no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                        this.errorRechazo = "La CUT no se puede modificar porque su estado es ejecutada";
                    }
                    else 
                    {
                        this.dxErrorProvider.SetError(this.sleRechazo, "La acción de Rechazo no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                        this.errorRechazo = "La acción de Rechazo no se puede modificar porque su estado es ejecutada";
                    }
                    this.validaRechazo = false;
                }
            }
            //FIN EventoRechazo

            //INI DG

            if (this.rbPreniada.Checked) //EventoTacto confirma la preniez
            {
                //Me fijo que el DG no sea nulo o que no supere el máximo permitido.
                if (this.seDG.EditValue == null || this.seDG.Value > this.maxDG || this.seDG.Value <= 0)
                {
                    this.dxErrorProvider.SetError(this.seDG, "DG no validos para una Preñez, el valor no puede superar " + this.maxDG + ".");
                    rdo = false;
                }
                else //Si el DG es valido me fijo otras variables
                {
                    // The implied service date is the check date minus DG days. For example, a
                    // check on day 100 with DG 45 gives day 55, so any parto or aborto dated after
                    // day 55 and up to day 100 makes the DG invalid.
                    var fechaServicioPropuesto = this.deFecha.DateTime.AddDays(-int.Parse(this.seDG.EditValue.ToString()));
                    if (vm.Fecha != null)
                    {
                        CDatos.DataModel.EventoAborto cut = null;
                        CDatos.DataModel.EventoParto des = null;
                        // Abortos are queried from the database and exclude TipoAbortoId 3. Partos
                        // are filtered from the animal's loaded Partos collection. Both keep only
                        // the latest record in the window.
                        if (bovino.Abortos.Count > 0)
                        {
                            //Me fijo que no haya un aborto luego de la fecha del servicio y antes de la fecha de la preniez
                            using (var db = CDatos.ConexionActual.CrearDbContext())
                            {
                                cut = db.Abortos.Where(x => x.AnimalId == this.bovino.AnimalId && x.Fecha > fechaServicioPropuesto && x.Fecha <= this.deFecha.DateTime && x.TipoAborto.TipoAbortoId != 3).OrderByDescending(x => x.Fecha).FirstOrDefault();
                            }
                        }

                        if (bovino.Partos.Count > 0)
                        {
                            using (var db = CDatos.ConexionActual.CrearDbContext())
                            {
                                des = bovino.Partos.Where(x => x.AnimalId == this.bovino.AnimalId && x.Fecha > fechaServicioPropuesto && x.Fecha <= this.deFecha.DateTime).OrderByDescending(x => x.Fecha).FirstOrDefault();
                            }
                        }


                        //Verifica que no tenga un parto o un aborto antes de la nueva preñez
                        if (des != null)
                        {
                            this.dxErrorProvider.SetError(this.seDG, "DG no validos para una Preñez, existe un parto con fecha " + des.Fecha.ToShortDateString() + " entre el servicio y la preñez");
                            rdo = false;
                        }
                        else if (cut != null)
                        {
                            this.dxErrorProvider.SetError(this.seDG, "DG no validos para una Preñez, existe una aborto con fecha " + cut.Fecha.ToShortDateString() + " entre el servicio y la preñez");
                            rdo = false;
                        }

                    }
                }
                //CHEQUEO QUE NO ESTE PREÑADO ACTUALMENTE
                if (vm.Fecha != null)
                {
                    var tactoLocal = new CDatos.DataModel.EventoTacto();
                    // EstaPreniada returns the event that shows a current pregnancy at this date,
                    // or null, and updates fechaUEvReproductivo through ref. The pregnancy's
                    // service id is stored for later use.
                    tactoLocal = Negocio.Clases.Operatoria.EstaPreniada(this.bovino, vm.Fecha.Value, ref fechaUEvReproductivo);
                    if (tactoLocal != null)
                    {
                        this.preniada = true;
                        this.servicioIDPreniezPrevia = (int)tactoLocal.ServicioId;
                    }
                    else
                        this.preniada = false;
                }
            }
            else //EventoTacto es una perdida de preniez
            {
                //Chequea que no este preñada si esta preñada le mete un warning que se le perdio la preñez

                if (vm.Fecha != null)
                {
                    var tactoLocal = new CDatos.DataModel.EventoTacto();
                    // For a not-pregnant result, the same lookup decides whether this event
                    // records the loss of an existing pregnancy.
                    tactoLocal = Negocio.Clases.Operatoria.EstaPreniada(this.bovino, vm.Fecha.Value, ref fechaUEvReproductivo);

                    if (tactoLocal != null)
                    {
                        this.preniada = true;
                        this.servicioIDPreniezPrevia = (int)tactoLocal.ServicioId;
                    }
                    else
                        this.preniada = false;
                }

                // The establishment parameter with Referencia 8 decides how such a case is
                // handled. With Valor 1, an already pregnant animal only gets a warning on the
                // date. With any other value, it is a hard error.
                if ((int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 8).Valor == 1)
                {
                    if (preniada == true)
                    {
                        this.dxErrorProvider.SetError(this.deFecha, "Preñada, se va a cargar una pérdida de preñez", ErrorType.Warning);
                    }
                }
                else 
                {
                    if (preniada == true)
                    {
                        this.dxErrorProvider.SetError(this.deFecha, "No se puede cargar un tacto vacia a un animal preñado");
                        rdo = false;
                    }
                }
            }
            //FIN DG

            return rdo;
        }

        /// <summary>
        /// Handler on DXErrorProvider's static GetErrorIcon event. Warnings get the warning_16x16
        /// resource icon, and other error types keep the provider's default icon.
        /// </summary>
        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            Image img = Resources.warning_16x16;
            if (e.ErrorType == ErrorType.Warning)
            {
                e.ErrorIcon = img;
            }
        }

        /// <summary>
        /// Metodo que controla si la última ocasión que la vaca fue parida existen colisiones en fechas en los eventos. NO DEBE DE HABER COLISIONES !!! Y DE SER ASI VALIDARÁ
        /// </summary>
        /// <returns></returns>
        private bool HayColision()
        {
            // Returns true when a collision exists, the opposite sense of the other checks. In
            // Validar it runs only after EstanTodosLosDatosValidos has succeeded, and clearing
            // deFecha here also removes any date warning set there.
            bool banderaRetorno = false;
            //Limpiar los errores
            this.dxErrorProvider.SetError(deFecha, "");

            //Para cada fecha me fijo que no exista colisión
            UCCargaTacto.VMUnico vm = this.ObtenerVM();

            // vm.TactoId is passed so the check can tell the edited event apart from the animal's
            // other events on the same date.
            if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnTacto(this.bovino, (DateTime)vm.Fecha, vm.TactoId))
            {
                this.dxErrorProvider.SetError(deFecha, this.resxOwn.GetString("ColisionFecha"));
                banderaRetorno = true;
            }

            return banderaRetorno;
        }

        /// <summary>
        /// Returns false when no snapshot is available, and for any verb other than Crear or
        /// Modificar.
        /// </summary>
        public bool HayCambios()
        {
            bool rdo = false;
            UCCargaTacto.VMUnico vm = this.ObtenerVM();
            if (vm != null)
            {
                switch (this.VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        // When creating, any filled field counts as a change. RechazoId counts
                        // only when positive, while the other fields count once they are non-null.
                        if (vm.Fecha != null || vm.ResponsableId != null || vm.Notas != null || this.sleLote.EditValue != null
                            || vm.MedicamentoId != null || vm.DiagnosticoId != null || vm.Peso != null || vm.ScorePeson != null || vm.ScoreUbre != null || vm.Diente != null
                            || vm.RechazoId > 0 || vm.AccionId != null
                            )
                        {
                            rdo = true;
                        }
                        break;
                    case Verbo.Modificar:
                        // When editing, each field is compared with the loaded entity, and the
                        // linked records go through the HayCambioEn* helpers, which compare ids
                        // chosen in the editors.
                        if (this.entidadPrincipal.Fecha != vm.Fecha || this.entidadPrincipal.ResponsableId != vm.ResponsableId || this.entidadPrincipal.Observaciones != vm.Notas
                            || this.HayCambioEnAcciones() || this.HayCambioEnRechazo()
                            || this.entidadPrincipal.MedicamentoId != vm.MedicamentoId || this.entidadPrincipal.DiagnosticoId != vm.DiagnosticoId
                            || this.entidadPrincipal.ServicioId != vm.ServicioId || this.HayCambioEnToro()
                            || this.entidadPrincipal.CondicionCorporal != vm.CondicionCorporal
                            || this.entidadPrincipal.Peso != vm.Peso || this.entidadPrincipal.ScoreUbre != vm.ScoreUbre || this.entidadPrincipal.ScorePeson != vm.ScorePeson 
                            || this.entidadPrincipal.Diente != vm.Diente || this.HayCambioEnLoteo()
                            )
                        {
                            rdo = true;
                        }
                        break;
                    default:
                        break;
                }
                return rdo;
            }
            return false;

        }

        public bool HayCambioEnLoteo()
        {
            bool rdos = false;
            // Covers three cases: a lot was added, a lot was removed, or a different destination
            // lot was selected for an existing change. The third case needs the CambioLote
            // navigation to be loaded and is otherwise treated as unchanged.
            if (this.entidadPrincipal.CambioLoteId == null && this.sleLote.EditValue != null)
                rdos = true;
            else if (this.sleLote.EditValue == null && this.entidadPrincipal.CambioLoteId != null)
                rdos = true;
            else if (this.sleLote.EditValue != null && this.entidadPrincipal.CambioLoteId > 0 && this.entidadPrincipal.CambioLote != null && this.entidadPrincipal.CambioLote.LoteDestinoId != int.Parse(this.sleLote.EditValue.ToString()))
                rdos = true;
            return rdos;
        }

        public bool HayCambioEnToro()
        {
            bool rdo = false;

            // A bull change is detected only when the event has a loaded Servicio and a bull is
            // selected. Clearing the selection is not reported as a change.
            if (this.entidadPrincipal.Servicio != null)
                if (this.sleToro.EditValue != null)
                    if (this.entidadPrincipal.Servicio.ToroId != int.Parse(this.sleToro.EditValue.ToString()))
                        rdo = true;

            return rdo;
        }

        public bool HayCambioEnAcciones()
        {
            bool rdo = false;
            // The branch order ensures that EditValue is non-null when the third condition parses
            // it. A non-null id with a null editor has already matched the second branch.
            if(this.entidadPrincipal.AccionASeguirId == null && this.sleAccion.EditValue != null)
                rdo = true;
            else if (this.entidadPrincipal.AccionASeguirId != null && this.sleAccion.EditValue == null)
                rdo = true;
            else if (this.entidadPrincipal.AccionASeguirId > 0 && this.entidadPrincipal.AccionASeguir != null && this.entidadPrincipal.AccionASeguir.AccionId !=  int.Parse(this.sleAccion.EditValue.ToString()))
                rdo = true;
            return rdo;
        }

        public bool HayCambioEnRechazo()
        {
            bool rdos = false;
            // Same three cases as HayCambioEnAcciones, comparing the saved rejection's RechazoId
            // with the selected one.
            if (this.entidadPrincipal.AccionRechazoId == null && this.sleRechazo.EditValue != null)
                rdos = true;
            else if (this.entidadPrincipal.AccionRechazoId != null && this.sleRechazo.EditValue == null)
                rdos = true;
            else if (this.entidadPrincipal.AccionRechazoId > 0 && this.entidadPrincipal.AccionRechazo != null && this.entidadPrincipal.AccionRechazo.RechazoId != int.Parse(this.sleRechazo.EditValue.ToString()))
                rdos = true;
            return rdos;
        }

        /// <summary>
        /// Metodo que porvee la funcionalidad para saber si esta el form valido en sus campos
        /// </summary>
        /// <returns></returns>
        public bool Validar()
        {
            // The && operators short-circuit. If required data is missing, the validity and
            // collision checks do not run, and the flags they set keep their values from the
            // previous run.
            if (this.EstanTodosLosDatosRequeridos() && this.EstanTodosLosDatosValidos() && !this.HayColision())
                return true;
            else
            {
                // One message box covers all three kinds of failure. The editor-level details stay
                // on dxErrorProvider.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(this.resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DefaultBoolean.True);
                return false;
            }
        }
    }
    #endregion
}
