/*
 * Checks one tacto row (a VM_CargasTacto) against the animal's history and per-establishment
 * parameters, filling in the row's resolved ids, dates and status fields. The row is changed in
 * place, and the method returns false only for blocking errors. It reads parameters first. For
 * rows not yet marked as errors it then derives the service date from the DG days and rejects
 * impossible dates and same-day duplicates. After that it takes one of two paths: a pregnant path
 * that matches an existing service and bull, or proposes them, and an empty path that detects a
 * pregnancy that would be lost. Every outcome is written as a triple: CodigoValidacion 0 with
 * "Ok", 2 with "Advertencia" (row still accepted), or 1 with "Error" and an early return. Values
 * such as maxDGPreniez, DGParto, dias, diffechas and preniada are static members of RutinasCargas,
 * so each call shares and overwrites them.
 */
using System.Data.Entity;
using System.Linq;
using Negocio.Clases;
using CDatos;
using System;
using CDatos.DataModel;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Mutates entidad in place, setting AnimalId, ServicioId, FechaServicio,
        /// FechaProbableParto, DG, Toro/ToroId and the lookup ids. It reads bovino's Descartes,
        /// Tactos, Abortos and Partos collections and its birth date. EstablecimientoId scopes the
        /// parameter rows and the Lote lookup. It returns false when a check sets CodigoValidacion
        /// to 1 or when an exception is caught; every other path returns true, warnings included.
        /// </summary>
        public static bool ValidaCarga_Tacto(VM_CargasTacto entidad, Animal bovino, int EstablecimientoId)
           {
            bool RetVal = true;
            // -1 means "no usable DG"; the pregnancy range check below rejects any value of 0 or
            // less, so a pregnant row without DG fails there.
            int dgTacto = -1;
            int diasMinimoServicio = 0;
            int preniez_DG = 0;
            // Built as "service date - bull Apodo" whenever a service is adopted, then copied to
            // entidad.Servicio.
            string descripcionServicio = null;

            // This short-lived context is used only for the parameter reads and is disposed before
            // validation opens its own context.
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                // Each read uses First, so a missing parameter row for the establishment throws.
                // These reads sit before the try, so that exception reaches the caller instead of
                // producing a false return.
                diasMinimoServicio = (int)ctx.Parametros.First(p => p.Referencia == 16 && p.EstablecimientoId == EstablecimientoId).Valor;
                preniez_DG = (int)ctx.Parametros.First(p => p.Referencia == 8 && p.EstablecimientoId == EstablecimientoId).Valor;
                // The pregnancy DG ceiling is the Referencia 1 value plus the Referencia 20 value.
                // For example, values of 100 and 10 accept a DG from 1 to 110 below. DGParto on
                // the next line is the Referencia 1 value alone.
                maxDGPreniez = (int)ctx.Parametros.First(p => p.Referencia == 1 && p.EstablecimientoId == EstablecimientoId).Valor + (int)ctx.Parametros.First(p => p.Referencia == 20 && p.EstablecimientoId == EstablecimientoId).Valor;
                DGParto = (int)ctx.Parametros.First(p => p.Referencia == 1 && p.EstablecimientoId == EstablecimientoId).Valor;
            }
            // From here on, any exception is swallowed by the catch at the end and turns into a
            // false return.
            try
                {
                   
                    if (entidad.Estado == 0) //Validaciones solo si el estado no es modificado
                    {
                        // Rows already carrying code 1 are not validated again. Both this skip and
                        // the Estado skip above fall through to return true with the row
                        // untouched.
                        if (entidad.CodigoValidacion != 1)
                        {
                        // With a positive DG, the service date is set to that many days before the
                        // tacto, keeping the tacto's time of day. The probable calving date is
                        // then DGParto days after that. Example: DG 60 with DGParto 100 gives a
                        // service 60 days before the tacto and a calving date 40 days after it.
                        if (entidad.DG > 0)
                        {
                            dgTacto = Convert.ToInt32(entidad.DG);
                            entidad.FechaServicio = entidad.Fecha.AddDays(-dgTacto);
                            var fechaServicio = (DateTime)entidad.FechaServicio;

                            entidad.FechaProbableParto = fechaServicio.AddDays(DGParto);
                        }
                        else
                            dgTacto = -1;


                        // A code 2 warning from an earlier pass keeps its message. Any other code
                        // is reset to Ok here before the checks run again.
                        if (entidad.CodigoValidacion != 2)
                        {
                            entidad.ErrorValidacion = "Ok";
                            entidad.CodigoValidacion = 0;
                            entidad.Validacion = "Ok";
                        }
                        RetVal = true;
                        // Queries against Servicios, Animales and Lotes go through this context.
                        // Every early return leaves the using block, so the context is disposed on
                        // errors too.
                        using (Model ctx1 = ConexionActual.CrearDbContext())
                        {
                            // This is the only null check on bovino before its members are read,
                            // so every later access depends on this return.
                            if (bovino == null)
                            {
                                entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                return false;
                            }
                            else
                            {
                                // AnimalId must be set before the service search, which filters
                                // Servicios by entidad.AnimalId.
                                entidad.AnimalId = bovino.AnimalId;

                                // Date checks run in order: the event date against today, then
                                // against the birth date. The first that fails ends validation
                                // with code 1.
                                if (!Validaciones.ValidarFecha(entidad.Fecha))
                                {
                                    entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    return false;

                                }
                                else
                                    if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                        return false;

                                    }

                                // For an animal with EstadoAnimalId 2, the first Descartes entry
                                // in collection order (not sorted by date) is used. A tacto dated
                                // after that entry is an error.
                                if ((bovino.EstadoAnimalId == 2))
                                    if (bovino.Descartes.Count() > 0)
                                    {
                                        var fd = bovino.Descartes.First();
                                        if (fd.Fecha < entidad.Fecha) {
                                            entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                                            entidad.CodigoValidacion = 1;
                                            entidad.Validacion = "Error";
                                            return false;
                                        }
                                    }

                                if (bovino.Tactos.Count() > 0)
                                {
                                    // Only calendar dates are compared, so an existing tacto at
                                    // any time on the same day counts as a duplicate.
                                    var EventoTacto = bovino.Tactos.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date);
                                    if (EventoTacto != null)
                                    {
                                        entidad.ErrorValidacion = "Hay Tacto en la fecha indicada.";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                        return false;

                                    }
                                }

                                //Validar si el evento no es posterior a un parto o aborto (validacion de DG en preñez) y obtener el servicio preñez

                                if (string.IsNullOrEmpty(entidad.Resultado))
                                {
                                    // An empty Resultado stops validation here, which also keeps
                                    // the Substring call below from running on an empty string.
                                    entidad.ErrorValidacion = "Resultado no informado.";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    return false;
                                }

                                // Only the first character, uppercased, decides the path: "P" or
                                // "p" goes to the pregnant path. Anything else, for example "V",
                                // goes to the empty-tacto path further down.
                                if (entidad.Resultado.Substring(0, 1).ToUpper() == "P")
                                {
                                    // All pregnant-path matching, the age check and the bull
                                    // resolution run only when the row arrives without a
                                    // ServicioId. A row that already has one goes straight to the
                                    // common checks.
                                    if (entidad.ServicioId == null)
                                    {
                                        // Example with maxDGPreniez 110: DG 110 passes, DG 120
                                        // fails, and a missing DG (dgTacto -1) fails.
                                        if (dgTacto > maxDGPreniez || dgTacto <= 0)
                                        {
                                            entidad.ErrorValidacion = "DG no validos para una Preñez, el valor puede ser entre 1 y " + maxDGPreniez.ToString();
                                            entidad.CodigoValidacion = 1;
                                            entidad.Validacion = "Error";
                                            return false;

                                        }
                                        else
                                        {
                                            //Evaluar si existe parto o aborto entre la fecha del servicio y el evento
                                            var fechaServicioPropuesto = (DateTime)entidad.FechaServicio;
                                            // A parto or aborto counts only if it falls strictly
                                            // after the derived service date and on or before the
                                            // tacto's calendar date. The latest such event is
                                            // taken.
                                            EventoAborto abortoPreniez = null;
                                            EventoParto partoPreniez = null;

                                            if (bovino.Abortos.Count > 0)
                                            {
                                                abortoPreniez = bovino.Abortos.OrderByDescending(x => x.Fecha).FirstOrDefault(x => (x.Fecha > fechaServicioPropuesto && x.Fecha <= entidad.Fecha.Date));
                                            }
                                            if (bovino.Partos.Count > 0)
                                            {
                                                partoPreniez = bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault(x => (x.Fecha > fechaServicioPropuesto && x.Fecha <= entidad.Fecha.Date));
                                            }

                                            // A parto in that window is always an error and is
                                            // tested first, so its message wins when both kinds
                                            // exist. An aborto is an error only when TipoAbortoId
                                            // is null or differs from 3; an aborto of type 3 lets
                                            // matching continue.
                                            if (partoPreniez != null)
                                            {
                                                entidad.ErrorValidacion = "DG no validos para una Preñez, existe un parto con fecha " + partoPreniez.Fecha.ToShortDateString() + " entre el servicio y el Tacto";
                                                entidad.CodigoValidacion = 1;
                                                entidad.Validacion = "Error";
                                                return false;
                                            }
                                            else
                                            if (abortoPreniez != null && (abortoPreniez.TipoAbortoId == null || abortoPreniez.TipoAbortoId != 3))
                                            {
                                                entidad.ErrorValidacion = "DG no validos para una Preñez, existe un aborto con fecha " + abortoPreniez.Fecha.ToShortDateString() + " entre el servicio y el Tacto";
                                                entidad.CodigoValidacion = 1;
                                                entidad.Validacion = "Error";
                                                return false;
                                            }
                                            else
                                            {
                                                // sfechaDG is the calendar service date implied by
                                                // DG. It becomes the centre of the ±15-day service
                                                // search below.
                                                var fechaDG = entidad.Fecha;
                                                fechaDG = fechaDG.AddDays(-(int)entidad.DG);
                                                var sfechaDG = fechaDG.Date;
                                                fechaDG = sfechaDG.AddDays(-7);
                                                var sfechaServicioMenorDG = fechaDG.Date;
                                                fechaDG = sfechaDG.AddDays(7);
                                                var sfechaServicioMayorDG = fechaDG.Date;




                                                EventoTacto tactoPreniez = new EventoTacto();

                                                // EstaPreniada receives the tacto date and may
                                                // update fechaUEvReproductivo through ref. A
                                                // non-null result is the tacto that holds the
                                                // current pregnancy.
                                                tactoPreniez = Operatoria.EstaPreniada(bovino, entidad.Fecha.Date, ref fechaUEvReproductivo);
                                                if (tactoPreniez != null)
                                                    preniada = true;
                                                else
                                                    preniada = false;


                                                // When the current pregnancy is linked to a positive
                                                // ServicioId, that service is checked against the DG
                                                // instead of searching for a new one.
                                                if ((tactoPreniez != null) && (tactoPreniez.ServicioId != null) && ((int)tactoPreniez.ServicioId > 0))
                                                {
                                                    servicioIDPreniezPrevia = (int)tactoPreniez.ServicioId;
                                                    var ServicioVacia = ctx1.Servicios.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                                                    if(ServicioVacia !=null)
                                                    {
                                                        diffechas = entidad.Fecha - ServicioVacia.Fecha;
                                                        dias = diffechas.Days;
                                                        // The entered DG may differ from the real service
                                                        // gap by up to 7 days either way. Example: DG 90
                                                        // with the service 95 days before the tacto is
                                                        // inside 83..97, so the service is adopted. At 100
                                                        // days the row becomes a pregnancy-loss warning.
                                                        if ((dias >= (int)entidad.DG - 7) && (dias <= (int)entidad.DG + 7))
                                                        {

                                                            entidad.ServicioId = (int)ServicioVacia.ServicioId;
                                                            entidad.FechaServicio = ServicioVacia.Fecha;
                                                            entidad.FechaProbableParto = ((DateTime)ServicioVacia.Fecha).AddDays(DGParto);
                                                            // The bull's display name is the first non-null of
                                                            // Apodo, HBA, NumeroHerdBook, Nombre and RP. The
                                                            // service description below always uses Apodo.
                                                            entidad.Toro = ServicioVacia.Toro.Apodo ?? ServicioVacia.Toro.HBA ?? ServicioVacia.Toro.NumeroHerdBook ?? ServicioVacia.Toro.Nombre ?? ServicioVacia.Toro.RP;
                                                            entidad.ToroId = ServicioVacia.ToroId;
                                                            descripcionServicio = ServicioVacia.Fecha.ToShortDateString() + " - " + ServicioVacia.Toro.Apodo;
                                                            entidad.Servicio = descripcionServicio;
                                                        }
                                                        else
                                                        {
                                                            diffechas = entidad.Fecha - ServicioVacia.Fecha;
                                                            dias = diffechas.Days;
                                                            // ServicioId stays null and the earlier service id
                                                            // is kept in PerdidaPreñezServicioId. Code 2 here
                                                            // stops the "service not found" warning at the age
                                                            // check from replacing this message.
                                                            entidad.ErrorValidacion = "Advertencia-Preñada DG (" + dias.ToString() + ") Se va a cargar una pérdida de preñez.";
                                                            entidad.CodigoValidacion = 2;
                                                            entidad.PerdidaPreñezServicioId = servicioIDPreniezPrevia;
                                                            entidad.Validacion = "Advertencia";
                                                        }
                                                    }
                                                }
                                                else //Dejar preñado
                                                {
                                                    // The window is widened to 15 days each side.
                                                    // Example: DG 60 searches services between 75 and 45
                                                    // days before the tacto. The exact-date term is
                                                    // already inside this range.
                                                    sfechaServicioMenorDG = sfechaDG.AddDays(-15);
                                                    sfechaServicioMayorDG = sfechaDG.AddDays(15);
                                                    //Buscar servicio correspondiente en el rango de fechas DG +-15 y si es tacto = 0
                                                    if ((int)entidad.DG > 0)
                                                    {

                                                        // Only this animal's services are searched. Ordering
                                                        // by date descending picks the service closest to
                                                        // the tacto when several fall in the window.
                                                        var Servicio = ctx1.Servicios
                                                           .Where(x => x.AnimalId == entidad.AnimalId &&
                                                                  (x.Fecha == sfechaDG ||
                                                                  (x.Fecha >= sfechaServicioMenorDG
                                                                  && x.Fecha <= sfechaServicioMayorDG))
                                                                  ).OrderByDescending(x => x.Fecha).FirstOrDefault();

                                                        if (Servicio != null)
                                                        {
                                                            // dias, the whole days from the found service to the
                                                            // tacto, replaces DG in both branches below, so the
                                                            // stored DG always matches the adopted service.
                                                            diffechas = entidad.Fecha - Servicio.Fecha;
                                                            dias = diffechas.Days;
                                                            //Actualizar servicio en la entidad
                                                            //Actualizar DG correspondiente a la diferencia de dias entre fecha tacto y servicio encontrado
                                                            //Actualizar todos los campos del servicios
                                                            if (entidad.FechaServicio != Servicio.Fecha)
                                                            {
                                                                // The found service differs from the date derived at
                                                                // the top. Example: DG 60 with a service found 64
                                                                // days back sets DG to 64 and CambioDG to 1.
                                                                // Validacion becomes "Advertencia", but
                                                                // CodigoValidacion keeps the value from the reset
                                                                // above.
                                                                entidad.ServicioId = (int)Servicio.ServicioId;
                                                                entidad.FechaServicio = Servicio.Fecha;
                                                                // This message is built before DG is overwritten on
                                                                // the next line, so it quotes the DG that was
                                                                // entered.
                                                                entidad.ErrorValidacion = "OK Se encontro un servicio que no coincide con los DG ingresados (" + entidad.DG.ToString() + ") ";
                                                                entidad.DG = dias;
                                                                entidad.CambioDG = 1;

                                                                entidad.Validacion = "Advertencia";
                                                                entidad.Toro = Servicio.Toro.Apodo ?? Servicio.Toro.HBA ?? Servicio.Toro.NumeroHerdBook ?? Servicio.Toro.Nombre ?? Servicio.Toro.RP;
                                                                entidad.ToroId = Servicio.ToroId;
                                                                descripcionServicio = Servicio.Fecha.ToShortDateString() + " - " + Servicio.Toro.Apodo;
                                                                entidad.Servicio = descripcionServicio;
                                                                var fechaServicio = (DateTime)entidad.FechaServicio;
                                                                entidad.FechaProbableParto = fechaServicio.AddDays(DGParto);

                                                            }
                                                            else
                                                            {
                                                                
                                                                //Actualizar servicio en la entidad
                                                                entidad.ErrorValidacion = "Ok";
                                                                // The service date equals the derived date exactly,
                                                                // so the row is marked Ok and the service's fields
                                                                // are copied unchanged.
                                                                entidad.CodigoValidacion = 0;
                                                                entidad.Validacion = "Ok";
                                                                entidad.ServicioId = Servicio.ServicioId;
                                                                entidad.FechaServicio = Servicio.Fecha;
                                                                entidad.DG = dias;
                                                                entidad.Toro = Servicio.Toro.Apodo ?? Servicio.Toro.HBA ?? Servicio.Toro.NumeroHerdBook ?? Servicio.Toro.Nombre ?? Servicio.Toro.RP;
                                                                entidad.ToroId = Servicio.ToroId;
                                                                descripcionServicio = Servicio.Fecha.ToShortDateString() + " - " + Servicio.Toro.Apodo;
                                                                entidad.Servicio = descripcionServicio;
                                                                var fechaServicio = (DateTime)entidad.FechaServicio;
                                                                entidad.FechaProbableParto = fechaServicio.AddDays(DGParto);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            //Dejar con DG y fecha de servicio sin el evento 
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                        //Validar DG minimo para servicio
                                        if ((entidad.ServicioId == null) && ((int)entidad.DG > 0))
                                        {
                                            // FechaServicio was set at the top whenever DG is
                                            // positive, so this cast has a value. The age is
                                            // counted in days from birth to that service date.
                                            var servMinimo = (DateTime)entidad.FechaServicio;
                                            diffechas = servMinimo - bovino.FechaNacimiento;
                                            dias = diffechas.Days;
                                            // Example: with diasMinimoServicio 450, a service at
                                            // 400 days of age is an error and ends validation.
                                            if (dias < diasMinimoServicio)
                                            {
                                                entidad.ErrorValidacion = "El animal no tiene la edad minima para recibir un servicio";
                                                entidad.CodigoValidacion = 1;
                                                entidad.Validacion = "Error";
                                                return false;
                                            }
                                            else
                                            {
                                                // Reached when no service matched, so the row will
                                                // create a service at the derived date.
                                                if (entidad.CodigoValidacion == 0) //Si no hay ya errores no puede ocurrir un servicio vacio encontrado y camnbiene codigo validacion
                                                {
                                                    entidad.ErrorValidacion = "Advertencia-Servicio No Encontrado, se cargara uno en la fecha indicada con toro indicado";
                                                    entidad.CodigoValidacion = 2;
                                                    entidad.ServicioId = null;
                                                    entidad.Validacion = "Advertencia";
                                                }
                                            }
                                        }

                                        // Rows that adopted a service already carry Toro and
                                        // ToroId from it and go through the database existence
                                        // check below.
                                        if ((entidad.Toro != null) && (entidad.Toro != ""))
                                        {
                                            if (entidad.ToroId == null)
                                            {

                                                // The bull text is matched, ignoring case, against
                                                // any of seven identifiers in the cached ListaToros.
                                                // The first match in list order wins.
                                                var est = Negocio.Clases.RepositorioParametros.ListaToros.FirstOrDefault(animal =>
                                                (animal.Apodo != null && animal.Apodo.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase))
                                                ||
                                                (animal.RP != null && animal.RP.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase))
                                                ||
                                                (animal.Nombre != null && animal.Nombre.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase))
                                                ||
                                                (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase))
                                                ||
                                                (animal.HBA != null && animal.HBA.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase))
                                                ||
                                                (animal.NumeroHerdBook != null && animal.NumeroHerdBook.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase))
                                                ||
                                                (animal.Trazabilidad != null && animal.Trazabilidad.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase))
                                                );

                                                // With no match, ToroId stays null and the row is
                                                // accepted with a warning that the bull given will
                                                // be used.
                                                if (est == null)
                                                {
                                                    entidad.ErrorValidacion = "Advertencia-Servicio no encontrado se dará de alta con el toro informado";
                                                    entidad.CodigoValidacion = 2;
                                                    entidad.Validacion = "Advertencia";

                                                }
                                                else
                                                    entidad.ToroId = est.AnimalId;
                                            }
                                            else
                                            {
                                                // A ToroId that no longer exists in Animales is
                                                // replaced by the AnimalId of ToroNoRegistrado.
                                                var toroId = (int)entidad.ToroId;
                                                var t = ctx1.Animales.Where(x => x.AnimalId == toroId).FirstOrDefault();
                                                if(t != null)
                                                    entidad.ToroId = t.AnimalId;
                                                else
                                                    entidad.ToroId = (int)Negocio.Clases.RepositorioParametros.ToroNoRegistrado.AnimalId;
                                            }

                                        }
                                        else
                                        {
                                            if (entidad.CodigoValidacion == 0) //Si no hay ya errores no puede ocurrior un servicio vacio encontrado y camnbiene codigo validacion
                                            {
                                                // With no bull text, ToroNoRegistrado is assigned
                                                // only while the code is still 0. When an earlier
                                                // warning already set code 2, ToroId is left as it
                                                // was.
                                                entidad.ErrorValidacion = "Advertencia-Servicio no encontrado se dará de alta con el toro No Registrado";
                                                entidad.CodigoValidacion = 2;
                                                entidad.ToroId = (int)Negocio.Clases.RepositorioParametros.ToroNoRegistrado.AnimalId;
                                                entidad.Validacion = "Advertencia";
                                            }
                                        }
                                    }

                                }
                                else
                                {

                                    //Validaciones solo para Tacto Vacia. Si el animal ya está preñado, se debe dar de alta una pérdida de preñez y el evento de tacto vacía

                                    //Obtener preñez
                                    EventoTacto preniez = new EventoTacto();

                                    // Unlike the pregnant path, this call passes the full tacto
                                    // date and time rather than only its calendar date.
                                    preniez = Operatoria.EstaPreniada(bovino, entidad.Fecha, ref fechaUEvReproductivo);

                                    if (preniez != null)
                                    {
                                        preniada = true;
                                    }
                                    else
                                        preniada = false;

                                    // A preniez_DG value of 1 lets an empty result on a pregnant
                                    // animal pass as a pregnancy-loss warning. Any other value
                                    // makes it a blocking error.
                                    if (preniez_DG == 1)
                                    {
                                        if (preniada)
                                        {
                                            // dias is recomputed from the pregnancy's service only
                                            // when that service is found. The message on the next
                                            // line shows it.
                                            var ServicioVacia = ctx1.Servicios.FirstOrDefault(x => x.ServicioId == preniez.ServicioId);
                                            if (ServicioVacia != null)
                                            {
                                                diffechas = entidad.Fecha - ServicioVacia.Fecha;
                                                dias = diffechas.Days;
                                            }
                                            entidad.ErrorValidacion = "Advertencia-Preñada ( DG: " + dias.ToString() + ") , se va a cargar una pérdida de preñez";
                                            entidad.CodigoValidacion = 2;
                                            entidad.Validacion = "Advertencia";
                                            // This may be null when the pregnancy tacto has no
                                            // linked service.
                                            entidad.PerdidaPreñezServicioId = preniez.ServicioId;
                                        }

                                    }
                                    else
                                    {
                                        if (preniada)
                                        {
                                            entidad.ErrorValidacion = "No se puede cargar un tacto vacia a un animal preñado";
                                            entidad.CodigoValidacion = 1;
                                            entidad.Validacion = "Error";
                                            return false;
                                        }
                                    }
                                }

                                //Validaciones comunes a todos los Tactos

                                if (!String.IsNullOrEmpty(entidad.Responsable))
                                {                                 
                                    // Each lookup from here on resolves text to an id using cached
                                    // lists, with case-insensitive matching. A miss is a code 2
                                    // warning that clears the id. Every warning overwrites
                                    // ErrorValidacion, so when a Responsable and a Medicamento
                                    // both miss, only the Medicamento message remains.
                                    var respo = Negocio.Clases.RepositorioParametros.Responsables.FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));

                                    if (respo == null)
                                    {
                                        // ResponsableId is cleared so the responsible name is kept
                                        // as text; the message states it will be created.
                                        entidad.ErrorValidacion = "Advertencia-Responsable No Encontrado, se dara de alta";
                                        entidad.CodigoValidacion = 2;
                                        entidad.ResponsableId = null;
                                        entidad.Validacion = "Advertencia";
                                    }
                                    else
                                    {
                                        entidad.ResponsableId = respo.ResponsableId;
                                    }
                                        
                                }

                                if (!String.IsNullOrEmpty(entidad.Medicamento))
                                {
                                    var med = Negocio.Clases.RepositorioParametros.Medicamentos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion)&& x.Descripcion.Equals(entidad.Medicamento,StringComparison.OrdinalIgnoreCase));

                                    if (med == null)
                                    {
                                        entidad.ErrorValidacion = "Advertencia-Medicamento No Encontrado";
                                        entidad.CodigoValidacion = 2;
                                        entidad.MedicamentoId = null;
                                        entidad.Validacion = "Advertencia";
                                    }
                                    else
                                    {
                                        entidad.MedicamentoId = med.MedicamentoId;
                                    }
                                }

                                // The text "0" is treated like an empty value here, and for
                                // Rechazo and LoteNuevo below.
                                if (!String.IsNullOrEmpty(entidad.Accion)&& entidad.Accion!="0")
                                {
                                    var accion = Negocio.Clases.RepositorioParametros.Acciones.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Accion, StringComparison.OrdinalIgnoreCase));

                                    if (accion == null)
                                    {
                                        entidad.ErrorValidacion = "Advertencia-Accion No Encontrada";
                                        entidad.CodigoValidacion = 2;
                                        entidad.AccionId = null;
                                        entidad.Validacion = "Advertencia";
                                    }
                                    else
                                    {
                                        entidad.AccionId = accion.AccionId;
                                    }
                                }

                                if (!String.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0")
                                {
                                    var Rech = Negocio.Clases.RepositorioParametros.Rechazos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Rechazo, StringComparison.OrdinalIgnoreCase));

                                    if (Rech == null)
                                    {
                                        entidad.ErrorValidacion = "Advertencia-Rechazo No Encontrado";
                                        entidad.CodigoValidacion = 2;
                                        entidad.RechazoId = null;
                                        entidad.Validacion = "Advertencia";
                                    }
                                    else
                                    {
                                        entidad.RechazoId = Rech.RechazoId;
                                    }
                                }

                                if (!String.IsNullOrEmpty(entidad.LoteNuevo) && entidad.LoteNuevo != "0")
                                {
                                    int numeroLote;
                                    Lote ls = null;
                                    // Numeric text is matched against Lote.Numero and anything
                                    // else against Descripcion, both within this establishment.
                                    // For example, "12" finds lot number 12, while "Norte" is
                                    // matched by description.
                                    if (int.TryParse(entidad.LoteNuevo, out numeroLote))
                                    {
                                        ls = ctx1.Lotes.FirstOrDefault(x => x.EstablecimientoId== EstablecimientoId && x.Numero == numeroLote);
                                    }
                                    else
                                    {
                                        var loteNuevo = entidad.LoteNuevo;
                                        ls = ctx1.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Descripcion == loteNuevo);
                                    }

                                    // A lot that is not found clears LoteDestinoId, so the
                                    // lot-move checks below are skipped.
                                    if (ls == null)
                                    {
                                        entidad.ErrorValidacion = "Advertencia-Lote No Encontrado";
                                        entidad.CodigoValidacion = 2;
                                        entidad.LoteDestinoId = null;
                                        entidad.Validacion = "Advertencia";

                                    }
                                    else
                                    {
                                        entidad.LoteDestinoId = ls.LoteId;
                                    }
                                }

                                if (!String.IsNullOrEmpty(entidad.Diagnostico))
                                {
                                    var diagno = Negocio.Clases.RepositorioParametros.Diagnosticos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Diagnostico, StringComparison.OrdinalIgnoreCase));

                                    if (diagno == null)
                                    {
                                        entidad.ErrorValidacion = "Advertencia-Diagnostico No Encontrado";
                                        entidad.CodigoValidacion = 2;
                                        entidad.DiagnosticoId = null;
                                        entidad.Validacion = "Advertencia";
                                    }
                                    else
                                    {
                                        entidad.DiagnosticoId = diagno.DiagnosticoId;
                                    }
                                }

                                // The checks run on whatever LoteDestinoId the row now holds. They
                                // are chained, so the first failure clears the id with a warning
                                // and the later checks are skipped.
                                if (entidad.LoteDestinoId != null && (int)entidad.LoteDestinoId > 0)
                                {

                                    if (bovino != null)
                                        if (!Validaciones.ValidaColisiondeFechaEnLoteo(bovino, entidad.Fecha, -1))
                                        {//Validacion para que no tenga dos eventos de este tipo en la misma fecha.
                                            // The collision message text comes from the resxOwnL
                                            // resource rather than a literal string.
                                            entidad.ErrorValidacion = "Advertencia-Loteo " + resxOwnL.GetString("ColisionFecha");
                                            entidad.CodigoValidacion = 2;
                                            entidad.LoteDestinoId = null;
                                            entidad.Validacion = "Advertencia";

                                        }

                                        else
                                        if (!Validaciones.ValidaLoteosPosteriores(bovino, entidad.Fecha, -1))
                                        {
                                            // Reached only when the same-date collision check
                                            // passed.
                                            entidad.ErrorValidacion = "Advertencia-Loteo " + resxOwnL.GetString("LoteosPosteriores");
                                            entidad.CodigoValidacion = 2;
                                            entidad.LoteDestinoId = null;
                                            entidad.Validacion = "Advertencia";

                                        }
                                        else if (!Validaciones.ValidaLoteDestino(bovino, (int)entidad.LoteDestinoId, -1,entidad.Fecha))
                                        {
                                            // Reached only when both earlier lot checks passed;
                                            // this is the last of the three.
                                            entidad.ErrorValidacion = "Advertencia-Loteo " + resxOwnL.GetString("AnimalEnLoteDestino");
                                            entidad.CodigoValidacion = 2;
                                            entidad.LoteDestinoId = null;
                                            entidad.Validacion = "Advertencia";

                                        }
                                }
                                // Action checks follow the same chained pattern: the same-date
                                // collision check first, then the check for later actions. A
                                // failure clears AccionId but keeps the row accepted.
                                if (entidad.AccionId != null && (int)entidad.AccionId > 0)
                                {

                                    if (bovino != null)
                                        if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, entidad.Fecha, -1))
                                        {//Validacion para que no tenga dos eventos de este tipo en la misma fecha.
                                            entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("EventoEnFecha");
                                            entidad.CodigoValidacion = 2;
                                            entidad.AccionId = null;
                                            entidad.Validacion = "Advertencia";

                                        }

                                        else
                                        if (!Validaciones.ValidaAccionesPosteriores(bovino, entidad.Fecha, -1))
                                        {
                                            entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("AccionASeguirPosterior");
                                            entidad.CodigoValidacion = 2;
                                            entidad.AccionId = null;
                                            entidad.Validacion = "Advertencia";

                                        }

                                }

                                // Rejection checks mirror the action checks, with their own
                                // collision and later-event validators. A failure clears
                                // RechazoId.
                                if (entidad.RechazoId != null && (int)entidad.RechazoId > 0)
                                {


                                    if (bovino != null)
                                        if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, entidad.Fecha, -1))
                                        {//Validacion para que no tenga dos eventos de este tipo en la misma fecha.
                                            entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("EventoEnFecha");
                                            entidad.CodigoValidacion = 2;
                                            entidad.RechazoId = null;
                                            entidad.Validacion = "Advertencia";

                                        }

                                        else
                                        if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, entidad.Fecha, -1))
                                        {
                                            entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("RechazoPosterior");
                                            entidad.CodigoValidacion = 2;
                                            entidad.RechazoId = null;
                                            entidad.Validacion = "Advertencia";

                                        }
                                }

                                // CC is checked only when positive, first against the minimum and
                                // then against the maximum. An out-of-range value is cleared, not
                                // rejected.
                                if (entidad.CC!=null && entidad.CC>0)
                                {
                                        if (!Validaciones.ValidarValorMinimoCC((double)entidad.CC))
                                        {
                                            entidad.ErrorValidacion = "Advertencia-CC "+resxOwnD.GetString("ValidarMinimoCC");
                                            entidad.CodigoValidacion = 2;
                                            entidad.CC = null;
                                            entidad.Validacion = "Advertencia";
                                        }
                                else
                                        if (!Validaciones.ValidarValorMaximoCC((double)entidad.CC))
                                        {
                                            entidad.ErrorValidacion = "Advertencia-CC " + resxOwnD.GetString("ValidarMaximoCC");
                                            entidad.CodigoValidacion = 2;
                                            entidad.CC = null;
                                            entidad.Validacion = "Advertencia";
                                        }
                                }

                                // Weight goes through three chained checks: minimum, maximum, then
                                // an existing weighing on the same date. The first failure clears
                                // Peso.
                                if (entidad.Peso != null && entidad.Peso > 0)
                                {
                                    if (!Validaciones.ValidarPesoMinimoEnPesada((double)entidad.Peso))
                                        {
                                            entidad.ErrorValidacion = "Advertencia-Peso El Valor del Peso Mínimo incorrecto";
                                            entidad.CodigoValidacion = 2;
                                            entidad.Peso =null;
                                            entidad.Validacion = "Advertencia";
                                        }
                                    else
                                        if (!Validaciones.ValidarPesoMaximoEnPesada((double)entidad.Peso))
                                        {
                                            entidad.ErrorValidacion = "Advertencia-Peso El Valor del Peso Máximo incorrecto";
                                            entidad.CodigoValidacion = 2;
                                            entidad.Peso = null;
                                            entidad.Validacion = "Advertencia";
                                        }
                                    else
                                        if (bovino != null)
                                            if (!Validaciones.ValidaColisiondeFechaEnPesada(bovino, entidad.Fecha, -1))
                                            {
                                                entidad.ErrorValidacion = "Advertencia-Peso Ya existe una pesada en la fecha";
                                                entidad.CodigoValidacion = 2;
                                                entidad.Peso = null;
                                                entidad.Validacion = "Advertencia";
                                            }
                                }

                                if (!String.IsNullOrEmpty(entidad.ScoreUbre))
                                {
                                    // The comparison is made in lowercase, so "Muy Bueno" passes
                                    // and "Excelente" is cleared with a warning. An accepted value
                                    // is left with its original casing.
                                    var ScoreUbre = entidad.ScoreUbre.ToLower();
                                    if ((ScoreUbre == "muy bueno") || (ScoreUbre == "regular") || (ScoreUbre == "malo") || (ScoreUbre == "bueno"))
                                    {

                                    }
                                    else {
                                        entidad.ErrorValidacion = "Advertencia-Score de Ubre Permitido Malo,Regular,Bueno, Muy Bueno";
                                        entidad.CodigoValidacion = 2;
                                        entidad.ScoreUbre = null;
                                        entidad.Validacion = "Advertencia";

                                    } 
                                }

                                if (!String.IsNullOrEmpty(entidad.ScorePeson))
                                {
                                    // The same four allowed values and lowercase comparison apply
                                    // here as for ScoreUbre.
                                    var ScorePeson = entidad.ScorePeson.ToLower();
                                    if ((ScorePeson == "muy bueno") || (ScorePeson == "regular") || (ScorePeson == "malo") || (ScorePeson == "bueno"))
                                    {

                                    }
                                    else
                                    {
                                        entidad.ErrorValidacion = "Advertencia-Score de Peson Permitido Malo,Regular,Bueno, Muy Bueno";
                                        entidad.CodigoValidacion = 2;
                                        entidad.ScorePeson = null;
                                        entidad.Validacion = "Advertencia";
                                    }
                                }


                        }
                    }
                    }
                    }

                // RetVal is never set to false, so reaching this line always returns true. Callers
                // must read CodigoValidacion to tell Ok from a warning.
                return RetVal;
                }

				catch
                {

                    // CodigoValidacion is not set here, so after an exception the row keeps
                    // whatever fields were written before it.
                    return false;
                }

            }
        }
}
