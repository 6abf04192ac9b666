/*
 * Checks the calving form of UCCargaParto in one pass over the view model from ObtenerVM, the
 * editors and the loaded history of bovino, and returns false only for blocking problems: event
 * date, body condition, service and gestation span, and spacing between calvings. Action,
 * rejection and calf problems become warnings that are recorded only in class fields
 * (validaAccion, errorRechazo, validaPesadaCriaN, validaCriaN and similar) and in vm.errorCriaN,
 * so callers must read those after the call. When no service is picked, the method chooses one and
 * writes vm.ServicioId, servicioId and DG. Each database check opens and disposes its own context.
 */
#region Using
using System;
using System.Linq;
using System.Data.Entity;
using DevExpress.XtraEditors;
using CDatos;
using CDatos.DataModel;
using FluentFTP;
using Negocio.Clases;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
#endregion
namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto
    {

        /// <summary>
        /// Needs bovino, entidadPrincipal and the editors loaded, and vm.Fecha must hold a value
        /// because .Value is read before any null test. Each SetError on an editor replaces that
        /// editor's earlier message, so when several checks fail on deFecha only the last failing
        /// one is shown, while datosValidos stays false.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            // The view model is read once, and later writes to vm.ServicioId and vm.errorCriaN go
            // to the object this call returns.
            VMUnico vm = ObtenerVM();
            bool datosValidos = true;

            // Clears messages left by a previous call, so that the editors show only the results
            // of this pass.
            dxErrorProvider.SetError(seCondicionCorporal, "");
            dxErrorProvider.SetError(sleAccion, "");
            dxErrorProvider.SetError(sleRechazo, "");
            dxErrorProvider.SetError(sleServicio, "");
       
            // -1 means no action or rejection is linked to the record yet. The history checks
            // receive it in place of a real id.
            int idAsignadoPreviamenteAccion = -1;
            int idAsignadoPreviamenteRechazo = -1;


            // These flags and messages are class fields that the caller reads. They are reset here
            // because the checks below only ever set them to false or to a message, and without
            // the reset a warning from an earlier pass would stay.
            validaAccion = true;
            validaRechazo = true;

            validaPesadaCria1 = true;
            validaPesadaCria2 = true;
            validaPesadaCria3 = true;
            validaPesadaCria4 = true;
            validaPesadaCria5 = true;

            errorAccion = null;
            errorRechazo = null;

            errorPesadaCria1 = null;
            errorPesadaCria2 = null;
            errorPesadaCria3 = null;
            errorPesadaCria4 = null;
            errorPesadaCria5 = null;

            // Default proposed service date: the event date minus DG days, so DG = 280 puts it 280
            // days before the event date. The service branch below may replace it with the date of
            // a real service before it is used to bound the abortion and calving search.
            DateTime fechaServicioPropuesto = vm.Fecha.Value.AddDays(-DG);

            #region Validaciones para Fecha Aborto
            // A date that Validaciones.ValidarFecha rejects blocks saving and shows the
            // FechasSistemaSuperior text on deFecha.
            if (!Validaciones.ValidarFecha(vm.Fecha.Value))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                datosValidos = false;
            }

            #region VALIDAR: HISTORIA REPRODUCTIVA - VALIDAR: HISTORIA RECHAZOS - VALIDAR: HISTORIA SEMEN - VALIDAR: HISTORIA TRATAMIENTOS - VALIDAR: HISTORIA ACCIONES
            // The event date must pass ValidarFechaNacimiento against the animal's birth date.
            // Otherwise deFecha gets the FechaEventoAnteriorNacimiento text.
            if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, vm.Fecha.Value))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                datosValidos = false;
            }

            // The discard check runs only for an animal in the Descartado state that has at least
            // one discard record, and -1 is passed as the last argument of the check.
            if (bovino.EstadoAnimalId == (int)Estados.Descartado && bovino.Descartes.Count() > 0)
            {
                EventoDescarte descarte = bovino.Descartes.First();

                if (!Validaciones.ValidarFechaEventoDescarte(bovino, vm.Fecha.Value, -1))
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                    datosValidos = false;
                }
            }
            #endregion VALIDAR

            #endregion

            #region Validaciones CC

            // Body condition is checked only when a positive value was entered, so an empty or
            // zero editor skips both bounds. The bound quoted in each message is the establishment
            // parameter with Referencia 6 for the minimum or 7 for the maximum. First throws if
            // that parameter is missing.
            if (seCondicionCorporal.EditValue != null && seCondicionCorporal.Value > 0)
            {
                if (!Negocio.Clases.Validaciones.ValidarValorMinimoCC((double)vm.CondicionCorporal))
                {
                    dxErrorProvider.SetError(this.seCondicionCorporal, resxOwnD.GetString("ValidarMinimoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 6).Valor.ToString() + ".");
                    datosValidos = false;
                }

                // If both bounds fail, this maximum message replaces the minimum one on the
                // editor.
                if (!Negocio.Clases.Validaciones.ValidarValorMaximoCC((double)vm.CondicionCorporal))
                {
                    dxErrorProvider.SetError(this.seCondicionCorporal, resxOwnD.GetString("ValidarMaximoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor.ToString() + ".");
                    datosValidos = false;
                }
            }

            #endregion

            // Action checks run only when an action is selected. A failure here is a warning: it
            // sets validaAccion and errorAccion but leaves datosValidos alone, so it never makes
            // the method return false. When both history checks fail, errorAccion keeps the second
            // message.
            if (this.sleAccion.EditValue != null)
            {
                if (entidadPrincipal.AccionASeguirId != null)
                {
                    idAsignadoPreviamenteAccion = entidadPrincipal.AccionASeguirId.Value;
                }

                // The action id already on the record, or -1, goes with the event date to each
                // history check.
                if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, vm.Fecha.Value, idAsignadoPreviamenteAccion))
                {
                    // Every failing check subscribes DXErrorProvider_GetErrorIcon to the static
                    // GetErrorIcon event before it sets a Warning-type error.
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("EventoEnFecha"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                    validaAccion = false;
                    errorAccion = resxOwnD.GetString("EventoEnFecha");
                }

                if (!Validaciones.ValidaAccionesPosteriores(bovino, vm.Fecha.Value, idAsignadoPreviamenteAccion))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("AccionASeguirPosterior"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                    validaAccion = false;
                    errorAccion = resxOwnD.GetString("AccionASeguirPosterior");
                }

                // Loads the stored action linked to this record in a short-lived context. A stored
                // action with Estado 1 may not be swapped: the warning fires when the selected
                // action differs from its AccionId.
                var qBuscoAccion = new EventoAccionASeguir();
                using (Model _context = ConexionActual.CrearDbContext())
                {
                    qBuscoAccion = _context.AccionesASeguir
                        .Where(e => e.AccionASeguirId == entidadPrincipal.AccionASeguirId)
                        .FirstOrDefault();

                    // EditValue goes through int.Parse, so it must render as an integer such as
                    // 12. Non-numeric text throws.
                    if (qBuscoAccion != null && qBuscoAccion.Estado == 1 && qBuscoAccion.AccionId != int.Parse(sleAccion.EditValue.ToString()))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, "La acción no se puede modificar porque su estado es ejecutada", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = "La acción no se puede modificar porque su estado es ejecutada";
                    }

                }
            }

            // Rejection checks mirror the action checks. They are warnings only, recorded in
            // validaRechazo and errorRechazo, and the later failure's message is kept.
            if (this.sleRechazo.EditValue != null)
            {
                if (entidadPrincipal.AccionRechazoId != null)
                {
                    idAsignadoPreviamenteRechazo = entidadPrincipal.AccionRechazoId.Value;
                }

                // The rejection id already on the record, or -1, is passed with the event date to
                // both rejection history checks.
                if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, vm.Fecha.Value, idAsignadoPreviamenteRechazo))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("EventoEnFecha"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                    validaRechazo = false;
                    errorRechazo = resxOwnD.GetString("EventoEnFecha");
                }

                if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, vm.Fecha.Value, idAsignadoPreviamenteRechazo))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("RechazoPosterior"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                    validaRechazo = false;
                    errorRechazo = resxOwnD.GetString("RechazoPosterior");
                }

                // Same rule for a stored rejection with Estado 1: choosing a different RechazoId
                // raises a warning and sets errorRechazo to the message shown.
                var qBuscoRechazo = new EventoAccionRechazo();
                using (Model _context = ConexionActual.CrearDbContext())
                {
                    qBuscoRechazo = _context.AccionesRechazos
                        .Where(e => e.AccionRechazoId == entidadPrincipal.AccionRechazoId)
                        .FirstOrDefault();
                    if (qBuscoRechazo != null && qBuscoRechazo.Estado == 1 && qBuscoRechazo.RechazoId != int.Parse(sleRechazo.EditValue.ToString()))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        string msg = bovino != null ? "La CUT no se puede modificar porque su estado es ejecutada" : "La acción de Rechazo no se puede modificar porque su estado es ejecutada";
                        dxErrorProvider.SetError(sleRechazo, msg, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        errorRechazo = msg;
                        validaRechazo = false;
                    }

                }
            }

            #region Validaciones Servicio

            // When the user has picked a service, only DG is checked here. It must be non-zero and
            // lie between minDG and maxDG. With minDG 260 and maxDG 300, DG 270 passes, while 250,
            // 310 and 0 each block saving.
            if (sleServicio.Text != "" && sleServicio.EditValue != null)
            {
                if (!(DG != 0 && DG <= maxDG) || DG < minDG)
                {
                    dxErrorProvider.SetError(this.sleServicio, "Servicio no validos para un Parto, el valor de DG no puede debe estar entre " + minDG + " y " + maxDG + ".");
                    datosValidos = false;
                }
            }
            else
            {

                // No service picked. DG is overwritten with the establishment parameter of
                // Referencia 1, and the code looks for the service itself, first through the
                // pregnancy check and then in listaServicios. First throws if the parameter is
                // missing.
                DG = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 1).Valor;

                DateTime fechaParto = vm.Fecha.Value;
                EventoTacto preniez = new EventoTacto();

                // EstaPreniada may update fechaUEvReproductivo through ref. A non-null result
                // names a service through its ServicioId, and the object created on the line above
                // is replaced.
                preniez = Negocio.Clases.Operatoria.EstaPreniada(bovino, vm.Fecha.Value, ref fechaUEvReproductivo);

                if (preniez != null)
                {
                    // The service is looked up among the bovino's loaded Servicios, not in the
                    // database.
                    EventoServicio svPreniez = bovino.Servicios.FirstOrDefault(x => x.ServicioId == preniez.ServicioId);

                    if (svPreniez != null)
                    {
                        // diffechas and dias are class members that every date comparison below
                        // reuses and overwrites.
                        diffechas = vm.Fecha.Value - svPreniez.Fecha;
                        dias = diffechas.Days;

                        // The service behind the pregnancy check is accepted only when its gap to
                        // the event date is positive and within minDG..maxDG. A service 270 days
                        // earlier passes with bounds 260 and 300. One 240 days earlier does not,
                        // and the search below runs instead. Accepting writes vm.ServicioId and
                        // servicioId and moves the proposed service date.
                        if (dias > 0 && dias >= minDG && dias <= maxDG)
                        {
                            vm.ServicioId = svPreniez.ServicioId;
                            servicioId = vm.ServicioId;
                            fechaServicioPropuesto = svPreniez.Fecha;
                        }
                    }

                }

                // Fallback window: from maxDG to minDG days before the calving date, both ends
                // included. With bounds 260 and 300 and calving date D, the window runs from D-300
                // to D-260, and the latest service in listaServicios inside it is taken.
                if (vm.ServicioId == null)
                {
                    DateTime sfechaServicioMenorDG = fechaParto.AddDays(-maxDG);
                    DateTime sfechaServicioMayorDG = fechaParto.AddDays(-minDG);

                    var ultimoServicio = listaServicios
                        .Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG)
                        .OrderByDescending(x => x.Fecha)
                        .FirstOrDefault();

                    if (ultimoServicio != null)
                    {
                        vm.ServicioId = ultimoServicio.ServicioId;
                        fechaServicioPropuesto = ultimoServicio.Fecha;
                        servicioId = vm.ServicioId;
                    }
                    else
                    {
                        // No service found. The proposed date stays at DG days before the calving,
                        // and the animal's age on that date, in whole days, is compared below.
                        fechaServicioPropuesto = fechaParto.AddDays(-DG);

                        diffechas = fechaServicioPropuesto - bovino.FechaNacimiento;
                        dias = diffechas.Days;

                        // The age must reach the parameter with Referencia 16. A minimum of 450
                        // days against an age of 400 blocks saving with EdadMinimaParaServicio on
                        // deFecha.
                        if (dias < (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 16).Valor)
                        {
                            dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EdadMinimaParaServicio"));
                            datosValidos = false;
                        }
                    }

                }
                #region VALIDAR: HISTORIA ABORTOS
                // Still inside the no-service branch, so these checks are skipped whenever the
                // user picked a service. The code finds the latest abortion and the latest calving
                // dated between the proposed service date and the date editor, both ends included.
                if (vm.Fecha != null)
                {
                    EventoAborto aborto = null;
                    EventoParto parto = null;

                    if (bovino.Abortos.Count > 0)
                    {
                        aborto = bovino.Abortos
                             .OrderByDescending(x => x.Fecha)
                             .FirstOrDefault(x => x.Fecha >= fechaServicioPropuesto && x.Fecha <= deFecha.DateTime);
                    }
                    if (bovino.Partos.Count > 0)
                    {

                        parto = bovino.Partos
                          .OrderByDescending(x => x.Fecha)
                          .FirstOrDefault(x => x.Fecha >= fechaServicioPropuesto && x.Fecha <= deFecha.DateTime);
                    }

                    // A calving other than the record being edited is reported first. The abortion
                    // is reported only when no such calving exists, so at most one message lands
                    // on sleServicio.
                    if (parto != null && parto.PartoId != entidadPrincipal.PartoId)
                    {
                        dxErrorProvider.SetError(this.sleServicio, "Servicio no validos para un Parto, existe un parto con fecha " + parto.Fecha.ToShortDateString() + " entre el servicio y el parto");
                        datosValidos = false;
                    }
                    else
                    if (aborto != null)
                    {
                        dxErrorProvider.SetError(this.sleServicio, "Servicio no validos para un Parto, existe una aborto con fecha " + aborto.Fecha.ToShortDateString() + " entre el servicio y el parto");
                        datosValidos = false;
                    }
                }
                #endregion VALIDAR: HISTORIA ABORTOS
            }
            #endregion Validaciones Servicio

            #region VALIDAR: HISTORIA PARTOS
            // Calving spacing is checked whatever the service choice. The nearest other calvings
            // before and after the date editor must each be at least minDG days away. A calving on
            // exactly the editor's date is neither earlier nor later, so neither direction checks
            // it.
            if (vm.Fecha != null)
            {
                EventoParto partoCUT = null;

                #region ATRAS
                if (bovino.Partos.Count > 0)
                {
                    // Only the single closest earlier calving is checked, skipping the record being
                    // edited.
                    partoCUT = bovino.Partos
                                    .OrderByDescending(x => x.Fecha)
                                    .FirstOrDefault(x => x.Fecha < deFecha.DateTime && x.PartoId != entidadPrincipal.PartoId);

                    if (partoCUT != null && partoCUT.PartoId != entidadPrincipal.PartoId)
                    {
                        // Days takes whole days of the TimeSpan, so a gap of 259 days and 23 hours
                        // counts as 259. With minDG 260 that gap blocks saving.
                        diffechas = deFecha.DateTime - partoCUT.Fecha;
                        dias = diffechas.Days;

                        if (dias < minDG)
                        {
                            dxErrorProvider.SetError(this.deFecha, resxOwn.GetString("DiferenciaEntrePartos"));
                            datosValidos = false;
                        }
                    }
                }
                #endregion atras

                #region ADELANTE
                // The forward check mirrors the backward one. Ascending order makes the first
                // match the nearest later calving other than this record.
                EventoParto partoSiguiente = null;
                if (bovino.Partos.Count > 0)
                {
                    partoSiguiente = bovino.Partos
                                    .OrderBy(x => x.Fecha)
                                    .FirstOrDefault(x => x.Fecha > deFecha.DateTime && x.PartoId != entidadPrincipal.PartoId);

                    if (partoSiguiente != null)
                    {
                        // Here the later calving comes first in the subtraction, so the gap is
                        // positive. A calving 100 days after the editor's date fails any minDG
                        // above 100.
                        diffechas = partoSiguiente.Fecha - deFecha.DateTime;
                        dias = diffechas.Days;

                        if (dias < minDG)
                        {
                            dxErrorProvider.SetError(this.deFecha, resxOwn.GetString("DiferenciaEntrePartos"));
                            datosValidos = false;
                        }
                    }
                }
                #endregion adelante
            }


            #endregion

            #region VALIDAR INGRESO CRIA 1
            // Calf 1 checks. Weight problems set validaPesadaCria1 and errorPesadaCria1, and
            // identity or history problems set validaCria1. All of them write vm.errorCria1 and
            // the slLabelCria1 text, and none touch datosValidos, so the return value never
            // depends on the calves. When several checks fail, the last one's text remains.
            dxErrorProvider.SetError(sePesoCria1, "");
            dxErrorProvider.SetError(cheHembraCria1, "");
            // For calf 1 the weight checks need only a non-null editor value plus a positive view
            // model weight. Calves 2 to 5 also require the editor value itself to be above zero.
            if (sePesoCria1.EditValue != null)
            {
                if (vm.PesoCria1 > 0)
                {
                    if (!Validaciones.ValidarPesoMinimoEnPesada((double)vm.PesoCria1))
                    {

                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        slLabelCria1.Visibility = LayoutVisibility.Always;
                        slLabelCria1.Text = "Cría1 Valor de peso mínimo incorrecto.";
                        vm.errorCria1 = "Valor de peso mínimo incorrecto.";
                        
                        errorPesadaCria1 = "Valor de peso mínimo incorrecto.";
                        validaPesadaCria1 = false;

                    }

                    // If both bounds fail, this maximum message overwrites the minimum one in the
                    // label, vm.errorCria1 and errorPesadaCria1.
                    if (!Validaciones.ValidarPesoMaximoEnPesada((double)vm.PesoCria1))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                        slLabelCria1.Text = "Cría1 Valor de peso máximo incorrecto.";
                        vm.errorCria1 = "Valor de peso máximo incorrecto.";

                        errorPesadaCria1 = "Valor de peso máximo incorrecto.";
                        validaPesadaCria1 = false;
                    }

                    // idPrincipal becomes the id of the first weighing loaded for the calf, or
                    // stays 0 when the calf has none. The calf is read together with its Pesadas
                    // in a context that lives only for this block.
                    int idPrincipal = 0;

                    using (Model _context = ConexionActual.CrearDbContext())
                    {
                        if (vm.AnimalCria1Id != null)
                        {
                            var qAnimal = _context.Animales
                            .Include(x => x.Pesadas)
                            .Where(x => x.AnimalId == vm.AnimalCria1Id)
                            .FirstOrDefault();

                            if (qAnimal != null)
                                if (qAnimal.Pesadas != null && qAnimal.Pesadas.Count > 0)
                                    idPrincipal = qAnimal.Pesadas.FirstOrDefault().PesadaId;
                            // The weighing collision check is run against the calf's birth date,
                            // not the event date, together with idPrincipal.
                            if (!Validaciones.ValidaColisiondeFechaEnPesada(qAnimal, qAnimal.FechaNacimiento, idPrincipal))
                            {
                                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                                slLabelCria1.Text = "Cría1 Ya existe una pesada para el animal en dicha fecha";
                                vm.errorCria1 = "Ya existe una pesada para el animal en dicha fecha";

                                errorPesadaCria1 = "Ya existe una pesada para el animal en dicha fecha";
                                validaPesadaCria1 = false;
                            }

                        }
                    }
                }

            }

            // Identity and history checks for calf 1 run whenever a calf record is linked, even
            // when no weight was entered.
            using (Model _context = ConexionActual.CrearDbContext())
            {
                if (vm.AnimalCria1Id != null)
                {
                    var primerRp = new Animal();

                    primerRp = _context.Animales
                       .Where(x => x.AnimalId == vm.AnimalCria1Id)
                       .FirstOrDefault();

                    if (primerRp != null)
                    {
                        // A calf that already has events, as judged by TieneEventosAnimal, fails
                        // when the trazabilidad, RP and electronic identifier boxes are all blank.
                        // Filling any one of them is enough.
                        if (Validaciones.TieneEventosAnimal(primerRp))
                        {
                            if (string.IsNullOrWhiteSpace(teTrazabilidadCria1.Text) && string.IsNullOrWhiteSpace(teRPCria1.Text) && string.IsNullOrWhiteSpace(teIdentificadorElectronicoCria1.Text))
                            {
                                slLabelCria1.Visibility = LayoutVisibility.Always;
                                slLabelCria1.Text = "Cría1 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                vm.errorCria1 = "Cría1 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                validaCria1 = false;
                            }
                        }
                        // Separately, the calf fails when ValidaEventosAnteriores rejects its
                        // events against the date editor. This message replaces the identifier
                        // message if both fail.
                        if (!Validaciones.ValidaEventosAnteriores(primerRp, deFecha.DateTime))
                        {
                            slLabelCria1.Visibility = LayoutVisibility.Always;
                            slLabelCria1.Text = "Cría1 con Eventos anteriores al Nacimiento";
                            vm.errorCria1 = "Cría1 con Eventos anteriores al Nacimiento";
                            validaCria1 = false;
                        }

                    }
                }


            }

            #endregion

            #region VALIDAR INGRESO CRIA 2
            // Calf 2 repeats the calf 1 checks with the Cria2 editors, label and fields. Its
            // weight branch requires the editor value to be above zero as well as non-null.
            dxErrorProvider.SetError(sePesoCria2, "");
            dxErrorProvider.SetError(cheHembraCria2, "");
            if (sePesoCria2.EditValue != null && sePesoCria2.Value > 0)
            {
                if (vm.PesoCria2 > 0)
                {
                    // Minimum and maximum weight bounds come from ValidarPesoMinimoEnPesada and
                    // ValidarPesoMaximoEnPesada. The maximum message wins when both fail.
                    if (!Validaciones.ValidarPesoMinimoEnPesada((double)vm.PesoCria2))
                    {

                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                        slLabelCria2.Text = "Cría2 Valor de peso mínimo incorrecto.";
                        vm.errorCria2 = "Valor de peso mínimo incorrecto.";


                        errorPesadaCria2 = "Valor de peso mínimo incorrecto.";
                        validaPesadaCria2 = false;
                    }

                    if (!Validaciones.ValidarPesoMaximoEnPesada((double)vm.PesoCria2))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                        slLabelCria2.Text = "Cría2 Valor de peso máximo incorrecto.";
                        vm.errorCria2 = "Valor de peso máximo incorrecto.";

                        errorPesadaCria2 = "Valor de peso máximo incorrecto.";
                        validaPesadaCria2 = false;
                    }

                    // Same weighing collision setup as calf 1: the first loaded weighing id of
                    // calf 2, or 0 when it has none.
                    int idPrincipal = 0;

                    using (Model _context = ConexionActual.CrearDbContext())
                    {
                        if (vm.AnimalCria2Id != null)
                        {
                            var qAnimal = _context.Animales
                            .Include(x => x.Pesadas)
                            .Where(x => x.AnimalId == vm.AnimalCria2Id)
                            .FirstOrDefault();

                            if (qAnimal != null)
                                if (qAnimal.Pesadas != null && qAnimal.Pesadas.Count > 0) idPrincipal = qAnimal.Pesadas.FirstOrDefault().PesadaId;

                            if (!Validaciones.ValidaColisiondeFechaEnPesada(qAnimal, qAnimal.FechaNacimiento, idPrincipal))
                            {
                                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                                slLabelCria2.Text = "Cría2 Ya existe una pesada para el animal en dicha fecha";
                                vm.errorCria2 = "Ya existe una pesada para el animal en dicha fecha";

                                errorPesadaCria2 = "Ya existe una pesada para el animal en dicha fecha";
                                validaPesadaCria2 = false;
                            }

                        }
                    }
                }

            }

            // Calf 2 identity and history checks run whenever AnimalCria2Id is set, independent of
            // the weight branch, and failures set validaCria2.
            using (Model _context = ConexionActual.CrearDbContext())
            {
                if (vm.AnimalCria2Id != null)
                {
                    var primerRp = new Animal();

                    primerRp = _context.Animales

                       .Where(x => x.AnimalId == vm.AnimalCria2Id)
                       .FirstOrDefault();

                    if (primerRp != null)
                    {
                        if (Validaciones.TieneEventosAnimal(primerRp))
                        {
                            if (string.IsNullOrWhiteSpace(teTrazabilidadCria2.Text) && string.IsNullOrWhiteSpace(teRPCria2.Text) && string.IsNullOrWhiteSpace(teIdentificadorElectronicoCria2.Text))
                            {
                                slLabelCria2.Visibility = LayoutVisibility.Always;
                                slLabelCria2.Text = "Cría2 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                vm.errorCria2 = "Cría2 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                validaCria2 = false;
                            }
                        }
                        if (!Validaciones.ValidaEventosAnteriores(primerRp, deFecha.DateTime))
                        {
                            slLabelCria2.Visibility = LayoutVisibility.Always;
                            slLabelCria2.Text = "Cría2 con Eventos anteriores al Nacimiento";
                            vm.errorCria2 = "Cría2 con Eventos anteriores al Nacimiento";
                            validaCria2 = false;
                        }

                    }
                }
            }
            #endregion

            #region VALIDAR INGRESO CRIA 3

            // Calf 3 follows the same sequence: clear its editor errors, check the weight bounds,
            // then check for a weighing collision at birth.
            dxErrorProvider.SetError(sePesoCria3, "");
            dxErrorProvider.SetError(cheHembraCria3, "");
            if (sePesoCria3.EditValue != null && sePesoCria3.Value > 0)
            {
                if (vm.PesoCria3 > 0)
                {
                    if (!Validaciones.ValidarPesoMinimoEnPesada((double)vm.PesoCria3))
                    {

                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                        slLabelCria3.Text = "Cría3 Valor de peso mínimo incorrecto.";
                        vm.errorCria3 = "Valor de peso mínimo incorrecto.";


                        errorPesadaCria3 = "Valor de peso mínimo incorrecto.";
                        validaPesadaCria3 = false;

                    }

                    if (!Validaciones.ValidarPesoMaximoEnPesada((double)vm.PesoCria3))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                        slLabelCria3.Text = "Cría3 Valor de peso máximo incorrecto.";
                        vm.errorCria3 = "Valor de peso máximo incorrecto.";

                        errorPesadaCria3 = "Valor de peso máximo incorrecto.";
                        validaPesadaCria3 = false;
                    }

                    // idPrincipal is 0 unless calf 3 has loaded weighings, in which case it is the
                    // first one's id.
                    int idPrincipal = 0;

                    using (Model _context = ConexionActual.CrearDbContext())
                    {
                        if (vm.AnimalCria3Id != null)
                        {
                            var qAnimal = _context.Animales
                            .Include(x => x.Pesadas)
                            .Where(x => x.AnimalId == vm.AnimalCria3Id)
                            .FirstOrDefault();

                            if (qAnimal != null)
                                if (qAnimal.Pesadas != null && qAnimal.Pesadas.Count > 0) idPrincipal = qAnimal.Pesadas.FirstOrDefault().PesadaId;

                            if (!Validaciones.ValidaColisiondeFechaEnPesada(qAnimal, qAnimal.FechaNacimiento, idPrincipal))
                            {
                                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                                slLabelCria3.Text = "Cría3 Ya existe una pesada para el animal en dicha fecha";
                                vm.errorCria3 = "Ya existe una pesada para el animal en dicha fecha";

                                errorPesadaCria3 = "Ya existe una pesada para el animal en dicha fecha";
                                validaPesadaCria3 = false;
                            }

                        }
                    }
                }

            }

            // For a linked calf 3, an animal with events needs at least one identifier box filled.
            // ValidaEventosAnteriores is then checked against the date editor, and its message
            // wins if both fail.
            using (Model _context = ConexionActual.CrearDbContext())
            {
                if (vm.AnimalCria3Id != null)
                {
                    var primerRp = new Animal();

                    primerRp = _context.Animales
                       .Where(x => x.AnimalId == vm.AnimalCria3Id)
                       .FirstOrDefault();

                    if (primerRp != null)
                    {
                        if (Validaciones.TieneEventosAnimal(primerRp))
                        {
                            if (string.IsNullOrWhiteSpace(teTrazabilidadCria3.Text) && string.IsNullOrWhiteSpace(teRPCria3.Text) && string.IsNullOrWhiteSpace(teIdentificadorElectronicoCria3.Text))
                            {
                                slLabelCria3.Visibility = LayoutVisibility.Always;
                                slLabelCria3.Text = "Cría3 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                vm.errorCria3 = "Cría3 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                validaCria3 = false;
                            }
                        }
                        if (!Validaciones.ValidaEventosAnteriores(primerRp, deFecha.DateTime))
                        {
                            slLabelCria3.Visibility = LayoutVisibility.Always;
                            slLabelCria3.Text = "Cría3 con Eventos anteriores al Nacimiento";
                            vm.errorCria3 = "Cría3 con Eventos anteriores al Nacimiento";
                            validaCria3 = false;
                        }

                    }
                }


            }

            #endregion

            #region VALIDAR INGRESO CRIA 4
            // Calf 4 uses its own editors, label, vm.errorCria4 and the validaPesadaCria4 and
            // errorPesadaCria4 fields. Weight failures never change datosValidos.
            dxErrorProvider.SetError(sePesoCria4, "");
            dxErrorProvider.SetError(cheHembraCria4, "");
            if (sePesoCria4.EditValue != null && sePesoCria4.Value > 0)
            {
                if (vm.PesoCria4 > 0)
                {
                    if (!Validaciones.ValidarPesoMinimoEnPesada((double)vm.PesoCria4))
                    {

                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                        slLabelCria4.Text = "Cría4 Valor de peso mínimo incorrecto.";
                        vm.errorCria4 = "Valor de peso mínimo incorrecto.";


                        errorPesadaCria4 = "Valor de peso mínimo incorrecto.";
                        validaPesadaCria4 = false;

                    }

                    if (!Validaciones.ValidarPesoMaximoEnPesada((double)vm.PesoCria4))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                        slLabelCria4.Text = "Cría4 Valor de peso máximo incorrecto.";
                        vm.errorCria4 = "Valor de peso máximo incorrecto.";

                        errorPesadaCria4 = "Valor de peso máximo incorrecto.";
                        validaPesadaCria4 = false;
                    }


                    // Weighing collision check for calf 4, run only when the view model links a
                    // calf record.
                    int idPrincipal = 0;

                    using (Model _context = ConexionActual.CrearDbContext())
                    {
                        if (vm.AnimalCria4Id != null)
                        {
                            var qAnimal = _context.Animales
                            .Include(x => x.Pesadas)
                            .Where(x => x.AnimalId == vm.AnimalCria4Id)
                            .FirstOrDefault();

                            if (qAnimal != null)
                                if (qAnimal.Pesadas != null && qAnimal.Pesadas.Count > 0) idPrincipal = qAnimal.Pesadas.FirstOrDefault().PesadaId;

                            if (!Validaciones.ValidaColisiondeFechaEnPesada(qAnimal, qAnimal.FechaNacimiento, idPrincipal))
                            {
                                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                                slLabelCria4.Text = "Cría4 Ya existe una pesada para el animal en dicha fecha";
                                vm.errorCria4 = "Ya existe una pesada para el animal en dicha fecha";

                                errorPesadaCria4 = "Ya existe una pesada para el animal en dicha fecha";
                                validaPesadaCria4 = false;
                            }

                        }
                    }
                }

            }
            // Identity and history checks for calf 4. A failure sets validaCria4 and makes
            // slLabelCria4 visible with its message.
            using (Model _context = ConexionActual.CrearDbContext())
            {
                if (vm.AnimalCria4Id != null)
                {
                    var primerRp = new Animal();

                    primerRp = _context.Animales
                       .Where(x => x.AnimalId == vm.AnimalCria4Id)
                       .FirstOrDefault();

                    if (primerRp != null)
                    {
                        if (Validaciones.TieneEventosAnimal(primerRp))
                        {
                            if (string.IsNullOrWhiteSpace(teTrazabilidadCria4.Text) && string.IsNullOrWhiteSpace(teRPCria4.Text) && string.IsNullOrWhiteSpace(teIdentificadorElectronicoCria4.Text))
                            {
                                slLabelCria4.Visibility = LayoutVisibility.Always;
                                slLabelCria4.Text = "Cría4 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                vm.errorCria4 = "Cría4 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                validaCria4 = false;
                            }
                        }
                        if (!Validaciones.ValidaEventosAnteriores(primerRp, deFecha.DateTime))
                        {
                            slLabelCria4.Visibility = LayoutVisibility.Always;
                            slLabelCria4.Text = "Cría4 con Eventos anteriores al Nacimiento";
                            vm.errorCria4 = "Cría4 con Eventos anteriores al Nacimiento";
                            validaCria4 = false;
                        }

                    }
                }


            }

            #endregion

            #region VALIDAR INGRESO CRIA 5

            // Calf 5, the last slot, repeats the same three steps as the other calves.
            dxErrorProvider.SetError(sePesoCria5, "");
            dxErrorProvider.SetError(cheHembraCria5, "");
            if (sePesoCria5.EditValue != null && sePesoCria5.Value > 0)
            {
                if (vm.PesoCria5 > 0)
                {
                    if (!Validaciones.ValidarPesoMinimoEnPesada((double)vm.PesoCria5))
                    {

                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                        slLabelCria5.Text = "Cría5 Valor de peso mínimo incorrecto.";
                        vm.errorCria5 = "Valor de peso mínimo incorrecto.";

                        errorPesadaCria5 = "Valor de peso mínimo incorrecto.";
                        validaPesadaCria5 = false;
                    }

                    if (!Validaciones.ValidarPesoMaximoEnPesada((double)vm.PesoCria5))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                        slLabelCria5.Text = "Cría5 Valor de peso máximo incorrecto.";
                        vm.errorCria5 = "Valor de peso máximo incorrecto.";

                        errorPesadaCria5 = "Valor de peso máximo incorrecto.";
                        validaPesadaCria5 = false;
                    }

                    // Weighing collision check for calf 5, using its first loaded weighing id or
                    // 0.
                    int idPrincipal = 0;

                    using (Model _context = ConexionActual.CrearDbContext())
                    {
                        if (vm.AnimalCria5Id != null)
                        {
                            var qAnimal = _context.Animales
                            .Include(x => x.Pesadas)
                            .Where(x => x.AnimalId == vm.AnimalCria5Id)
                            .FirstOrDefault();

                            if (qAnimal != null)
                                if (qAnimal.Pesadas != null && qAnimal.Pesadas.Count > 0) idPrincipal = qAnimal.Pesadas.FirstOrDefault().PesadaId;

                            if (!Validaciones.ValidaColisiondeFechaEnPesada(qAnimal, qAnimal.FechaNacimiento, idPrincipal))
                            {
                                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

                                slLabelCria5.Text = "Cría5 Ya existe una pesada para el animal en dicha fecha";
                                vm.errorCria5 = "Ya existe una pesada para el animal en dicha fecha";

                                errorPesadaCria5 = "Ya existe una pesada para el animal en dicha fecha";
                                validaPesadaCria5 = false;
                            }

                        }
                    }
                }
            }
            // Calf 5 identity and history checks run whenever AnimalCria5Id is set. Results go
            // only to validaCria5, vm.errorCria5 and the label.
            using (Model _context = ConexionActual.CrearDbContext())
            {
                if (vm.AnimalCria5Id != null)
                {
                    var primerRp = new Animal();

                    primerRp = _context.Animales
                       .Where(x => x.AnimalId == vm.AnimalCria5Id)
                       .FirstOrDefault();

                    if (primerRp != null)
                    {
                        if (Validaciones.TieneEventosAnimal(primerRp))
                        {
                            if (string.IsNullOrWhiteSpace(teTrazabilidadCria5.Text) && string.IsNullOrWhiteSpace(teRPCria5.Text) && string.IsNullOrWhiteSpace(teIdentificadorElectronicoCria5.Text))
                            {
                                slLabelCria5.Visibility = LayoutVisibility.Always;
                                slLabelCria5.Text = "Cría5 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                vm.errorCria5 = "Cría5 con Eventos, debe tener Caravana o Trazabilidad o Identificador Electrónico";
                                validaCria5 = false;
                            }
                        }
                        if (!Validaciones.ValidaEventosAnteriores(primerRp, deFecha.DateTime))
                        {
                            slLabelCria5.Visibility = LayoutVisibility.Always;
                            slLabelCria5.Text = "Cría5 con Eventos anteriores al Nacimiento";
                            vm.errorCria5 = "Cría5 con Eventos anteriores al Nacimiento";
                            validaCria5 = false;
                        }

                    }
                }


            }

            #endregion

            // False only when a blocking check on date, body condition, service or calving spacing
            // failed. Action, rejection and calf warnings leave it true and must be read from the
            // fields set in this pass.
            return datosValidos;
        }
    }
}
