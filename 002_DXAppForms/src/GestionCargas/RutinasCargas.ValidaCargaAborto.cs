/*
 * Validates one imported abortion row against the animal it refers to, filling in resolved ids and
 * setting the outcome on the row itself. ValidaCarga_Aborto reads two parameters for the
 * establishment and rejects impossible dates. It then either range-checks the DG of an already
 * chosen service, or searches the animal's available services around the date implied by DG. After
 * that it resolves bull, responsible, medicine, action, rejection, lot and abortion type from
 * their text. Errors set CodigoValidacion to 1 and return false; warnings set code 2 or mark
 * Validacion as Advertencia and still return true. It reads and writes class-level members such as
 * serviciosDisponibles, maxDGAborto, rp and preniada, so their values persist from one call to the
 * next and parallel calls would interfere.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraPrinting;
using Negocio;
using Negocio.Clases;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Returns false only on the first hard error. Every other path returns true, including
        /// rows skipped because Estado is not 0 or because they already carry code 1. The row is
        /// changed in place: ids, FechaServicio, DG, Toro and the three validation fields may all
        /// be rewritten.
        /// </summary>
        public static bool ValidaCarga_Aborto(VM_CargasAborto entidad, CDatos.DataModel.Animal bovino, int EstablecimientoId)
        {
            bool returnValue = true;
            int diasMinimosMayorEdad = 0;
            string servicioElegido = null;
            // Both parameters are read with First, so a missing parameter with reference 9 or 16
            // for the establishment throws instead of returning false. maxDGAborto is a
            // class-level member, so the value stays set after the call.
            using (CDatos.Model context = CDatos.ConexionActual.CrearDbContext())
            {
                maxDGAborto = (int)context.Parametros.First(p => p.Referencia == 9 && p.EstablecimientoId == EstablecimientoId).Valor;
                diasMinimosMayorEdad = (int)context.Parametros.First(p => p.Referencia == 16 && p.EstablecimientoId == EstablecimientoId).Valor;
            }
            // -1 marks "no usable DG". It later fails the 1..maxDGAborto range check because it is
            // not greater than zero.
            var diasAborto = -1;
            // The shared list is emptied on every call, even for rows skipped below, so services
            // loaded for a previous animal do not carry over.
            serviciosDisponibles.Clear();
            // Rows not in state 0, or already rejected with code 1 by an earlier pass, are left
            // untouched and reported as valid.
            if (entidad.Estado == 0 && entidad.CodigoValidacion != 1)
            {
                // Copies the row's RP into the class-level rp before any check, so it reflects
                // this row even when validation later fails.
                rp = entidad.RP;
                // The service date is derived backwards from the abortion date: with DG 90, the
                // proposed service falls 90 days before Fecha. A DG of zero or less leaves
                // FechaServicio as it came.
                if (entidad.DG > 0)
                {
                    diasAborto = (int)entidad.DG;
                    entidad.FechaServicio = entidad.Fecha.AddDays(-diasAborto);
                }
                else
                    diasAborto = -1;
                // A row already carrying a warning (code 2) keeps its code, message and status, so
                // that warning survives revalidation; any other row starts again from Ok.
                if (entidad.CodigoValidacion != 2)
                {
                    entidad.ErrorValidacion = "Ok";
                    entidad.CodigoValidacion = 0;
                    entidad.Validacion = "Ok";
                }
                returnValue = true;
                // This context is used only to confirm a bull id and to look up the destination
                // lot. Everything else comes from the animal's loaded collections and from
                // RepositorioParametros.
                using (CDatos.Model context = CDatos.ConexionActual.CrearDbContext())
                {
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    // AnimalId is set before the date checks, so even a rejected row carries the
                    // animal's id.
                    entidad.AnimalId = bovino.AnimalId;
                    // The checks run in a fixed order: date not in the future, not before birth,
                    // not after discard, and no abortion already on that day. The first failure
                    // returns false and skips the rest.
                    if (!Validaciones.ValidarFecha(entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    if (bovino != null)
                    {
                        if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }
                        //ANIMAL DESCARTADO
                        if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                        {
                            var desc = bovino.Descartes.First();
                            if (desc.Fecha < entidad.Fecha)
                            {
                                entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                return false;
                            }
                        }
                        if (bovino.Abortos.Count > 0)
                        {
                            // Compares dates without their time part, so a second abortion on the
                            // same day is refused whatever hour was entered.
                            var aborto = bovino.Abortos.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date);
                            if (aborto != null)
                            {
                                entidad.ErrorValidacion = "Hay Aborto en la fecha indicada.";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                returnValue = false;
                                return returnValue;
                            }
                        }
                    }
                    // Without a ServicioId the method must find or propose the service itself.
                    // With one, only the DG range is checked, in the else branch further down.
                    if (!entidad.ServicioId.HasValue)
                    {
                        // Example with maxDGAborto 150: DG 0 leaves diasAborto at -1 and fails, DG
                        // 151 fails, and any DG from 1 to 150 passes.
                        if (diasAborto > maxDGAborto || diasAborto <= 0)
                        {
                            entidad.ErrorValidacion = "DG no validos para un Aborto, el valor puede ser entre 1 y " + maxDGAborto;
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }

                        var fechaServicioPropuesto = entidad.FechaServicio;
                        var fechaAborto = entidad.Fecha;


                        EventoAborto UltimoAborto = null;
                        EventoParto UltimoParto = null;

                        // The interval is open at the proposed service date and closed at the
                        // abortion date, so a calving or abortion exactly on the service day is
                        // not counted.
                        if (bovino.Abortos.Count > 0 )
                        {                        
                            UltimoAborto = bovino.Abortos.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha > fechaServicioPropuesto && x.Fecha <= entidad.Fecha.Date);
                        }

                        if (bovino.Partos.Count > 0)
                        {
                            UltimoParto = bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha > fechaServicioPropuesto && x.Fecha <= entidad.Fecha.Date);
                        }

                        // A calving inside that interval means the DG cannot span a single
                        // pregnancy, so the row is rejected.
                        if (UltimoParto != null)
                        {
                            entidad.ErrorValidacion = "DG no validos para un Aborto, existe un parto con fecha " + UltimoParto.Fecha.ToShortDateString() + " entre el servicio y el Aborto";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }
                        // An earlier abortion inside the interval blocks the row unless its
                        // TipoAbortoId is 3.
                        if (UltimoAborto != null && UltimoAborto.TipoAbortoId != 3)
                        {
                            entidad.ErrorValidacion = "DG no validos para un Aborto, existe una aborto con fecha " + UltimoAborto.Fecha.ToShortDateString() + " entre el servicio y el Aborto";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }

                        // fechaDG equals the FechaServicio computed above. The ±7 day window is
                        // used only when the animal has a pregnancy tacto linked to a service.
                        DateTime fechaDG = entidad.Fecha.AddDays(-(int)entidad.DG);
                        DateTime sfechaServicioMenorDG = fechaDG.AddDays(-7);
                        DateTime sfechaServicioMayorDG = fechaDG.AddDays(7);



                        //tomo la preniez previa si tiene
                        EventoTacto UltimoTacto = new EventoTacto();
                        // EstaPreniada receives the abortion date and fechaUEvReproductivo by ref,
                        // and returns a tacto or null. A non-null tacto is treated as the previous
                        // pregnancy, and preniada records that result in the class-level flag.
                        UltimoTacto = Negocio.Clases.Operatoria.EstaPreniada(bovino, entidad.Fecha.Date, ref fechaUEvReproductivo);
                        if (UltimoTacto != null)
                            preniada = true;
                        else
                            preniada = false;

                        // Fills serviciosDisponibles for this animal and date; both service
                        // searches below read only that list.
                        CargarServiciosDisponibles_Aborto(entidad.Fecha, bovino);
                        //Aca me fijo si hay un servicio en la semana para adelante o atras de la ultima preñez si esta preniada    
                        if (UltimoTacto != null && UltimoTacto.ServicioId > 0)
                        {
                            servicioIDPreniezPrevia = (int)UltimoTacto.ServicioId;
                            // When the list is empty nothing is assigned and no error is raised,
                            // so the row continues without a ServicioId.
                            if (serviciosDisponibles.Count > 0 && serviciosDisponibles != null)
                            {
                                // Takes the first service, in list order, whose date lies within 7
                                // days either side of fechaDG; it is not necessarily the closest
                                // one.
                                var ser = serviciosDisponibles.Where(x => x.Fecha == fechaDG || (x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG)).FirstOrDefault();
                                if (ser != null )
                                {
                                    // In both cases the found service is assigned and DG is
                                    // recomputed as whole days from that service to the abortion.
                                    // For example, a service 95 days before Fecha turns a typed DG
                                    // of 92 into 95. Only a mismatch with the pregnancy's service
                                    // marks the row Advertencia and sets CambioDG.
                                    if (ser.ServicioId == servicioIDPreniezPrevia)
                                    {
                                        diffechas = entidad.Fecha - ser.Fecha;
                                        dias = diffechas.Days;
                                        entidad.ServicioId = ser.ServicioId;
                                        entidad.FechaServicio = ser.Fecha;
                                        entidad.ErrorValidacion = "OK Se asigno el servicio de la preñez Previa";
                                        entidad.DG = dias;
                                        // The bull label falls back through Apodo, HBA,
                                        // NumeroHerdBook, Nombre and RP, taking the first that is
                                        // not null. The Servicio text, however, always uses Apodo.
                                        entidad.Toro = ser.Toro.Apodo ?? ser.Toro.HBA ?? ser.Toro.NumeroHerdBook ?? ser.Toro.Nombre ?? ser.Toro.RP;
                                        entidad.ToroId = ser.ToroId;
                                        servicioElegido = ser.Fecha.ToShortDateString() + " - " + ser.Toro.Apodo;
                                        entidad.Servicio = servicioElegido;
                                        
                                    }
                                    else
                                    {
                                        diffechas = entidad.Fecha - ser.Fecha;
                                        dias = diffechas.Days;
                                        entidad.ServicioId = ser.ServicioId;
                                        entidad.FechaServicio = ser.Fecha;
                                        entidad.Toro = ser.Toro.Apodo ?? ser.Toro.HBA ?? ser.Toro.NumeroHerdBook ?? ser.Toro.Nombre ?? ser.Toro.RP;
                                        entidad.ToroId = ser.ToroId;
                                        servicioElegido = ser.Fecha.ToShortDateString() + " - " + ser.Toro.Apodo;
                                        entidad.Servicio = servicioElegido;
                                        entidad.ErrorValidacion = "OK el servicio de la preñez no coincide con el propuesto, se asigna el propuesto ";
                                        entidad.DG = dias;
                                        // CodigoValidacion is not touched here, so a row reset to
                                        // 0 above stays at 0 while Validacion reads Advertencia.
                                        entidad.CambioDG = 1;
                                        entidad.Validacion = "Advertencia";
                                    }
                                }
                                else
                                {
                                    // A pregnant animal that has services loaded, but none near
                                    // fechaDG, is a hard error. In the not-pregnant branch the
                                    // same situation instead proposes a new service.
                                    entidad.ErrorValidacion = "Animal Preñado y no se encontro servicio válido";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    return false;
                                }

                            }
                        }
                        else
                        {
                            // Without a pregnancy service the window widens to 15 days either side
                            // of fechaDG. Example: with DG 30, a service 37 days before Fecha lies
                            // 7 days from fechaDG, so it is taken and DG becomes 37.
                            sfechaServicioMenorDG = fechaDG.AddDays(-15);
                            sfechaServicioMayorDG = fechaDG.AddDays(15);
                            if (entidad.DG > 0 && serviciosDisponibles != null && serviciosDisponibles.Count() > 0)
                            {
                                var ser = serviciosDisponibles.Where(x => x.Fecha == fechaDG || (x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG)).FirstOrDefault();
                                if (ser != null)
                                {
                                    diffechas = entidad.Fecha - ser.Fecha;
                                    dias = diffechas.Days;
                                    // FechaServicio still holds Fecha minus the typed DG at this
                                    // point, so a different date means the typed DG is being
                                    // corrected. The message quotes the typed value because it is
                                    // built before DG is overwritten.
                                    if (entidad.FechaServicio != ser.Fecha)
                                    {
                                        entidad.ErrorValidacion = "OK Se encontro un servicio que no coincide con los DG ingresados (" + entidad.DG + ") ";
                                        entidad.DG = dias;
                                        entidad.CambioDG = 1;
                                        entidad.Toro = ser.Toro.Apodo ?? ser.Toro.HBA ?? ser.Toro.NumeroHerdBook ?? ser.Toro.Nombre ?? ser.Toro.RP;
                                        entidad.ToroId = ser.ToroId;
                                        servicioElegido = ser.Fecha.ToShortDateString() + " - " + ser.Toro.Apodo;
                                        entidad.Servicio = servicioElegido;
                                        entidad.Validacion = "Advertencia";
                                    }
                                    else
                                    {
                                        // When the dates match, the bull fields are not copied
                                        // from the service. Toro and ToroId stay as entered and
                                        // are resolved further down.
                                        entidad.ErrorValidacion = "Ok";
                                        entidad.CodigoValidacion = 0;
                                        entidad.Validacion = "Ok";
                                    }
                                    entidad.ServicioId = ser.ServicioId;
                                    entidad.FechaServicio = ser.Fecha;
                                }
                                else
                                {

                                    // No nearby service was found, so a new one will be proposed
                                    // at FechaServicio, but only if the animal had reached
                                    // diasMinimosMayorEdad days of age by then. Example: with a
                                    // minimum of 450, an animal born 400 days before FechaServicio
                                    // is rejected.
                                    if (entidad.ServicioId == null && entidad.DG > 0)
                                    {
                                        diffechas = entidad.FechaServicio - bovino.FechaNacimiento;
                                        dias = diffechas.Days;
                                        if (dias < diasMinimosMayorEdad)
                                        {
                                            entidad.ErrorValidacion = "El animal no tiene la edad minima para recibir un servicio";
                                            entidad.CodigoValidacion = 1;
                                            entidad.Validacion = "Error";
                                            return false;
                                        }


                                        entidad.ErrorValidacion = "Advertencia-Servicio No Encontrado, se cargara uno en la fecha indicada con toro indicado";
                                        entidad.CodigoValidacion = 2;
                                        entidad.ServicioId = null;
                                        entidad.Validacion = "Advertencia";
                                    }
                                }
                            }
                            else
                            {
                                // Reached when no services were loaded for the animal. A new
                                // service is proposed without the minimum-age check made in the
                                // branch above.
                                entidad.ErrorValidacion = "Advertencia-Servicio No Encontrado, se cargara uno en la fecha indicada con toro indicado";
                                entidad.CodigoValidacion = 2;
                                entidad.ServicioId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }

                        // Bull resolution works in two ways. A typed name without an id is
                        // matched, ignoring case, against Apodo, RP, Nombre,
                        // IdentificadorElectronico, HBA, NumeroHerdBook or Trazabilidad in the
                        // cached bull list, and the first hit wins. An id already set, for example
                        // from a matched service, is confirmed against the database instead.
                        if (entidad.Toro != null && entidad.Toro != "")
                        {
                            if (entidad.ToroId == null)
                            {
                                Animal toro = RepositorioParametros.ListaToros.FirstOrDefault(animal =>
                                                                    (animal.Apodo != null && animal.Apodo.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                                                                    (animal.RP != null && animal.RP.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                                                                    (animal.Nombre != null && animal.Nombre.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                                                                    (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                                                                    (animal.HBA != null && animal.HBA.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                                                                    (animal.NumeroHerdBook != null && animal.NumeroHerdBook.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                                                                    (animal.Trazabilidad != null && animal.Trazabilidad.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase))
                                                                );
                                if (toro == null)
                                {
                                    // An unknown bull is only a warning: ToroId stays null and the
                                    // message says the bull will be registered.
                                    entidad.ErrorValidacion = "Advertencia-Toro No Encontrado, Se dará de alta";
                                    entidad.CodigoValidacion = 2;
                                    entidad.Validacion = "Advertencia";
                                }
                                else
                                    entidad.ToroId = toro.AnimalId;

                            }
                            else
                            {
                                int toroId = entidad.ToroId.Value;
                                // An id not found in Animales is replaced by the shared
                                // unregistered-bull record rather than failing the row.
                                var toro = context.Animales.Where(x => x.AnimalId == toroId).FirstOrDefault();
                                if (toro != null)
                                    entidad.ToroId = toro.AnimalId;
                                else
                                    entidad.ToroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                            }
                        }
                        else
                        {
                            // An empty bull field never stops the row; the unregistered-bull
                            // record's id is used instead.
                            entidad.ErrorValidacion = "Advertencia-Toro No Cargado, Se usará no Registrado";
                            entidad.CodigoValidacion = 2;
                            entidad.ToroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                            entidad.Validacion = "Advertencia";
                        }
                    }
                    else
                    {
                        // With a service already chosen, the only check is that DG falls within
                        // 1..maxDGAborto, using the same rule as above.
                        if (diasAborto > maxDGAborto || diasAborto <= 0)
                        {
                            entidad.ErrorValidacion = "DG no validos para un Aborto, el servicio elegido no es válido";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }
                    }
                    // Each lookup below resolves one text column by exact, case-insensitive match
                    // against a cached list. A miss is a warning that clears the id and overwrites
                    // ErrorValidacion, so only the last warning's text survives on the row.
                    if (!string.IsNullOrEmpty(entidad.Responsable))
                    {
                        Responsable resp = RepositorioParametros.Responsables
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));

                        if (resp == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Responsable No Encontrado, se dara de alta";
                            entidad.CodigoValidacion = 2;
                            entidad.ResponsableId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.ResponsableId = resp.ResponsableId;
                        }
                    }
                    if (!string.IsNullOrEmpty(entidad.Medicamento))
                    {
                        Medicamento med = RepositorioParametros.Medicamentos
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Medicamento, StringComparison.OrdinalIgnoreCase));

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
                    // A value of "0" in Accion, Rechazo or LoteNuevo is treated like an empty
                    // value and skipped.
                    if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0")
                    {
                        Accion med = RepositorioParametros.Acciones
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Accion, StringComparison.OrdinalIgnoreCase));

                        if (med == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Accion No Encontrada";
                            entidad.CodigoValidacion = 2;
                            entidad.AccionId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.AccionId = med.AccionId;
                        }
                    }
                    if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0")
                    {
                        Rechazo med = RepositorioParametros.Rechazos
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Rechazo, StringComparison.OrdinalIgnoreCase));

                        if (med == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Rechazo No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RechazoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RechazoId = med.RechazoId;
                        }
                    }
                    if (!string.IsNullOrEmpty(entidad.LoteNuevo) && entidad.LoteNuevo != "0")
                    {
                        int numeroLote;
                        Lote lote = null;

                        // A lot entered as a number is matched on Numero, and any other text on
                        // Descripcion; both lookups are limited to this establishment.
                        if (int.TryParse(entidad.LoteNuevo, out numeroLote))
                        {
                            lote = context.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Numero == numeroLote);
                        }
                        else
                        {
                            lote = context.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Descripcion.Equals(entidad.LoteNuevo, StringComparison.OrdinalIgnoreCase));
                        }

                        if (lote == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Lote No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.LoteDestinoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.LoteDestinoId = lote.LoteId;
                        }
                    }
                    if (!string.IsNullOrEmpty(entidad.Tipo))
                    {
                        TipoAborto med = RepositorioParametros.TiposAborto
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Tipo, StringComparison.OrdinalIgnoreCase));

                        if (med == null)
                        {
                            // An unknown abortion type falls back to TipoId 2 with a warning
                            // instead of clearing it. An empty Tipo leaves TipoId unchanged.
                            entidad.ErrorValidacion = "Advertencia-Tipo de Aborto No Encontrado, se cargara tipo no visto";
                            entidad.CodigoValidacion = 2;
                            entidad.TipoId = 2;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.TipoId = med.TipoAbortoId;
                        }
                    }

                    // A null id compares false with > 0, so these checks run only for ids resolved
                    // above or already present on the row. The Validaciones calls are chained with
                    // else-if, so only the first failing check is reported, and any failure clears
                    // the lot id with a warning.
                    if (entidad.LoteDestinoId > 0)
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnLoteo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Loteo " + resxOwnL.GetString("ColisionFecha");
                                entidad.CodigoValidacion = 2;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";

                            }
                            else if (!Validaciones.ValidaLoteosPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Loteo " + resxOwnL.GetString("LoteosPosteriores");
                                entidad.CodigoValidacion = 2;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaLoteDestino(bovino, (int)entidad.LoteDestinoId, -1, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Advertencia-Loteo " + resxOwnL.GetString("AnimalEnLoteDestino");
                                entidad.CodigoValidacion = 2;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }
                    // Same pattern for the action id: the first failing Validaciones check clears
                    // AccionId with a warning and skips the second check.
                    if (entidad.AccionId > 0)
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("AccionASeguirPosterior");
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }
                    // Same pattern again for the rejection id, where the first failing check wins
                    // and only RechazoId is cleared.
                    if (entidad.RechazoId > 0)
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("RechazoPosterior");
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }
                    // A CC outside the limits accepted by Validaciones is set to null with a
                    // warning rather than failing the row. A CC of zero or null skips both checks.
                    if (entidad.CC > 0)
                    {
                        if (!Validaciones.ValidarValorMinimoCC((double)entidad.CC))
                        {
                            entidad.ErrorValidacion = "Advertencia-CC " + resxOwnD.GetString("ValidarMinimoCC");
                            entidad.CodigoValidacion = 2;
                            entidad.CC = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidarValorMaximoCC((double)entidad.CC))
                        {
                            entidad.ErrorValidacion = "Advertencia-CC " + resxOwnD.GetString("ValidarMaximoCC");
                            entidad.CodigoValidacion = 2;
                            entidad.CC = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }
                }
            }
            // Reached on every path that did not return an error. Warnings never change
            // returnValue, so rows with code 2 still return true.
            return returnValue;
        }
    }

}
