/*
 * Builds the reduced record card for a bull and decides whether a female counts as pregnant on a
 * given date, both inside the static Operatoria class. CargarVMFichaReducidaToro loads the animal
 * and its event collections through one database context. It turns the latest weighing, health
 * event, lot change, establishment change, weaning, discard and service into display strings on
 * the view model it was given, then returns that same view model. EstaPreniada reloads an animal's
 * pregnancy checks, services, abortions and births, and takes the latest check, abortion and birth
 * dated on or before the given date. It returns the positive check still in force and writes the
 * date of the related reproductive event into its ref argument.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Newtonsoft.Json;

namespace Negocio.Clases
{
    public static partial class Operatoria
    {
        #region Toro 

        public static VMFichaReducidaToro CargarVMFichaReducidaToro(int animalId, VMFichaReducidaToro vm)
        {
            Animal bovino = null;
            // One context stays open for the whole method, so the view-model fill and the lookups
            // in TiposDescarte, IndicadoresToro and Servicios all run through it.
            using (var db = ConexionActual.CrearDbContext())
            {


                // Eager-loads the collections read below. The animal is matched by AnimalId, and
                // FirstOrDefault gives null when no animal matches.
                bovino = db.Animales.Include(a => a.EstadoAnimal).Include(a => a.Pesadas).Include(p => p.Madre).Include(p => p.Padre)
                   .Include(x => x.EventosSanitarios).Include(x => x.Destetes).Include(x => x.CategoriaGanadero)
                   .Include(x => x.Servicios).Include(x => x.EstadoReproductivo).Include(x => x.Descartes).Include(x => x.Rechazos)
                   .FirstOrDefault(b => b.AnimalId == animalId);

                Lactancia ultimaLactancia = bovino.Lactancias.OrderBy(x => x.FechaInicio).LastOrDefault();
                EventoDescarte descarte = null;
                string dietaEstandarizada = null;
                string strCompleto = null;
                string r = null;
                int Signo = 0;
                DateTime fecha = DateTime.Now;
                vm.EntidadOrigen = bovino;
                if (descarte != null) fecha = descarte.Fecha; else fecha = DateTime.Now;
                // The sex label is fixed text and does not depend on the animal's data.
                vm.Sexo = "Toro Reproductor";
                if (bovino.Descartes.Count > 0)
                    descarte = bovino.Descartes.First();
                // Identificación takes the first non-null identifier in this order, else "-". For
                // example, with NumeroHerdBook and HBA null and RP "123" it is "123", and with all
                // seven null it is "-". Empty strings are not skipped, since ?? only tests for
                // null.
                r = (bovino.NumeroHerdBook ?? bovino.HBA ?? bovino.RP ?? bovino.Nombre ?? bovino.Apodo ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico) ?? "-";

                vm.RP = bovino.RP;
                vm.Trazabilidad = bovino.Trazabilidad;
                vm.IDElectronico = bovino.IdentificadorElectronico;
                vm.Identificación = r;
                vm.HBA = bovino.HBA;
                vm.NumHerdbook = bovino.NumeroHerdBook;
                vm.Tor_NumeroRegistro = bovino.Tor_NumeroRegistro;

                if (bovino.Establecimiento != null) vm.EstablecimientoActual = bovino.Establecimiento.Nombre;
                else vm.EstablecimientoActual = null;
                // The previous establishment is the origin of the most recent change by Fecha.
                // With no changes, or a change with no origin, it shows "-".
                if (bovino.CambiosEstablecimiento != null && bovino.CambiosEstablecimiento.Count() > 0)
                {
                    EventoCambioEstablecimiento cambioEstablecimientoAnimal = bovino.CambiosEstablecimiento.OrderBy(x => x.Fecha).LastOrDefault();
                    if (cambioEstablecimientoAnimal.EstablecimientoOrigen != null)
                        vm.EstablecimientoAnterior = cambioEstablecimientoAnimal.EstablecimientoOrigen.Nombre;
                    else
                        vm.EstablecimientoAnterior = "-";
                }
                else
                    vm.EstablecimientoAnterior = "-";

                int diasEnLote = 0;
                if (bovino.CambiosLote != null && bovino.CambiosLote.Count() > 0)
                {
                    // Only the most recent lot change by Fecha counts, and its destination gives
                    // the lot name and the entry date as dd/MM/yyyy.
                    EventoCambioLote cambioLoteAnimal = bovino.CambiosLote.OrderBy(x => x.Fecha).LastOrDefault();
                    if (cambioLoteAnimal.LoteDestino != null)
                        vm.LoteActual = (cambioLoteAnimal.LoteDestino.Descripcion ?? string.Empty) + " Fecha Ingreso: " + cambioLoteAnimal.Fecha.ToString("dd/MM/yyyy");
                    // Days in the lot are whole days since that change, because TimeSpan.Days
                    // truncates. A change 10 days and 20 hours ago gives 10, and the text ends in
                    // " (10 días)".
                    var TiempoEnLote = DateTime.Now - cambioLoteAnimal.Fecha;
                    diasEnLote = TiempoEnLote.Days;

                    vm.LoteActual = vm.LoteActual.ToString() + " (" + diasEnLote.ToString() + " días)";
                }
                else
                    vm.LoteActual = "-";

                if (bovino.EstadoAnimal != null)
                {
                    vm.Estado = bovino.EstadoAnimal.Descripcion;
                    if (bovino.Descartes.Count > 0)
                    {
                        // Estado gets the earliest discard by Fecha appended, as "Descripcion
                        // (type/dd/MM/yyyy)". The type text comes from a separate TiposDescarte
                        // query by TipoDescarteId.
                        var descarteAnimal = bovino.Descartes.OrderBy(x => x.Fecha).First();
                        var descarte2 = db.TiposDescarte.Where(x => x.TipoDescarteId == descarteAnimal.TipoDescarteId).FirstOrDefault();
                        vm.Estado = vm.Estado.ToString() + " (" + descarte2.Descripcion + "/" + descarteAnimal.Fecha.ToString("dd/MM/yyyy") + ")";
                    }
                }
                else vm.Estado = "-";

                if (bovino.Destetes != null)
                {
                    EventoDestete destete = null;
                    // Weaning is read through a second, short-lived context with its Pesada
                    // included, and only the earliest weaning by Fecha is used.
                    using (var ctx = ConexionActual.CrearDbContext())
                    {
                        destete = ctx.Destetes.Include(x => x.Pesada).Where(x => x.AnimalId == bovino.AnimalId).OrderBy(x => x.Fecha).FirstOrDefault();
                    }
                    if (destete != null)
                    {
                        vm.Destete = destete.Fecha.ToString("dd/MM/yyyy");
                        if (destete.Pesada != null)
                            vm.Destete = vm.Destete.ToString() + " Peso: " + destete.Pesada.Peso.ToString();
                        // Age at weaning is appended only when the birth date differs from the
                        // fixed date in this comparison. An animal born 200 days before weaning
                        // gets " (Edad: 200 días)".
                        if (bovino.FechaNacimiento.Date != new DateTime(1950, 1, 1))
                        {
                            var edadEnDestete = destete.Fecha - bovino.FechaNacimiento;
                            int edadDias = edadEnDestete.Days;
                            vm.Destete = vm.Destete.ToString() + " (Edad: " + edadDias.ToString() + " días)";
                        }
                    }
                }
                else vm.Destete = "-";

                List<Animal> madres = new List<Animal>();
                madres.Add(bovino);
                // Bull indicators come from one IndicadoresToro row keyed by AnimalId. When no row
                // exists, the count properties keep whatever the caller set on vm.
                var indicadores = db.IndicadoresToro.Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                if (indicadores != null)
                {
                    vm.CantidadDeHijas = indicadores.CantidadDeHijas;
                    vm.CantidadDeHijes = indicadores.CantidadDeHijes;
                    vm.CantidadDeHijos = indicadores.CantidadDeHijos;
                    vm.CantidadDeServiciosBrindados = indicadores.CantidadDeServiciosBrindados;
                    vm.CantidadDeServiciosDudososPendienteDeEvaluación = indicadores.CantidadDeServiciosDudososPendienteDeEvaluación;
                    vm.CantidadDeServiciosDudososRecientes = indicadores.CantidadDeServiciosDudososRecientes;
                    vm.CantidadDeServiciosDudososRetenidos = indicadores.CantidadDeServiciosDudososRetenidos;
                    vm.CantidadDeServiciosEfectivos = indicadores.CantidadDeServiciosEfectivos;
                    vm.CantidadDeServiciosNoEfectivoEvaluado = indicadores.CantidadDeServiciosNoEfectivoEvaluado;
                    vm.CantidaDeServiciosTerminadosEnAborto = indicadores.CantidaDeServiciosTerminadosEnAborto;
                    vm.CantidaDeServiciosTerminadosEnParto = indicadores.CantidaDeServiciosTerminadosEnParto;
                    vm.CantidadPartosNormales = indicadores.CantidadPartosNormales;
                }

                // Searches by ToroId, so it finds services where this animal was the bull, newest
                // first. When there is none, UltServicio is left as the caller set it.
                var ultimoServicioBrindado = db.Servicios.Include(x => x.TipoServicio).Where(x => x.ToroId == bovino.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                if (ultimoServicioBrindado != null)
                {
                    var txt = ultimoServicioBrindado.Fecha.ToString("dd/MM/yyyy");
                    if (ultimoServicioBrindado.TipoServicio != null)
                        txt = txt + " / Tipo Servicio: " + ultimoServicioBrindado.TipoServicio.Descripcion;
                    vm.UltServicio = txt;
                }
                if (bovino.EventosSanitarios != null && bovino.EventosSanitarios.Count() > 0)
                {

                    // The latest health event by Fecha supplies the date and the diagnosis. A
                    // missing diagnosis leaves the text ending in "/Diag:" with nothing after it.
                    EventoEvSanitario eventoSanitario = bovino.EventosSanitarios.OrderBy(x => x.Fecha).LastOrDefault();
                    if (eventoSanitario != null)
                    {
                        if (eventoSanitario.Diagnostico != null)
                            strCompleto = eventoSanitario.Diagnostico.Descripcion;
                        if (eventoSanitario.Medicamento != null)
                            dietaEstandarizada = eventoSanitario.Medicamento.Descripcion;
                    }

                    vm.UltClinica = eventoSanitario.Fecha.ToString("dd/MM/yyyy") + " /Diag:" + strCompleto;
                    // Signo holds the elapsed whole days since the health event here, and is
                    // reused below for the days since the last weighing.
                    var TiempoTranscurridoClinica = DateTime.Now - eventoSanitario.Fecha;
                    Signo = TiempoTranscurridoClinica.Days;
                    vm.UltClinica = vm.UltClinica.ToString() + " (" + Signo.ToString() + " días)";
                }
                else vm.UltClinica = "-";

                if (bovino.Pesadas != null && bovino.Pesadas.Count() > 0)
                {
                    // For a weighing 30 days ago of 420, the text reads "dd/MM/yyyy Peso: 420 (30
                    // días)".
                    EventoPesada eventoPesada = bovino.Pesadas.OrderBy(x => x.Fecha).LastOrDefault();
                    vm.UltPesaje = eventoPesada.Fecha.ToString("dd/MM/yyyy") + " Peso: " + eventoPesada.Peso.ToString();
                    var TiempoTranscurridoPesaje = DateTime.Now - eventoPesada.Fecha;
                    Signo = TiempoTranscurridoPesaje.Days;
                    vm.UltPesaje = vm.UltPesaje.ToString() + " (" + Signo.ToString() + " días)";
                }
                else vm.UltPesaje = "-";
            }

            // Returns the same instance it was given, now filled in.
            return vm;
        }

        /// <summary>
        /// Devuelve null si la hembra no esta preñada y un tacto el cual indica que la hembra se encuentra preñada.
        /// En la propiedad UltimoEvento del tacto se encuentra el evento que indica a qué evento está asociada la preñez.
        /// </summary>
        /// <param name="bovino"></param>
        /// <param name="fecha"></param>
        /// <param name="fechaUEvReproductivo"></param>
        /// <param name="db">The caller's context, so a caller inside a transaction reads through it.</param>
        /// <returns></returns>
        public static EventoTacto EstaPreniada(Animal bovino, DateTime fecha, ref DateTime fechaUEvReproductivo, Model db = null)
        {
            // Any exception is shown and ends in null, the same value as "not pregnant".
            try
            {
                var tactoReturn = new EventoTacto();
                // With no caller context, a new one is created and disposed right after the query.
                // When db is given, the using holds null, which C# allows, so the caller's context
                // is not disposed.
                using (var ctx = db == null ? ConexionActual.CrearDbContext() : null)
                {
                    // The parameter is replaced by a freshly loaded copy with Tactos, Servicios,
                    // Abortos and Partos included, so only AnimalId is read from the animal passed
                    // in. The caller's own reference is not changed.
                    bovino = (db ?? ctx).Animales.Include(x => x.Tactos).Include(x => x.Servicios).Include(x => x.Abortos).Include(x => x.Partos).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                }
                if (bovino != null)
                {
                    EventoTacto uTacto = null;
                    EventoAborto uAborto = null;
                    EventoParto uParto = null;
                    EventoServicio serv = null;

                    // Each of the three picks is the latest event dated on or before fecha, so
                    // later events are ignored. An empty collection leaves the pick null.
                    if (bovino.Tactos.Count > 0)
                    {
                        uTacto = bovino.Tactos.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha <= fecha);
                    }
                    if (bovino.Abortos.Count > 0)
                    {
                        uAborto = bovino.Abortos.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha <= fecha);
                    }
                    if (bovino.Partos.Count > 0)
                    {
                        uParto = bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha <= fecha);
                    }

                    // A latest check with Resultado 2 is the only case that can end in a non-null
                    // check. Any other result, or no check at all, goes to the else branch, where
                    // every path sets the result to null.
                    if (uTacto != null && uTacto.Resultado == 2)
                    {
                        tactoReturn = uTacto;
                        if (bovino.Servicios.Count > 0)
                        {
                            // fechaUEvReproductivo prefers the date of the service the check is
                            // linked to by ServicioId, else the check's own date. A check on day
                            // 100 linked to a service on day 40 gives day 40.
                            serv = bovino.Servicios.FirstOrDefault(x => x.ServicioId == uTacto.ServicioId);
                        }
                        if (serv != null)
                        {
                            fechaUEvReproductivo = serv.Fecha;
                        }
                        else
                        {
                            fechaUEvReproductivo = uTacto.Fecha;
                        }
                        if (uAborto != null)
                        {
                            // An abortion on or after the positive check, same day included, ends
                            // that pregnancy. The result becomes null, and the date moves to the
                            // abortion's linked service or to the abortion itself.
                            if (uAborto.Fecha >= uTacto.Fecha)
                            {
                                tactoReturn = null;
                                if (bovino.Servicios.Count > 0)
                                {
                                    serv = bovino.Servicios.FirstOrDefault(x => x.ServicioId == uAborto.ServicioId);
                                }
                                if (serv != null)
                                {
                                    fechaUEvReproductivo = serv.Fecha;
                                }
                                else
                                {
                                    fechaUEvReproductivo = uAborto.Fecha;
                                }
                            }
                        }
                        // The birth test runs after the abortion test, so when both fall on or
                        // after the check, the birth's dates win. Example: check on day 100, birth
                        // on day 380 linked to a service on day 40; the result is null and the
                        // date is day 40.
                        if (uParto != null)
                        {
                            if (uParto.Fecha >= uTacto.Fecha)
                            {
                                tactoReturn = null;
                                if (bovino.Servicios.Count > 0)
                                {
                                    serv = bovino.Servicios.FirstOrDefault(x => x.ServicioId == uParto.ServicioId);
                                }
                                if (serv != null)
                                {
                                    fechaUEvReproductivo = serv.Fecha;
                                }
                                else
                                {
                                    fechaUEvReproductivo = uParto.Fecha;
                                }
                            }
                        }

                    }
                    else
                    {
                        // Without a positive check, the later of the latest birth and the latest
                        // abortion decides the date. On a tie the abortion is used.
                        if (uParto != null && uAborto != null)
                        {
                            if (uParto.Fecha > uAborto.Fecha)
                            {
                                tactoReturn = null;
                                if (bovino.Servicios.Count > 0)
                                {
                                    serv = bovino.Servicios.FirstOrDefault(x => x.ServicioId == uParto.ServicioId);
                                }
                                if (serv != null)
                                {
                                    fechaUEvReproductivo = serv.Fecha;
                                }
                                else
                                {
                                    fechaUEvReproductivo = uParto.Fecha;
                                }

                            }
                            else if (uParto.Fecha <= uAborto.Fecha)
                            {
                                tactoReturn = null;
                                // The abortion sets the date only if there is no check or the
                                // abortion is not earlier than the latest check. Otherwise
                                // fechaUEvReproductivo keeps the value the caller passed in.
                                if (uTacto == null || uAborto.Fecha >= uTacto.Fecha)
                                {
                                    tactoReturn = null;
                                    if (bovino.Servicios.Count > 0)
                                    {
                                        serv = bovino.Servicios.FirstOrDefault(x => x.ServicioId == uAborto.ServicioId);
                                    }
                                    if (serv != null)
                                    {
                                        fechaUEvReproductivo = serv.Fecha;
                                    }
                                    else
                                    {
                                        fechaUEvReproductivo = uAborto.Fecha;
                                    }
                                }
                            }
                        }
                        else if (uParto != null)
                        {
                            // A birth alone always sets the date, to its linked service or to the
                            // birth itself, whatever the latest check says.
                            tactoReturn = null;
                            if (bovino.Servicios.Count > 0)
                            {
                                serv = bovino.Servicios.FirstOrDefault(x => x.ServicioId == uParto.ServicioId);
                            }
                            if (serv != null)
                            {
                                fechaUEvReproductivo = serv.Fecha;
                            }
                            else
                            {
                                fechaUEvReproductivo = uParto.Fecha;
                            }
                        }
                        else if (uAborto != null)
                        {
                            tactoReturn = null;
                            // Same rule as in the tie branch above: an abortion earlier than the
                            // latest check leaves the caller's date untouched.
                            if (uTacto == null || uAborto.Fecha >= uTacto.Fecha)
                            {
                                tactoReturn = null;
                                if (bovino.Servicios.Count > 0)
                                {
                                    serv = bovino.Servicios.FirstOrDefault(x => x.ServicioId == uAborto.ServicioId);
                                }
                                if (serv != null)
                                {
                                    fechaUEvReproductivo = serv.Fecha;
                                }
                                else
                                {
                                    fechaUEvReproductivo = uAborto.Fecha;
                                }
                            }
                        }
                        else
                        {
                            tactoReturn = null;
                            // With no check, birth or abortion up to fecha, the birth date is
                            // reported as the reproductive reference date.
                            fechaUEvReproductivo = bovino.FechaNacimiento;
                        }
                    }
                }
                return tactoReturn;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    // The inner exception's message and stack trace appear in two separate
                    // dialogs. Without an inner exception, only the outer message is shown.
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
                return null;
            }
        }

        #endregion

    }
}
