/*
 * Checks one imported calving row against the cow's history and the establishment's parameters,
 * and writes the outcome, the resolved ids and any derived values back onto that row.
 * ValidaCarga_Parto first reads the gestation and age bounds from Parametros. It then works out
 * the service date from the row's DG and rejects impossible dates or overlapping calvings. Next it
 * tries to link the calving to an existing service, first through the cow's pregnancy check and
 * then by date. Bull, type, handler, action, rejection and up to five calves are resolved against
 * the lists in RepositorioParametros. The method shares class-level state with
 * CargarServiciosDisponibles_Parto, so the service list is cleared and then refilled for each row,
 * and two calls must not run at the same time.
 */
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.XtraSplashScreen;
using MySql.Data.MySqlClient;
using Negocio;
using Negocio.Clases;

using System;
using System.Data;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System.Data.Entity.Validation;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using SpreadsheetLight;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using System.Runtime.Serialization.Json;
using System.Net.Http;
using System.Diagnostics.Eventing.Reader;
using System.Data.Entity.Infrastructure;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Validates one imported calving row for the given cow and writes the outcome back onto
        /// the row: CodigoValidacion 1 with Validacion "Error" stops the check and returns false, 2
        /// marks a warning and 3 marks a missing service, and 0 with "Ok" means clean. Warnings
        /// never return false; only the hard errors do, so a row with warnings still returns true.
        /// </summary>
        public static bool ValidaCarga_Parto(VM_CargasParto entidad, CDatos.DataModel.Animal bovino,int EstablecimientoId)
        {
            // minAño is compared against the cow's age in days at the proposed service date, so
            // the parameter with Referencia 16 is read as a day count, not a year count.
            int minAño = 0;
            // A fresh context is opened just to read the farm parameters and is disposed before
            // any row data is touched, so the bounds are read again on every call. Referencia 1 is
            // fetched twice, once as part of the upper bound and once as the default DG. Each
            // value is converted to whole days with an (int) cast.
            using (CDatos.Model context = ConexionActual.CrearDbContext())
            {
                // The upper gestation bound is the sum of two farm parameters (Referencia 1 plus
                // Referencia 20), and First throws if either row is missing for this
                // establishment. Example: values of 283 and 15 give maxDGParto = 298.
                maxDGParto = (int)context.Parametros.First(p => p.Referencia == 1 && p.EstablecimientoId == EstablecimientoId).Valor + (int)context.Parametros.First(p => p.Referencia == 20  && p.EstablecimientoId == EstablecimientoId).Valor;
                // minDGParto bounds the gestation length from below, and further down it also
                // serves as the minimum number of days allowed between two calvings of the same
                // cow.
                minDGParto = (int)context.Parametros.First(p => p.Referencia == 17 && p.EstablecimientoId == EstablecimientoId).Valor;
                // DGParto, the value with Referencia 1, is the default gestation length used when
                // the row brings no DG of its own.
                DGParto = (int)context.Parametros.First(p => p.Referencia == 1 && p.EstablecimientoId == EstablecimientoId).Valor;
                // This is read last. If its row is missing, First throws after maxDGParto,
                // minDGParto and DGParto have already been stored in the class-level members, so
                // they keep this establishment's values.
                minAño = (int)context.Parametros.First(p => p.Referencia == 16 && p.EstablecimientoId == EstablecimientoId).Valor;
            }

            // Nothing below ever sets validacion to false. Every hard error leaves through an
            // early return false instead, so reaching the end of the method always yields true.
            var validacion = true;
            int diasDesdeUltimoServicioAEsteParto = 0;
            // These locals hold trimmed copies of the row's text fields, and they are what the
            // catalog lookups below compare against. Leading or trailing spaces in the sheet
            // therefore never block a match for these fields.
            string rp = null;
            string tipo = null;
            string accion = null;
            string rechazo = null;
            string toro = null;
            // DG starts at -1, a value the range check below would reject. Both branches of the DG
            // step overwrite it before that check runs.
            int DG = -1;
            double CC;
            string servicio = null;
            string responsable = null;
            // Each calf N gets its own group of locals: sex, status, RP, traceability and
            // electronic id as text, then weight, scale and tape flags, and the size, breed and
            // colostrum labels.
            string sc1 = null, estadoc1 = null, rpc1 = null, trazabilidadc1 = null, idelectronicoc1 = null;
            // Each calf's weight starts at its own negative value, from -1 for calf 1 to -5 for
            // calf 5. The only test on it later is "> 0", so any of these starting values means
            // the row gave no usable weight.
            double peso1 = -1;
            bool balanzaC1, cintaC1;
            // Size, breed and colostrum labels are copied without trimming, unlike the cow-level
            // text above. A stray space in the sheet therefore makes the later catalog match fail.
            string tamaniocria1 = null, razacria1 = null, calostradocria1 = null;
            string sc2 = null, estadoc2 = null, rpc2 = null, trazabilidadc2 = null, idelectronicoc2 = null;
            double peso2 = -2;
            bool balanzaC2, cintaC2;
            string tamaniocria2 = null, razacria2 = null, calostradocria2 = null;
            string sc3 = null, estadoc3 = null, rpc3 = null, trazabilidadc3 = null, idelectronicoc3 = null;
            double peso3 = -3;
            bool balanzaC3, cintaC3;
            string tamaniocria3 = null, razacria3 = null, calostradocria3 = null;
            string sc4 = null, estadoc4 = null, rpc4 = null, trazabilidadc4 = null, idelectronicoc4 = null;
            double peso4 = -4;
            bool balanzaC4, cintaC4;
            string tamaniocria4 = null, razacria4 = null, calostradocria4 = null;
            string sc5 = null, estadoc5 = null, rpc5 = null, trazabilidadc5 = null, idelectronicoc5 = null;
            double peso5 = -5;
            bool balanzaC5, cintaC5;
            string tamaniocria5 = null, razacria5 = null, calostradocria5 = null;
            // Only rows whose Estado is 0 and that do not already carry a hard error are examined;
            // any other row skips every check and gets true back with its fields left as they
            // were.
            if (entidad.Estado==0 && entidad.CodigoValidacion!=1)
            {

                // RP, Responsable, Accion, Tipo and Toro are trimmed without a null check, so a
                // null in any of them throws here; only Rechazo is guarded before trimming.
                rp = entidad.RP.Trim();
                // serviciosDisponibles is shared state filled by CargarServiciosDisponibles_Parto
                // further down, so it is emptied first to keep the previous row's services from
                // being matched to this cow.
                serviciosDisponibles.Clear();


                // fechaParto keeps the row date as imported, time of day included. It feeds only
                // the two date sanity checks, while every later step reads entidad.Fecha directly.
                var fechaParto = entidad.Fecha;
                responsable = entidad.Responsable.Trim();
                // Accion and Tipo are trimmed here but resolved much later, after the service and
                // bull steps, against the catalogs in RepositorioParametros.
                accion = entidad.Accion.Trim();
                tipo = entidad.Tipo.Trim();
                toro = entidad.Toro.Trim();
                if (entidad.Rechazo != null) rechazo = entidad.Rechazo.Trim();
                // A DG of zero, negative or null falls through to the farm default, so the service
                // date is always derived from some gestation length. Example: a calving on 10
                // March with DG 280 puts FechaServicio 280 days earlier, on 4 June of the year
                // before.
                if (entidad.DG > 0 )
                {
                    // entidad.DG is nullable. The "> 0" test is false for null, so .Value is read
                    // only when a positive value is present.
                    DG = entidad.DG.Value;
                    // A negative AddDays moves the date back. FechaServicio is overwritten here
                    // even when the row already carried one, so an imported service date is never
                    // used as it stands.
                    entidad.FechaServicio = entidad.Fecha.AddDays(-DG);
                }
                else
                {
                    DG = DGParto;
                    entidad.FechaServicio = entidad.Fecha.AddDays(-DG);
                    // The default is written back onto the row, so later steps and the saved
                    // record see the assumed DG rather than an empty one.
                    entidad.DG = DG;
                }

                if (entidad.CC > 0) CC = (double)entidad.CC;
                // An RP for a calf is kept only when Operatoria.EsAlfanumerico accepts it;
                // otherwise rpcN stays null and the caravana collision check for that calf is
                // skipped. Weights that are zero or missing leave pesoN at its negative starting
                // value, which the later "> 0" test skips.
                sc1 = entidad.SexoC1; estadoc1 = entidad.EstadoC1; if (Operatoria.EsAlfanumerico(entidad.RPC1)) rpc1 = entidad.RPC1; trazabilidadc1 = entidad.TrazabilidadC1; idelectronicoc1 = entidad.IdentificadorElectronicoC1; if (entidad.PesoC1 > 0) peso1 = (double)entidad.PesoC1; balanzaC1 = entidad.BalanzaC1; cintaC1 = entidad.CintaC1; tamaniocria1 = entidad.TamañoC1; razacria1 = entidad.RazaC1; calostradocria1 = entidad.CalostradoC1;
                // Calves 2 to 5 are copied exactly as calf 1. A calf whose columns are all empty
                // leaves its locals null or negative and passes every calf check below, keeping
                // ValidaCriaN true.
                sc2 = entidad.SexoC2; estadoc2 = entidad.EstadoC2; if (Operatoria.EsAlfanumerico(entidad.RPC2)) rpc2 = entidad.RPC2; trazabilidadc2 = entidad.TrazabilidadC2; idelectronicoc2 = entidad.IdentificadorElectronicoC2; if (entidad.PesoC2 > 0) peso2 = (double)entidad.PesoC2; balanzaC2 = entidad.BalanzaC2; cintaC2 = entidad.CintaC2; tamaniocria2 = entidad.TamañoC2; razacria2 = entidad.RazaC2; calostradocria2 = entidad.CalostradoC2;
                sc3 = entidad.SexoC3; estadoc3 = entidad.EstadoC3; if (Operatoria.EsAlfanumerico(entidad.RPC3)) rpc3 = entidad.RPC3; trazabilidadc3 = entidad.TrazabilidadC3; idelectronicoc3 = entidad.IdentificadorElectronicoC3; if (entidad.PesoC3 > 0) peso3 = (double)entidad.PesoC3; balanzaC3 = entidad.BalanzaC3; cintaC3 = entidad.CintaC3; tamaniocria3 = entidad.TamañoC3; razacria3 = entidad.RazaC3; calostradocria3 = entidad.CalostradoC3;
                sc4 = entidad.SexoC4; estadoc4 = entidad.EstadoC4; if (Operatoria.EsAlfanumerico(entidad.RPC4)) rpc4 = entidad.RPC4; trazabilidadc4 = entidad.TrazabilidadC4; idelectronicoc4 = entidad.IdentificadorElectronicoC4; if (entidad.PesoC4 > 0) peso4 = (double)entidad.PesoC4; balanzaC4 = entidad.BalanzaC4; cintaC4 = entidad.CintaC4; tamaniocria4 = entidad.TamañoC4; razacria4 = entidad.RazaC4; calostradocria4 = entidad.CalostradoC4;
                sc5 = entidad.SexoC5; estadoc5 = entidad.EstadoC5; if (Operatoria.EsAlfanumerico(entidad.RPC5)) rpc5 = entidad.RPC5; trazabilidadc5 = entidad.TrazabilidadC5; idelectronicoc5 = entidad.IdentificadorElectronicoC5; if (entidad.PesoC5 > 0) peso5 = (double)entidad.PesoC5; balanzaC5 = entidad.BalanzaC5; cintaC5 = entidad.CintaC5; tamaniocria5 = entidad.TamañoC5; razacria5 = entidad.RazaC5; calostradocria5 = entidad.CalostradoC5;
                // A row already flagged as a warning (code 2) keeps its earlier message and code;
                // any other code is reset to Ok before revalidation.
                if (entidad.CodigoValidacion != 2)
                {
                    // ErrorValidacion, CodigoValidacion and Validacion are always written
                    // together, so the grid shows one consistent message, code and label. Every
                    // later warning or error sets the same three fields.
                    entidad.ErrorValidacion = "Ok";
                    entidad.CodigoValidacion = 0;
                    entidad.Validacion = "Ok";
                }
                else { }


                validacion = true;
                var pj = diasDesdeUltimoServicioAEsteParto;

                // A second context is opened for the remaining checks. Within this method only the
                // bull lookup by id uses it. Every other lookup reads bovino's own collections or
                // the lists in RepositorioParametros.
                using (CDatos.Model context = ConexionActual.CrearDbContext())
                {
                     
                    // A missing cow is a hard error. Every later step reads bovino's navigation
                    // collections, so nothing past this point may run when it is null.
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    // AnimalId is set before the date checks, so a row that fails later still
                    // carries the cow's id.
                    entidad.AnimalId = bovino.AnimalId;
                    // The two date checks run in order and the first failure wins. A future date
                    // is reported before a date that falls before the cow's birth.
                    if (!Validaciones.ValidarFecha(fechaParto))
                    {
                        // The message is fixed text rather than a string read through resxOwn, so
                        // it stays the same whatever resources are loaded.
                        entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    else if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, fechaParto))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    // A discarded cow (EstadoAnimalId 2) cannot calve after the date of the first
                    // discard in its Descartes collection; a calving on that same date still
                    // passes.
                    if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                    {
                        // The Count() > 0 test just above means First cannot throw here.
                        EventoDescarte boDescarte = bovino.Descartes.First();
                        // This comparison includes the time of day, unlike the same-day calving
                        // check that follows it.
                        if (boDescarte.Fecha < entidad.Fecha) { 
                            entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }
                    }
                    if (bovino.Partos.Count > 0) { 
                        // Dates are compared by day only, so any existing calving on the same
                        // calendar day blocks this row whatever its time of day.
                        var PartoEnMismaFecha = bovino.Partos.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date);
                        // A calving already recorded on that day ends validation before the DG and
                        // service checks run, so in that case the row's DG is never examined.
                        if (PartoEnMismaFecha != null)
                        {
                            entidad.ErrorValidacion = "Hay Parto en la fecha indicada.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }
                    }
                    // DG must fall inside [minDGParto, maxDGParto] inclusive. With bounds of 260
                    // and 298, a DG of 259 or 299 is rejected and 260 or 298 passes.
                    if (DG <= 0 || DG > maxDGParto || DG < minDGParto)
                    {
                        // The message quotes the bounds read at the top of this call, so the user
                        // sees the current farm settings. DG <= 0 can only reach this point if the
                        // default DG parameter is itself zero or negative, because a non-positive
                        // imported DG was already replaced by it.
                        entidad.ErrorValidacion = "DG no validos para un Parto, el valor no puede debe estar entre " + minDGParto + " y " + maxDGParto+".";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    else if (entidad.ServicioId == null)
                    {
                        // This branch runs only while the row has no ServicioId. A row that
                        // already has one, for example because an earlier call on the same row
                        // matched a service, skips service matching, bull resolution and the
                        // missing-service warning entirely.
                        DateTime fechaServicioPropuesto = entidad.FechaServicio;
                        // diffechas and dias are class-level members reused as scratch space by
                        // every date difference in this method. Their values mean something only
                        // right after they are set.
                        diffechas = fechaServicioPropuesto - bovino.FechaNacimiento;
                        // TimeSpan.Days truncates toward zero, so a span of 300.9 days counts as
                        // 300. A derived service date that falls before birth gives a negative
                        // count, which fails the age test whenever minAño is zero or more.
                        dias = diffechas.Days;
                        // The cow must be at least minAño days old at the derived service date;
                        // dias is the whole number of days from birth to that date.
                        if (dias < minAño) {
                            // resxOwnD is a second resource set. It supplies this age message and
                            // the action, rejection and CC messages further down.
                            entidad.ErrorValidacion = resxOwnD.GetString("EdadMinimaParaServicio");
                            entidad.CodigoValidacion = 1;
                            entidad.ServicioId = null;
                            entidad.Validacion = "Error";
                            return false;
                        }
                        DateTime fechaPartoPropuesto = entidad.Fecha;
                        // Both stay null when the cow has no abortions or calvings on record, and
                        // then the final else branch is taken.
                        EventoAborto vAbo = null;
                        EventoParto vPar = null;
                        // Looks for the latest abortion or calving that falls after the derived
                        // service and on or before this calving date. Either one means the
                        // gestation being claimed was interrupted.
                        if (bovino.Abortos.Count > 0) vAbo = (from x in bovino.Abortos.OrderByDescending(x => x.Fecha) where x.Fecha > fechaServicioPropuesto && x.Fecha <= entidad.Fecha.Date select x).FirstOrDefault();
                        // The upper bound compares with entidad.Fecha.Date, so an event later on
                        // the calving day with a time after midnight falls outside the range. The
                        // lower bound is strict, so an event on the derived service date itself
                        // does not count.
                        if (bovino.Partos.Count > 0) vPar = (from x in bovino.Partos.OrderByDescending(x => x.Fecha) where x.Fecha > fechaServicioPropuesto && x.Fecha <= entidad.Fecha.Date select x).FirstOrDefault();
                        // An intervening calving is tested before an abortion, so when both exist
                        // only the calving message is shown.
                        if (vPar != null)
                        {
                            // ToShortDateString formats with the current culture, so the date in
                            // this message follows the machine's regional settings.
                            entidad.ErrorValidacion = "DG no validos para un Parto, existe un parto con fecha " + vPar.Fecha.ToShortDateString() + " entre el servicio y el Parto";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;

                        }
                        else if (vAbo != null && (vAbo.TipoAbortoId == null || vAbo.TipoAbortoId != 3))
                        {
                            // An abortion whose TipoAbortoId is 3 does not block the calving and
                            // matching goes on. An abortion with no type or with any other type
                            // stops the row, and the message gives its date.
                            entidad.ErrorValidacion = "DG no validos para un Parto, existe una aborto con fecha " + vAbo.Fecha.ToShortDateString() + " entre el servicio y el Parto";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }
                        else
                        {
                            EventoTacto eventoTacto = new EventoTacto();
                            // EstaPreniada returns the pregnancy check (tacto) that shows the cow
                            // pregnant at the calving date, and fills fechaUEvReproductivo through
                            // the ref argument. preniada only records whether such a check exists.
                            eventoTacto = Operatoria.EstaPreniada(bovino, entidad.Fecha.Date, ref fechaUEvReproductivo);
                            if (eventoTacto != null) preniada = true;
                            else preniada = false;
                            // This loads the cow's candidate services for this calving into
                            // serviciosDisponibles. Both the matching by pregnancy check and the
                            // date matching below read from it, so it has to run before either.
                            CargarServiciosDisponibles_Parto(entidad.Fecha, bovino);
                            // First choice is the service the pregnancy check points to, but only
                            // if it is among the available services. Its gap to the calving must
                            // be strictly between minDGParto and maxDGParto, so here a gap that
                            // equals either bound is rejected, unlike the inclusive check on the
                            // input DG.
                            if (eventoTacto != null && eventoTacto.ServicioId != null)
                            {
                                // The cast from the nullable ServicioId is guarded by the != null
                                // test above. servicioIDPreniezPrevia is class-level, so it keeps
                                // this value after the call returns.
                                servicioIDPreniezPrevia = (int)eventoTacto.ServicioId;
                                // A pregnancy check that points at a service missing from the
                                // candidate list is ignored, and matching falls through to the
                                // date search below.
                                if (serviciosDisponibles != null && serviciosDisponibles.Count > 0)
                                {
                                    // This search runs over serviciosDisponibles as filled just
                                    // above, not through the database context.
                                    var ser = (from x in serviciosDisponibles
                                               where x.ServicioId == servicioIDPreniezPrevia
                                               select x).FirstOrDefault();
                                    if (ser != null)
                                    {
                                        // Example: a calving 285 days after the service gives dias
                                        // = 285, which passes with bounds 260 and 298. A gap of
                                        // exactly 260 or 298 would fail here, because both ends
                                        // are excluded.
                                        diffechas = entidad.Fecha - ser.Fecha;
                                        dias = diffechas.Days;
                                        // dias > 0 is already implied by dias > minDGParto
                                        // whenever minDGParto is zero or more.
                                        if (dias > 0 && dias > minDGParto && dias < maxDGParto)
                                        {
                                            // Setting ServicioId here is what makes the date-based
                                            // fallback below skip, because that fallback tests for
                                            // ServicioId == null.
                                            entidad.ServicioId = ser.ServicioId;
                                            // FechaServicio is replaced by the real service date,
                                            // which may differ from the date derived from DG.
                                            entidad.FechaServicio = ser.Fecha;
                                            // The bull label falls back in order through Apodo,
                                            // HBA, NumeroHerdBook, Nombre and RP, using the first
                                            // that is not null. The Servicio text below always
                                            // uses Apodo, which may be null.
                                            entidad.Toro = ser.Toro.Apodo != null ? ser.Toro.Apodo : ser.Toro.HBA != null ? ser.Toro.HBA : ser.Toro.NumeroHerdBook != null ? ser.Toro.NumeroHerdBook : ser.Toro.Nombre != null ? ser.Toro.Nombre : ser.Toro.RP;
                                            // ToroId now comes from the service, so the bull step
                                            // below takes its id branch and checks this id in the
                                            // database. If the row's bull text is empty, the id is
                                            // kept without any warning.
                                            entidad.ToroId = ser.ToroId;
                                            // If Apodo is null, string concatenation treats it as
                                            // empty, and the label ends with " - ".
                                            servicio = ser.Fecha.ToShortDateString() + " - " + ser.Toro.Apodo;
                                            entidad.Servicio = servicio;
                                            diffechas = entidad.Fecha - ser.Fecha;
                                            dias = diffechas.Days;
                                            // Once a service is matched, DG is recomputed from its
                                            // real date and overwrites the imported or default
                                            // value.
                                            entidad.DG = dias;
                                        }
                                        else
                                        {

                                        }
                                    }
                                }
                            }
                        }
                        EventoServicio si = null;
                        // Fallback when the pregnancy check gave no service: first an exact match
                        // on the derived service date, then the first service inside the allowed
                        // gestation window.
                        if (entidad.ServicioId == null && entidad.DG != null && serviciosDisponibles != null && serviciosDisponibles.Count() > 0)
                        {
                            //Verificar si hay un servicio disponible en la lista con la fecha indicada en la fila del Excel O el DG + partoAServicio=Fecha On Rango=> ToleranciaDG
                            var fechaDG = entidad.FechaServicio;
                            // The window runs from the calving date minus maxDGParto to the
                            // calving date minus minDGParto, both ends inclusive. With bounds of
                            // 260 and 298 and a calving on day D, services from D−298 to D−260
                            // qualify.
                            var fechaServicioMenorDG = entidad.Fecha.AddDays(-maxDGParto);
                            var fechaServicioMayorDG = entidad.Fecha.AddDays(-minDGParto);
                            // The exact match compares full DateTime values. fechaDG carries the
                            // time of day of the calving date, so a service stored with a
                            // different time does not match here and can only be found by the
                            // window search.
                            si = (from x in serviciosDisponibles
                                  where x.Fecha == fechaDG
                                  select x).FirstOrDefault();
                            // An exact match is accepted without checking its gap, because the DG
                            // it came from already passed the inclusive range check above.
                            if (si != null)
                            {
                                // All three matching paths write the same fields, ServicioId,
                                // FechaServicio, Toro, ToroId and Servicio, and then recompute DG.
                                // A change to one path usually has to be repeated in the other
                                // two.
                                entidad.ServicioId = si.ServicioId;
                                entidad.FechaServicio = si.Fecha;
                                // The service's Toro must be present, because every step of this
                                // fallback chain reads a property from it.
                                entidad.Toro = si.Toro.Apodo != null ? si.Toro.Apodo : si.Toro.HBA != null ? si.Toro.HBA : si.Toro.NumeroHerdBook != null ? si.Toro.NumeroHerdBook : si.Toro.Nombre != null ? si.Toro.Nombre : si.Toro.RP;
                                entidad.ToroId = si.ToroId;
                                servicio = si.Fecha.ToShortDateString() + " - " + si.Toro.Apodo;
                                entidad.Servicio = servicio;
                                diffechas = entidad.Fecha - si.Fecha;
                                dias = diffechas.Days;
                                // For an exact match the recomputed DG always equals the imported
                                // or default one, since fechaDG was derived from it.
                                entidad.DG = dias;
                            }
                            else
                            {
                                // When several services fall inside the window, FirstOrDefault
                                // takes whichever the list yields first; it does not pick the
                                // closest one.
                                si = (from x in serviciosDisponibles
                                      where x.Fecha >= fechaServicioMenorDG && x.Fecha <= fechaServicioMayorDG
                                      select x).FirstOrDefault();
                                // Example: with bounds 260 and 298 and no exact date match, a
                                // service 270 days before the calving is picked. DG then becomes
                                // 270 and replaces the value the row came with.
                                if (si != null)
                                {
                                    entidad.ServicioId = si.ServicioId;
                                    entidad.FechaServicio = si.Fecha;
                                    entidad.Toro = si.Toro.Apodo != null ? si.Toro.Apodo : si.Toro.HBA != null ? si.Toro.HBA : si.Toro.NumeroHerdBook != null ? si.Toro.NumeroHerdBook : si.Toro.Nombre != null ? si.Toro.Nombre : si.Toro.RP;
                                    entidad.ToroId = si.ToroId;
                                    servicio = si.Fecha.ToShortDateString() + " - " + si.Toro.Apodo;
                                    entidad.Servicio = servicio;
                                    diffechas = entidad.Fecha - si.Fecha;
                                    dias = diffechas.Days;
                                    entidad.DG = dias;
                                }
                                else {
                                }
                            }
                        }
                        // The bull's name is resolved only when the row gave one. Its text is
                        // matched, ignoring case, against Apodo, RP, Nombre, electronic
                        // identifier, HBA, herd-book number or traceability on the cached bull
                        // list.
                        if (toro != null && toro != "") {
                            Animal Toro = new Animal();
                            // ToroId is null here unless a matched service filled it above or the
                            // row arrived with one already set.
                            if (entidad.ToroId == null)
                            {
                                // The first animal that matches on any one of the identifiers
                                // wins. A text shared by two bulls, for example one bull's RP
                                // equal to another's Apodo, resolves to whichever comes first in
                                // the list.
                                Toro = RepositorioParametros.ListaToros.FirstOrDefault(animal =>
                                animal.Apodo != null && animal.Apodo.Equals(toro, StringComparison.OrdinalIgnoreCase) ||
                                animal.RP != null && animal.RP.Equals(toro, StringComparison.OrdinalIgnoreCase) ||
                                animal.Nombre != null && animal.Nombre.Equals(toro, StringComparison.OrdinalIgnoreCase) ||
                                animal.IdentificadorElectronico != null && animal.IdentificadorElectronico.Equals(toro, StringComparison.OrdinalIgnoreCase) ||
                                animal.HBA != null && animal.HBA.Equals(toro, StringComparison.OrdinalIgnoreCase) ||
                                animal.NumeroHerdBook != null && animal.NumeroHerdBook.Equals(toro, StringComparison.OrdinalIgnoreCase) ||
                                animal.Trazabilidad != null && animal.Trazabilidad.Equals(toro, StringComparison.OrdinalIgnoreCase));
                                if (Toro == null)
                                {
                                    // An unknown bull is only a warning, and ToroId stays null
                                    // here; the message says the bull will be created.
                                    entidad.ErrorValidacion = "Advertencia-Toro No Encontrado, Se dará de alta";
                                    // Each warning overwrites ErrorValidacion. When several
                                    // warnings apply, the row shows only the last one reached, in
                                    // the order the checks appear in this method.
                                    entidad.CodigoValidacion = 2;
                                    entidad.Validacion = "Advertencia";
                                }
                                else entidad.ToroId = Toro.AnimalId;
                            }
                            else
                            {
                                // When a matched service already set ToroId, that id is checked
                                // against the database. If the animal no longer exists, the row
                                // falls back to the shared "not registered" bull.
                                int toroId = (int)entidad.ToroId;
                                // The lookup runs through this method's second context, so it
                                // reflects the current database rather than the lists in
                                // RepositorioParametros.
                                Toro = context.Animales.Where(x => x.AnimalId == toroId).FirstOrDefault();
                                // RepositorioParametros.ToroNoRegistrado is a shared animal. When
                                // the fallback is used here, no warning is set, so the row shows
                                // no sign that its service's bull was swapped.
                                if (Toro != null) entidad.ToroId = Toro.AnimalId;
                                else entidad.ToroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                            }
                        }
                        else if (entidad.ToroId == null)
                        {
                            // When no bull name is given and no matched service already set
                            // ToroId, the shared "not registered" bull is used.
                            entidad.ErrorValidacion = "Advertencia-Toro No Cargado, Se usará no Registrado";
                            // This warning appears only when the bull text is null or empty. A
                            // text made only of spaces is trimmed to empty at the start and lands
                            // here too.
                            entidad.CodigoValidacion = 2;
                            entidad.ToroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                            entidad.Validacion = "Advertencia";
                        }
                        // A calving with no service found is code 3, not 2. Because this
                        // assignment comes last, it replaces any bull warning message set just
                        // above.
                        if (entidad.ServicioId == null && entidad.CodigoValidacion!=1)
                        {
                            // This fires only while no hard error is recorded. Every hard error
                            // returns at once and the row could not start at code 1, so the test
                            // always passes when ServicioId is null.
                            entidad.ErrorValidacion = "Servicio No Encontrado";
                            entidad.CodigoValidacion = 3;
                            entidad.ServicioId = null;
                            entidad.Validacion = "Advertencia";
                        }        
                    }
                    else { 
                    }
                    // A numeric Tipo is matched on Codigo and any other text on Descripcion,
                    // ignoring case. An unknown type falls back to TipoId 1 with the label
                    // "Normal".
                    if (!string.IsNullOrEmpty(tipo)){
                        // Type, handler, action and rejection are resolved whether or not a
                        // service was matched, and also for rows that already had a ServicioId.
                        TipoParto Tipo = null;
                        // int.TryParse turns "02" and "2" into the same Codigo 2, while text such
                        // as "Normal" goes to the Descripcion comparison.
                        if (int.TryParse(tipo, out int tipoParto))
                        {
                            Tipo = RepositorioParametros.TiposParto.FirstOrDefault(x => x.Codigo == tipoParto);
                        }
                        else
                        {
                            // Anything int.TryParse rejects takes this path, including decimal
                            // text such as "1.5". That text is then compared with each
                            // Descripcion.
                            Tipo = RepositorioParametros.TiposParto
                                .FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) &&
                                                     x.Descripcion.Equals(tipo, StringComparison.OrdinalIgnoreCase));
                        }
                        if (Tipo == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Tipo de Parto No Encontrado, se cargara tipo Normal";
                            entidad.CodigoValidacion = 2;
                            // The fallback writes both the id and the label, so the grid shows
                            // Normal even though the imported text was different.
                            entidad.TipoId = 1;
                            entidad.Tipo = "Normal";
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            // Only the id is stored on success. entidad.Tipo keeps the text as
                            // imported, so a numeric code stays a number in the grid.
                            entidad.TipoId = Tipo.TipoPartoId;
                        }
                    }
                    // An unknown handler leaves ResponsableId null, and the message says it will
                    // be created.
                    if (!string.IsNullOrEmpty(responsable)) {
                        // Names are compared in full, ignoring case. The IsNullOrEmpty guard keeps
                        // a catalog entry with a null Nombre from throwing inside the comparison.
                        var resp = RepositorioParametros.Responsables
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) &&
                                                 x.Nombre.Equals(responsable, StringComparison.OrdinalIgnoreCase));

                                          if (resp == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Responsable No Encontrado, se dara de alta";
                            entidad.CodigoValidacion = 2;
                            // ResponsableId is cleared even if an earlier call on this row had
                            // resolved it.
                            entidad.ResponsableId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else {
                            entidad.ResponsableId = resp.ResponsableId;
                        }
                    }
                    if (!string.IsNullOrEmpty(accion)) { 
                        // Actions are matched only on the full Detalle text, ignoring case. There
                        // is no lookup by numeric code as there is for the calving type.
                        Accion accionA = RepositorioParametros.Acciones.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) &&
                                                 x.Detalle.Equals(accion, StringComparison.OrdinalIgnoreCase));
                        if (accionA == null)
                        {
                            // Unlike the bull and handler messages, this one does not say the
                            // value will be created. The row keeps the text but gets no AccionId.
                            entidad.ErrorValidacion = "Advertencia-Accion No Encontrada";
                            entidad.CodigoValidacion = 2;
                            entidad.AccionId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.AccionId = accionA.AccionId;
                        }
                    }

                    // An unknown rejection only clears RechazoId; like an unknown action, it does
                    // not stop the row.
                    if (!string.IsNullOrEmpty(rechazo))
                    {
                        // Rejections are read from their own list, RepositorioParametros.Rechazos,
                        // but are matched on Detalle in the same way as actions.
                        Rechazo rechazoE = RepositorioParametros.Rechazos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) &&
                                                 x.Detalle.Equals(rechazo, StringComparison.OrdinalIgnoreCase));
                        if (rechazoE == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Rechazo No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RechazoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RechazoId = rechazoE.RechazoId;
                        }
                    }
                    // A resolved action is dropped, with a warning, if it collides with another
                    // event on the same date or if a later action already exists for this cow.
                    if (entidad.AccionId > 0)
                    {
                        if (bovino != null)
                        {
                            // AccionId > 0 is false for null, so these date checks run only for an
                            // action resolved just above or one already set on the row.
                            if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, entidad.Fecha, -1))
                            {
                                // The same-date collision is tested first, so when both rules fail
                                // only this message is shown.
                                entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = 2;
                                // Clearing AccionId leaves the action text on the row with no
                                // catalog link.
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if(!Validaciones.ValidaAccionesPosteriores(bovino, entidad.Fecha, -1)) {
                                entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("AccionASeguirPosterior");
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }

                        }
                    }
                    // The same rules as for the action apply to the rejection: a collision on the
                    // same date or a later rejection clears RechazoId.
                    if (entidad.RechazoId > 0)
                    {
                        if (bovino != null)
                        {
                            // These mirror the action checks but call the rejection-specific
                            // validators. An action and a rejection on the same row are therefore
                            // judged independently, and either can be cleared without affecting
                            // the other.
                            if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if(!Validaciones.ValidaAccionesRechazoPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("RechazoPosterior");
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }

                        }
                    }
                    // A body score outside the allowed minimum or maximum is cleared, not
                    // rejected, so the calving is still saved without it.
                    if (entidad.CC > 0)
                    {

                        // entidad.CC > 0 is false for null, so a missing score skips both bound
                        // checks. The minimum is tested before the maximum, so a score can fail
                        // only one of them.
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
                    // Each calf starts as valid. Only failures whose message says "No se Genera
                    // Ficha", plus duplicate electronic id or traceability, set ValidaCriaN to
                    // false; unknown size, breed, colostrum or a bad weight just clear that field.
                    entidad.ValidaCria1 = true;
                    // An empty or null status skips the check and leaves EstadoC1Id as it was.
                    // Text such as "V1" or "mz" is accepted on its first letter alone.
                    if (estadoc1 != null && estadoc1 != "")
                    {
                        // Only the first letter of the status counts, ignoring case: V maps to
                        // EstadoId 1 and M to 2.
                        if (estadoc1.Substring(0, 1).ToUpper() != "V" && estadoc1.Substring(0, 1).ToUpper() != "M")
                        {
                            // The status text is cleared together with its id, so the grid shows
                            // an empty status for the rejected calf.
                            entidad.ErrorValidacion = "Advertencia-Error en Estado Cria1-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.EstadoC1 = null;
                            entidad.EstadoC1Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria1 = false;
                        }
                        else
                        {
                            // EstadoC1 keeps the imported text, and only the id is derived from
                            // it.
                            if (estadoc1.Substring(0, 1).ToUpper() == "V") entidad.EstadoC1Id = 1;
                            else if (estadoc1.Substring(0, 1).ToUpper() == "M") entidad.EstadoC1Id = 2;
                        }
                    }
                    // Sex and status are checked independently. A calf can fail both, and then the
                    // sex message, set later, replaces the status one.
                    if (sc1 != null && sc1 != "")
                    {
                        // Only the first letter of the sex counts, ignoring case: M maps to SexoId
                        // 1 and H to 2. The same letter M means status 2 in the status field.
                        if (sc1.Substring(0, 1).ToUpper() != "M" && sc1.Substring(0, 1).ToUpper() != "H")
                        {
                            entidad.ErrorValidacion = "Advertencia-Error en Sexo Cria1-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.SexoC1 = null;
                            entidad.SexoC1Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria1 = false;
                        }
                        else
                        {
                            // Example: "h" or "Hx" gives SexoC1Id 2, and "m" gives 1.
                            if (sc1.Substring(0, 1).ToUpper() == "H") entidad.SexoC1Id = 2;
                            else if (sc1.Substring(0, 1).ToUpper() == "M") entidad.SexoC1Id = 1;
                        }
                    }
                    // A weight outside the allowed range is cleared, but the calf is still
                    // created.
                    if (peso1 > 0)
                    {
                        // A weight that fails the minimum is not tested against the maximum,
                        // because the two checks are chained with else if.
                        if (!Validaciones.ValidarPesoMinimoEnPesada((double)peso1))
                        {
                            // Only PesoC1 is cleared. The BalanzaC1 and CintaC1 flags on the
                            // entity are left as imported.
                            entidad.ErrorValidacion = "Advertencia-Peso Cria1 El Valor del Peso Mínimo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC1 = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidarPesoMaximoEnPesada((double)peso1))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso Cria1 El Valor del Peso Máximo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC1 = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }
                    if (rpc1 != null && rpc1 != "")
                    {
                        // The caravana (RP) must be unused in this establishment. The electronic
                        // identifier and traceability below are checked across the whole database,
                        // without the establishment id.
                        if (Negocio.Clases.NAnimal.ColisionCaravana(rpc1,-1,EstablecimientoId))
                        {
                            entidad.ErrorValidacion = "Advertencia-Caravana Cria1 Existe en el Establecimiento-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria1 = false;
                        }
                    }
                    if (idelectronicoc1 != null && idelectronicoc1 != "")
                    {
                        // Each non-empty identifier triggers its own call into NAnimal. A row with
                        // five calves and every caravana, electronic id and traceability filled
                        // makes fifteen such calls.
                        if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(idelectronicoc1, -1))
                        {
                            entidad.ErrorValidacion = "Advertencia-Identificador Electrónico Cria1 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria1 = false;
                        }
                    }
                    if (trazabilidadc1 != null && trazabilidadc1 != null)
                    {
                        if (Negocio.Clases.NAnimal.ColisionTrazabilidad(trazabilidadc1, -1))
                        {
                            entidad.ErrorValidacion = "Advertencia-Trazabilidad Cria1 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria1 = false;
                        }
                    }
                    // Size, breed and colostrum are matched on Descripcion, ignoring case. The
                    // catalog reuses one variable per kind, which is reset before each calf.
                    TamanioCria tamanio = null;
                    if (tamaniocria1 != "" && tamaniocria1 != null)
                    {
                        tamanio = null;
                        // ToLower is called on every Descripcion in the list without a null test,
                        // so this list is expected to hold no null descriptions. Both sides are
                        // lower-cased with the current culture before comparing.
                        tamanio = RepositorioParametros.TamanioCrias.Where(e => e.Descripcion.ToLower() == tamaniocria1.ToLower()).FirstOrDefault();
                        if (tamanio == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Tamaño Cria 1 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.TamañoC1Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.TamañoC1Id = tamanio.TamanioCriaId;
                        }
                    }
                    Raza raza = null;
                    if (razacria1 != "" && razacria1 != null)
                    {
                        raza = null;
                        raza = RepositorioParametros.Razas.Where(e => e.Descripcion.ToLower() == razacria1.ToLower()).FirstOrDefault();
                        if (raza == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Raza Cria 1 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RazaC1Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RazaC1Id = raza.RazaId;
                        }
                    }
                    CDatos.EventoCalostrado calostrado = null;
                    if (calostradocria1 != "" && calostradocria1 != null)
                    {
                        calostrado = null;
                        calostrado = RepositorioParametros.Calostrados.Where(e => e.Descripcion.ToLower() == calostradocria1.ToLower()).FirstOrDefault();
                        if (calostrado == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Calostrado Cria 1 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.CalostradoC1Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.CalostradoC1Id = calostrado.CalostradoId;
                        }
                    }
                    // Calf 2 goes through the same sequence of checks as calf 1, with its own
                    // messages and fields. A change to the calf rules has to be made in each of
                    // the five blocks.
                    entidad.ValidaCria2 = true;
                    if (estadoc2 != null && estadoc2 != "")
                    {
                        if (estadoc2.Substring(0, 1).ToUpper() != "V" && estadoc2.Substring(0, 1).ToUpper() != "M")
                        {
                            entidad.ErrorValidacion = "Advertencia-Error en Estado Cria2-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.EstadoC2 = null;
                            entidad.EstadoC2Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria2 = false;
                        }
                        else
                        {
                            if (estadoc2.Substring(0, 1).ToUpper() == "V") entidad.EstadoC2Id = 1;
                            else if (estadoc2.Substring(0, 1).ToUpper() == "M") entidad.EstadoC2Id = 2;
                        }
                    }
                    if (sc2 != null && sc2 != "")
                    {
                        if (sc2.Substring(0, 1).ToUpper() != "M" && sc2.Substring(0, 1).ToUpper() != "H")
                        {
                            entidad.ErrorValidacion = "Advertencia-Error en Sexo Cria2-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.SexoC2 = null;
                            entidad.SexoC2Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria2 = false;
                        }
                        else
                        {
                            if (sc2.Substring(0, 1).ToUpper() == "H") entidad.SexoC2Id = 2;
                            else if (sc2.Substring(0, 1).ToUpper() == "M") entidad.SexoC2Id = 1;
                        }
                    }
                    // Each calf's weight is checked against the same minimum and maximum used for
                    // weighings, independently of the other calves.
                    if (peso2 > 0)
                    {
                        if (!Validaciones.ValidarPesoMinimoEnPesada((double)peso2))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso Cria2 El Valor del Peso Mínimo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC2 = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidarPesoMaximoEnPesada((double)peso2))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso Cria2 El Valor del Peso Máximo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC2 = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }
                    if (rpc2 != null && rpc2 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionCaravana(rpc2, -1, EstablecimientoId))
                        {
                            entidad.ErrorValidacion = "Advertencia-Caravana Cria2 Existe en el Establecimiento-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria2 = false;
                        }
                    }
                    if (idelectronicoc2 != null && idelectronicoc2 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(idelectronicoc2, -1))
                        {
                            entidad.ErrorValidacion = "Advertencia-Identificador Electrónico Cria2 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria2 = false;
                        }
                    }
                    if (trazabilidadc2 != null && trazabilidadc2 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionTrazabilidad(trazabilidadc2, -1))
                        {
                            entidad.ErrorValidacion = "Advertencia-Trazabilidad Cria2 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria2 = false;
                        }
                    }
                    tamanio = null;
                    if (tamaniocria2 != "" && tamaniocria2 != null)
                    {
                        tamanio = null;
                        tamanio = RepositorioParametros.TamanioCrias.Where(e => e.Descripcion.ToLower() == tamaniocria2.ToLower()).FirstOrDefault();
                        if (tamanio == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Tamaño Cria 2 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.TamañoC2Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.TamañoC2Id = tamanio.TamanioCriaId;
                        }
                    }
                    raza = null;
                    if (razacria2 != "" && razacria2 != null)
                    {
                        raza = null;
                        raza = RepositorioParametros.Razas.Where(e => e.Descripcion.ToLower() == razacria2.ToLower()).FirstOrDefault();
                        if (raza == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Raza Cria 2 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RazaC2Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RazaC2Id = raza.RazaId;
                        }
                    }
                    calostrado = null;
                    if (calostradocria2 != "" && calostradocria2 != null)
                    {
                        calostrado = null;
                        calostrado = RepositorioParametros.Calostrados.Where(e => e.Descripcion.ToLower() == calostradocria2.ToLower()).FirstOrDefault();
                        if (calostrado == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Calostrado Cria 2 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.CalostradoC2Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.CalostradoC2Id = calostrado.CalostradoId;
                        }
                    }
                    entidad.ValidaCria3 = true;
                    if (estadoc3 != null && estadoc3 != "")
                    {
                        if (estadoc3.Substring(0, 1).ToUpper() != "V" && estadoc3.Substring(0, 1).ToUpper() != "M")
                        {
                            entidad.ErrorValidacion = "Advertencia-Error en Estado Cria3-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.EstadoC3 = null;
                            entidad.EstadoC3Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria3 = false;
                        }
                        else
                        {
                            if (estadoc3.Substring(0, 1).ToUpper() == "V") entidad.EstadoC3Id = 1;
                            else if (estadoc3.Substring(0, 1).ToUpper() == "M") entidad.EstadoC3Id = 2;
                        }
                    }
                    if (sc3 != null && sc3 != "")
                    {
                        if (sc3.Substring(0, 1).ToUpper() != "M" && sc3.Substring(0, 1).ToUpper() != "H")
                        {
                            entidad.ErrorValidacion = "Advertencia-Error en Sexo Cria3-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.SexoC3 = null;
                            entidad.SexoC3Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria3 = false;
                        }
                        else
                        {
                            if (sc3.Substring(0, 1).ToUpper() == "H") entidad.SexoC3Id = 2;
                            else if (sc3.Substring(0, 1).ToUpper() == "M") entidad.SexoC3Id = 1;
                        }
                    }
                    if (peso3 > 0)
                    {
                        if (!Validaciones.ValidarPesoMinimoEnPesada((double)peso3))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso Cria3 El Valor del Peso Mínimo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC3 = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidarPesoMaximoEnPesada((double)peso3))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso Cria3 El Valor del Peso Máximo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC3 = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }
                    if (rpc3 != null && rpc3 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionCaravana(rpc3, -3, EstablecimientoId))
                        {
                            entidad.ErrorValidacion = "Advertencia-Caravana Cria3 Existe en el Establecimiento-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria3 = false;
                        }
                    }
                    if (idelectronicoc3 != null && idelectronicoc1 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(idelectronicoc3, -3))
                        {
                            entidad.ErrorValidacion = "Advertencia-Identificador Electrónico Cria3 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria3 = false;
                        }
                    }
                    if (trazabilidadc3 != null && trazabilidadc3 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionTrazabilidad(trazabilidadc3, -3))
                        {
                            entidad.ErrorValidacion = "Advertencia-Trazabilidad Cria3 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria3 = false;
                        }
                    }
                    tamanio = null;
                    if (tamaniocria3 != "" && tamaniocria3 != null)
                    {
                        tamanio = null;
                        tamanio = RepositorioParametros.TamanioCrias.Where(e => e.Descripcion.ToLower() == tamaniocria3.ToLower()).FirstOrDefault();
                        if (tamanio == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Tamaño Cria 3 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.TamañoC3Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.TamañoC3Id = tamanio.TamanioCriaId;
                        }
                    }
                    raza = null;
                    if (razacria3 != "" && razacria3 != null)
                    {
                        raza = null;
                        raza = RepositorioParametros.Razas.Where(e => e.Descripcion.ToLower() == razacria3.ToLower()).FirstOrDefault();
                        if (raza == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Raza Cria 3 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RazaC3Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RazaC3Id = raza.RazaId;
                        }
                    }
                    calostrado = null;
                    if (calostradocria3 != "" && calostradocria3 != null)
                    {
                        calostrado = null;
                        calostrado = RepositorioParametros.Calostrados.Where(e => e.Descripcion.ToLower() == calostradocria3.ToLower()).FirstOrDefault();
                        if (calostrado == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Calostrado Cria 3 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.CalostradoC3Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.CalostradoC3Id = calostrado.CalostradoId;
                        }
                    }
                    //4
                    entidad.ValidaCria4 = true;
                    // Calf 4 starts here. ValidaCria4 was reset to true just above, so a false
                    // left by an earlier call on this row does not carry over.
                    if (estadoc4 != null && estadoc4 != "")
                    {
                        if (estadoc4.Substring(0, 1).ToUpper() != "V" && estadoc4.Substring(0, 1).ToUpper() != "M")
                        {
                            entidad.ErrorValidacion = "Advertencia-Error en Estado Cria4-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.EstadoC4 = null;
                            entidad.EstadoC4Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria4 = false;
                        }
                        else
                        {
                            if (estadoc4.Substring(0, 1).ToUpper() == "V") entidad.EstadoC4Id = 1;
                            else if (estadoc4.Substring(0, 1).ToUpper() == "M") entidad.EstadoC4Id = 2;
                        }
                    }
                    if (sc4 != null && sc4 != "")
                    {
                        if (sc4.Substring(0, 1).ToUpper() != "M" && sc4.Substring(0, 1).ToUpper() != "H")
                        {
                            entidad.ErrorValidacion = "Advertencia-Error en Sexo Cria4-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.SexoC4 = null;
                            entidad.SexoC4Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria4 = false;
                        }
                        else
                        {
                            if (sc4.Substring(0, 1).ToUpper() == "H") entidad.SexoC4Id = 2;
                            else if (sc4.Substring(0, 1).ToUpper() == "M") entidad.SexoC4Id = 1;
                        }
                    }
                    if (peso4 > 0)
                    {
                        if (!Validaciones.ValidarPesoMinimoEnPesada((double)peso4))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso Cria4 El Valor del Peso Mínimo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC4 = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidarPesoMaximoEnPesada((double)peso4))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso Cria4 El Valor del Peso Máximo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC4 = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }
                    if (rpc4 != null && rpc4 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionCaravana(rpc4, -4, EstablecimientoId))
                        {
                            entidad.ErrorValidacion = "Advertencia-Caravana Cria4 Existe en el Establecimiento-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria4 = false;
                        }
                    }
                    if (idelectronicoc4 != null && idelectronicoc4 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(idelectronicoc4, -4))
                        {
                            entidad.ErrorValidacion = "Advertencia-Identificador Electrónico Cria4 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria4 = false;
                        }
                    }
                    if (trazabilidadc4 != null && trazabilidadc4 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionTrazabilidad(trazabilidadc4, -4))
                        {
                            entidad.ErrorValidacion = "Advertencia-Trazabilidad Cria4 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria4 = false;
                        }
                    }
                    tamanio = null;
                    if (tamaniocria4 != "" && tamaniocria4 != null)
                    {
                        tamanio = null;
                        tamanio = RepositorioParametros.TamanioCrias.Where(e => e.Descripcion.ToLower() == tamaniocria4.ToLower()).FirstOrDefault();
                        if (tamanio == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Tamaño Cria 4 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.TamañoC4Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.TamañoC4Id = tamanio.TamanioCriaId;
                        }
                    }
                    raza = null;
                    if (razacria4 != "" && razacria4 != null)
                    {
                        raza = null;
                        raza = RepositorioParametros.Razas.Where(e => e.Descripcion.ToLower() == razacria4.ToLower()).FirstOrDefault();
                        if (raza == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Raza Cria 4 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RazaC4Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RazaC4Id = raza.RazaId;
                        }
                    }
                    calostrado = null;
                    if (calostradocria4 != "" && calostradocria4 != null)
                    {
                        calostrado = null;
                        calostrado = RepositorioParametros.Calostrados.Where(e => e.Descripcion.ToLower() == calostradocria4.ToLower()).FirstOrDefault();
                        if (calostrado == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Calostrado Cria 4 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.CalostradoC4Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.CalostradoC4Id = calostrado.CalostradoId;
                        }
                    }
                    //5
                    entidad.ValidaCria5 = true;
                    // Calf 5 is the last calf block. After its list lookups the method goes back
                    // to checks on the cow itself.
                    if (estadoc5 != null && estadoc5 != "")
                    {
                        if (estadoc5.Substring(0, 1).ToUpper() != "V" && estadoc5.Substring(0, 1).ToUpper() != "M")
                        {
                            entidad.ErrorValidacion = "Advertencia-Error en Estado Cria5-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.EstadoC5 = null;
                            entidad.EstadoC5Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria5 = false;
                        }
                        else
                        {
                            if (estadoc5.Substring(0, 1).ToUpper() == "V") entidad.EstadoC5Id = 1;
                            else if (estadoc5.Substring(0, 1).ToUpper() == "M") entidad.EstadoC5Id = 2;
                        }
                    }
                    if (sc5 != null && sc5 != "")
                    {
                        if (sc5.Substring(0, 1).ToUpper() != "M" && sc5.Substring(0, 1).ToUpper() != "H")
                        {
                            entidad.ErrorValidacion = "Advertencia-Error en Sexo Cria5-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.SexoC5 = null;
                            entidad.SexoC5Id = null;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria5 = false;
                        }
                        else
                        {
                            if (sc5.Substring(0, 1).ToUpper() == "H") entidad.SexoC5Id = 2;
                            else if (sc5.Substring(0, 1).ToUpper() == "M") entidad.SexoC5Id = 1;
                        }
                    }
                    if (peso5 > 0)
                    {
                        if (!Validaciones.ValidarPesoMinimoEnPesada((double)peso5))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso Cria5 El Valor del Peso Mínimo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC5 = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidarPesoMaximoEnPesada((double)peso5))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso Cria5 El Valor del Peso Máximo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.PesoC5 = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }
                    if (rpc5 != null && rpc5 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionCaravana(rpc5, -5, EstablecimientoId))
                        {
                            entidad.ErrorValidacion = "Advertencia-Caravana Cria5 Existe en el Establecimiento-No se Genera Ficha";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria5 = false;
                        }
                    }
                    if (idelectronicoc5 != null && idelectronicoc5 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(idelectronicoc5, -5))
                        {
                            entidad.ErrorValidacion = "Advertencia-Identificador Electrónico Cria5 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria5 = false;
                        }
                    }
                    if (trazabilidadc5 != null && trazabilidadc2 != "")
                    {
                        if (Negocio.Clases.NAnimal.ColisionTrazabilidad(trazabilidadc5, -5))
                        {
                            entidad.ErrorValidacion = "Advertencia-Trazabilidad Cria5 Existe en la base";
                            entidad.CodigoValidacion = 2;
                            entidad.Validacion = "Advertencia";
                            entidad.ValidaCria5 = false;
                        }
                    }
                    tamanio = null;
                    if (tamaniocria5 != "" && tamaniocria5 != null)
                    {
                        tamanio = null;
                        tamanio = RepositorioParametros.TamanioCrias.Where(e => e.Descripcion.ToLower() == tamaniocria5.ToLower()).FirstOrDefault();
                        if (tamanio == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Tamaño Cria 5 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.TamañoC5Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.TamañoC5Id = tamanio.TamanioCriaId;
                        }
                    }
                    raza = null;
                    if (razacria5 != "" && razacria5 != null)
                    {
                        raza = null;
                        raza = RepositorioParametros.Razas.Where(e => e.Descripcion.ToLower() == razacria5.ToLower()).FirstOrDefault();
                        if (raza == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Raza Cria 5 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RazaC5Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RazaC5Id = raza.RazaId;
                        }
                    }
                    calostrado = null;
                    if (calostradocria5 != "" && calostradocria5 != null)
                    {
                        calostrado = null;
                        calostrado = RepositorioParametros.Calostrados.Where(e => e.Descripcion.ToLower() == calostradocria5.ToLower()).FirstOrDefault();
                        if (calostrado == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Calostrado Cria 5 No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.CalostradoC5Id = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.CalostradoC5Id = calostrado.CalostradoId;
                        }
                    }
                    // Both neighbouring calvings must be at least minDGParto days away from this
                    // one. This check runs after the calf checks, so a hard error found here
                    // replaces any warnings already written.
                    var fechaEvento = entidad.Fecha;
                    // vcPart is reused for both the previous and the next calving and is reset to
                    // null between the two searches.
                    EventoParto vcPart = null;
                    // Only the calvings present in bovino.Partos are compared. Rows checked
                    // earlier in the same import affect this test only if they were added to that
                    // collection.
                    if (bovino.Partos.Count > 0)
                    {
                        // Takes the most recent calving strictly before this one. Example: with
                        // minDGParto 260, a previous calving 250 days earlier fails.
                        vcPart = (from x in bovino.Partos.OrderByDescending(x => x.Fecha) where x.Fecha < entidad.Fecha select x).FirstOrDefault();
                        // A previous calving exactly minDGParto days earlier passes, because only
                        // a smaller gap fails.
                        if (vcPart != null)
                        {
                            // The subtraction keeps time parts. .Days can be one less than the
                            // calendar-day difference when this row's time is earlier in the day
                            // than the other calving's.
                            diffechas = entidad.Fecha - vcPart.Fecha;
                            dias = diffechas.Days;
                            if (dias < minDGParto)
                            {
                                entidad.ErrorValidacion = "Hay un Parto anterior que no respeta los dias entre partos";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                // This return leaves the calf ids and ValidaCria flags already
                                // written, even though the row is now marked as an error.
                                return false;
                            }
                        }
                    }
                    vcPart = null;
                    if (bovino.Partos.Count > 0) {
                        // Takes the nearest calving strictly after this one, which matters when
                        // older history is imported after newer records.
                        vcPart = (from x in bovino.Partos.OrderBy(x => x.Fecha) where x.Fecha > entidad.Fecha  select x).FirstOrDefault();
                        // Example: with minDGParto 260 and a later calving recorded 200 days after
                        // this one, the row fails with the message about a later calving.
                        if (vcPart != null) {
                            diffechas = vcPart.Fecha - entidad.Fecha;
                            dias = diffechas.Days;
                            if (dias < minDGParto)
                            {
                                entidad.ErrorValidacion = "Hay un Parto posterior que no respeta los dias entre partos";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                return false;
                            }  
                        }
                    }
                }
            }
            else
            {

            }   
            // Returns true both for rows that were skipped and for rows that ended with only
            // warnings; callers have to read CodigoValidacion to tell them apart.
            return validacion;
        }
    }
}
