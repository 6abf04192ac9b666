/*
 * Builds the reduced record card for one animal by loading it from the database and turning its
 * related events into display text on the view model passed in. One `Animal` is read with its
 * weighings, parents, health events, weanings, farm and lot changes, services with bull, culls and
 * castrations included, and every later step reads from that entity. Some steps also query the
 * same open context again, or a second short-lived context, for details. Female and male animals
 * then take different paths: reproduction, offspring and calving figures for females, castration
 * for the rest. Health and weighing summaries follow for both. Any exception makes the method
 * return null instead of a partly filled model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Linq.Expressions;
using Negocios.Clases;
using CDatos;
using CDatos.DataModel;
using System.Net.Http;
using System.Data.SqlClient;
using System.Transactions;

namespace Negocio.Clases
{
    public static partial class Operatoria
    {
        /// <summary>
        /// Fills and returns the same `vm` instance it receives. If no animal matches `animalId`,
        /// the model comes back with no field set here. Callers must treat a null result as a
        /// failure, since the catch block swallows every exception.
        /// </summary>
        public static Negocios.Clases.VMFichaReducidaAnimal CargarVMFichaReducidaAnimal(int animalId, Negocios.Clases.VMFichaReducidaAnimal vm)

        {
            // Any exception from a query, a parameter lookup or formatting ends here and yields
            // null. Fields already written to `vm` by then stay written on the caller's object.
            try
            {
                (Negocios.Clases.VMFichaReducidaAnimal vmur, CDatos.DataModel.Animal bovino) uRodeo = (null, null);
                // All reads below run while this context is open. Queries issued later against
                // `d`, such as the offspring and birth counts, depend on it still being alive.
                using (var d = CDatos.ConexionActual.CrearDbContext())
                {
                    // The string includes load `Servicios` with their `Toro`, lot changes with
                    // their destination lot, and farm changes with their origin farm. The date and
                    // name texts below read these related records.
                    uRodeo.bovino = d.Animales
                        .Include(p => p.Pesadas)
                        .Include(b => b.Madre)
                        .Include(b => b.Padre)
                        .Include(p => p.EventosSanitarios)
                        .Include(p => p.Destetes)
                        .Include(p => p.CambiosEstablecimiento)
                        .Include("CambiosEstablecimiento.EstablecimientoOrigen")
                        .Include("Servicios.Toro")
                        .Include(p => p.Descartes)
                        .Include(p => p.Castraciones)
                        .Include("CambiosLote.LoteDestino")
                        .Where(b => b.AnimalId == animalId)
                        .FirstOrDefault();

                    // Every field assignment below is inside this check, so an unknown id skips
                    // all of them.
                    if (uRodeo.bovino != null)

                    {
                        CDatos.DataModel.EventoDescarte uDescarte = null;
                        CDatos.DataModel.EventoParto uParto = null;
                        CDatos.DataModel.EventoAborto uAborto = null;
                        string uMedicamento = null;
                        string uDiagnostico = null;
                        string uEstadoServicio = null;
                        string uCantidadServicios = null;
                        string uUltimoServicio = null;
                        string uEstadoDescarte = null;
                        int uDias = 0;
                        DateTime uFechaSHV = DateTime.Now;
                        // Hands the loaded entity itself to the view model. It is read after the
                        // context that loaded it is disposed.
                        vm.EntidadOrigen = uRodeo.bovino;

                        if (uDescarte != null) uFechaSHV = uDescarte.Fecha; else uFechaSHV = DateTime.Now;


                        // Only the value 2 counts as female. Any other value, including null, is
                        // shown as male and later takes the castration branch.
                        if (uRodeo.bovino.Sexo == 2)
                        {
                            vm.Sexo = "Hembra";
                            if (uRodeo.bovino.Descartes.Count > 0) uDescarte = uRodeo.bovino.Descartes.First();
                        }
                        else
                        {
                            vm.Sexo = "Macho";
                            if (uRodeo.bovino.Descartes.Count > 0) uDescarte = uRodeo.bovino.Descartes.First();
                        }


                        // Picks the first non-null identifier in this fixed order and falls back
                        // to "-". For example, an animal with only `RP` and `Nombre` set is
                        // identified by its `RP`.
                        string uIdentificacion = uRodeo.bovino.NumeroHerdBook ?? uRodeo.bovino.HBA ?? uRodeo.bovino.RP ?? uRodeo.bovino.Nombre ?? uRodeo.bovino.Apodo ??
                                                 uRodeo.bovino.Trazabilidad ?? uRodeo.bovino.IdentificadorElectronico ?? "-";
                        DateTime uFechaNac = uRodeo.bovino.FechaNacimiento;



                        vm.RP = uRodeo.bovino.RP;
                        vm.Trazabilidad = uRodeo.bovino.Trazabilidad;
                        vm.IDElectronico = uRodeo.bovino.IdentificadorElectronico;
                        vm.Identificación = uIdentificacion;



                        // The `Establecimiento` navigation is not in the include list. This reads
                        // it only if it is available on the loaded entity.
                        if (uRodeo.bovino.Establecimiento != null) vm.EstablecimientoActual = uRodeo.bovino.Establecimiento.Nombre;
                        else vm.EstablecimientoActual = null;

                        // The previous farm is the origin of the most recent farm change by date.
                        // It shows "-" when there are no changes or that change has no origin.
                        if (uRodeo.bovino.CambiosEstablecimiento != null && uRodeo.bovino.CambiosEstablecimiento.Count() > 0)
                        {
                            var uEvCamb = uRodeo.bovino.CambiosEstablecimiento.OrderBy(x => x.Fecha).LastOrDefault();

                            if (uEvCamb.EstablecimientoOrigen != null) vm.EstablecimientoAnterior = uEvCamb.EstablecimientoOrigen.Nombre;
                            else vm.EstablecimientoAnterior = "-";
                        }
                        else vm.EstablecimientoAnterior = "-";

                        if (uRodeo.bovino.CambiosLote != null && uRodeo.bovino.CambiosLote.Count() > 0)
                        {
                            // Takes the most recent lot change. When it has no destination lot,
                            // `LoteActual` keeps whatever value the caller's model already had.
                            var uEvLote = uRodeo.bovino.CambiosLote.OrderBy(x => x.Fecha).LastOrDefault();

                            if (uEvLote.LoteDestino != null)
                            {
                                vm.LoteActual = uEvLote.LoteDestino.Descripcion ?? string.Empty
                                    + " Fecha Ingreso: " + uEvLote.Fecha.ToString("dd/MM/yyyy");

                                // Days in the lot are whole days from the change date to now. For
                                // example, a change 10.5 days ago gives 10.
                                TimeSpan dia = DateTime.Now - uEvLote.Fecha;
                                uDias = dia.Days;
                                vm.LoteActual += " (" + uDias.ToString() + " días)";
                            }
                        }
                        else vm.LoteActual = "-";

                        // A positive state id is looked up in the cached parameter list. The
                        // lookup assumes the id is present there.
                        if (uRodeo.bovino.EstadoAnimalId > 0)
                        {
                            uEstadoDescarte = "-";
                            vm.Estado = RepositorioParametros.EstadosAnimal.FirstOrDefault(c => c.EstadoAnimalId == uRodeo.bovino.EstadoAnimalId).Descripcion;
                            if (uRodeo.bovino.Descartes.Count > 0)
                            {
                                // Here the earliest cull by date is used, unlike the unordered
                                // `First()` calls above.
                                CDatos.DataModel.EventoDescarte descarteAnimal = uRodeo.bovino.Descartes.OrderBy(x => x.Fecha).First();
                                if (descarteAnimal.TipoDescarteId > 0)
                                {
                                    uEstadoDescarte = RepositorioParametros.TiposDescarte.FirstOrDefault(x => x.TipoDescarteId == descarteAnimal.TipoDescarteId).Descripcion;
                                }
                                // Appends the cull type and date, for example "
                                // (Venta/03/05/2021)". The type part is "-" when the cull has no
                                // positive type id.
                                vm.Estado += " (" + uEstadoDescarte + "/" + descarteAnimal.Fecha.ToString("dd/MM/yyyy") + ")";
                            }

                        }
                        else vm.Estado = "-";

                        // The weaning record is re-read through a separate context so that its
                        // `Pesada` is loaded. If the query finds nothing, `Destete` keeps its
                        // incoming value.
                        if (uRodeo.bovino.Destetes.Count > 0)
                        {
                            using (var repEventoSvc = CDatos.ConexionActual.CrearDbContext())
                            {
                                // Uses the earliest weaning by date.
                                var uDestete = repEventoSvc.Destetes.Include(x => x.Pesada).Where(x => x.AnimalId == uRodeo.bovino.AnimalId).OrderBy(x => x.Fecha).FirstOrDefault();

                                if (uDestete != null)
                                {
                                    vm.FechaDestete = uDestete.Fecha;
                                    vm.Destete = uDestete.Fecha.ToString("dd/MM/yyyy");
                                    if (uDestete.Pesada != null) vm.Destete += " Peso: " + uDestete.Pesada.Peso.ToString();
                                    // The age is skipped when the birth date's string form equals
                                    // this text.
                                    if (uRodeo.bovino.FechaNacimiento.ToString() != "01/01/1950")
                                    {
                                        // Age at weaning in whole days. For example, birth on 1
                                        // March and weaning on 29 August of the same year gives
                                        // 181.
                                        TimeSpan dia = uDestete.Fecha - uRodeo.bovino.FechaNacimiento;
                                        uDias = dia.Days;
                                        vm.Destete += " (Edad: " + uDias.ToString() + " días)";
                                    }
                                }

                            }
                        }
                        else vm.Destete = "-";

                        // A missing type (zero or less) triggers `ActualizarTipoAnimalBovino`. The
                        // animal is then read again through `d` and its type id is used if it is
                        // now positive.
                        if (uRodeo.bovino.TipoAnimalId > 0)
                        {
                            vm.TipoAnimal = RepositorioParametros.TiposAnimal.FirstOrDefault(c => c.TipoAnimalId == uRodeo.bovino.TipoAnimalId).Descripcion;
                        }
                        else
                        {
                            ActualizarTipoAnimalBovino(uRodeo.bovino);

                            CDatos.DataModel.Animal myAni = d.Animales.FirstOrDefault(x => x.AnimalId == uRodeo.bovino.AnimalId);
                            if (myAni.TipoAnimalId > 0)
                            {
                                vm.TipoAnimal = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == myAni.TipoAnimalId).Descripcion;
                            }

                        }


                        // Female branch: calving, offspring, pregnancy-check, service and abortion
                        // summaries. The else branch covers castration only.
                        if (uRodeo.bovino.Sexo == 2)
                        {
                            if (uRodeo.bovino.Partos != null && uRodeo.bovino.Partos.Count() > 0)
                            {
                                // The latest calving is kept in `uParto`. It is reused further
                                // down as the starting point for counting services.
                                uParto = uRodeo.bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                                vm.FechaUParto = uParto.Fecha;
                                if (uParto.TipoPartoId > 0) vm.TipoUParto = RepositorioParametros.TiposParto.FirstOrDefault(x => x.TipoPartoId == uParto.TipoPartoId).Descripcion;
                                int partosFacilidad = uRodeo.bovino.Partos.Where(x => x.TipoPartoId == 1).Count();
                                // Integer arithmetic runs before formatting. For example, 2 easy
                                // calvings (type 1) out of 3 gives 200 / 3 = 66, shown with two
                                // decimals and a percent sign.
                                vm.FacilidadParto = (partosFacilidad * 100 / uRodeo.bovino.Partos.Count()).ToString("N2") + "%";

                                var uHijasBovino = new List<CDatos.DataModel.Animal>();
                                var uHijosBovino = new List<CDatos.DataModel.Animal>();
                                var uSinSexoBovino = new List<CDatos.DataModel.Animal>();
                                List<CDatos.DataModel.EventoParto> uConteoHembras = new List<EventoParto>();
                                List<CDatos.DataModel.EventoParto> uConteoMachos = new List<EventoParto>();
                                List<CDatos.DataModel.EventoParto> uConteoSinSexo = new List<EventoParto>();

                                // Offspring registered as animals are found through their
                                // `MadreId`, split by sex value 1, 2 or null.
                                uHijasBovino = d.Animales.Where(s => s.Sexo == 2 && s.MadreId == uRodeo.bovino.AnimalId).ToList();
                                uHijosBovino = d.Animales.Where(s => s.Sexo == 1 && s.MadreId == uRodeo.bovino.AnimalId).ToList();
                                uSinSexoBovino = d.Animales.Where(s => s.Sexo == null && s.MadreId == uRodeo.bovino.AnimalId).ToList();

                                // Each of the five calf slots is queried separately for calvings
                                // where that slot has no linked animal but a recorded sex. A
                                // calving with two unregistered female calves in slots 1 and 2
                                // therefore appears twice, and counts as two daughters.
                                uConteoHembras = d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria1Id == null
                                && x.SexoCria1 == 2).ToList();

                                uConteoHembras.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria2Id == null
                                && x.SexoCria2 == 2).ToList());

                                uConteoHembras.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria3Id == null
                                && x.SexoCria3 == 2).ToList());

                                uConteoHembras.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria4Id == null
                                && x.SexoCria4 == 2).ToList());

                                uConteoHembras.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria5Id == null
                                && x.SexoCria5 == 2).ToList());


                                uConteoMachos = d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria1Id == null
                                && x.SexoCria1 == 1).ToList();

                                uConteoMachos.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria2Id == null
                                && x.SexoCria2 == 1).ToList());

                                uConteoMachos.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria3Id == null
                                && x.SexoCria3 == 1).ToList());

                                uConteoMachos.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria4Id == null
                                && x.SexoCria4 == 1).ToList());

                                uConteoMachos.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria5Id == null
                                && x.SexoCria5 == 1).ToList());


                                // Calves with no sex are only counted when the slot has a calf
                                // state recorded. This keeps empty slots out of the count.
                                uConteoSinSexo = d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria1Id == null
                                && x.SexoCria1 == null && x.EstadoCriaCria1 != null).ToList();

                                uConteoSinSexo.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria2Id == null
                                && x.SexoCria2 == null && x.EstadoCriaCria2 != null).ToList());

                                uConteoSinSexo.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria3Id == null
                                && x.SexoCria3 == null && x.EstadoCriaCria3 != null).ToList());

                                uConteoSinSexo.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria4Id == null
                                && x.SexoCria4 == null && x.EstadoCriaCria4 != null).ToList());

                                uConteoSinSexo.AddRange(d.Partos.Include(x => x.Servicio).Where(x => x.AnimalId == uRodeo.bovino.AnimalId && x.Cria5Id == null
                                && x.SexoCria5 == null && x.EstadoCriaCria5 != null).ToList());

                                // Totals combine registered offspring with calves recorded only in
                                // calving slots. Animals whose sex is null feed only the list, not
                                // these totals.
                                int cantHijasBovino = uHijasBovino.Count() + uConteoHembras.Count();
                                int cantHijosBovino = uHijosBovino.Count() + uConteoMachos.Count();
                                int cantSS = uConteoSinSexo.Count();

                                // Formatted as total followed by females/males/no-sex. For
                                // example, 3 daughters, 2 sons and 1 without sex gives "6
                                // (3/2/1)".
                                vm.Hijos = (cantHijosBovino + cantHijasBovino + cantSS).ToString() + " (" + cantHijasBovino.ToString() + "/" + cantHijosBovino.ToString() + "/" + cantSS.ToString() + ")";
                                vm.Machos = cantHijosBovino;
                                vm.Hembras = cantHijasBovino;
                                vm.SSexo = cantSS;

                            }

                            // 1 means not pregnant and 2 means pregnant. It starts at 1 and
                            // becomes 2 only through a positive pregnancy check below.
                            int uEstadoRepro = 1;
                            if (uRodeo.bovino.Tactos != null && uRodeo.bovino.Tactos.Count() > 0)
                            {
                                // Takes the latest pregnancy check, then re-reads it through `d`
                                // so that its service and the service's bull are loaded.
                                var uTacto = uRodeo.bovino.Tactos.OrderBy(x => x.Fecha).LastOrDefault();

                                if (uTacto != null) uTacto = d.Tactos.Include(x => x.Servicio).Include(x => x.Servicio.Toro).Where(x => x.TactoId == uTacto.TactoId).FirstOrDefault();
                                if (uTacto != null)
                                {

                                    var uFechaTac = uTacto.Fecha;
                                    // A result of 2 is read as pregnant unless a later event ends
                                    // that pregnancy.
                                    if (uTacto.Resultado == 2)
                                    {
                                        uEstadoRepro = 2;
                                        if (uRodeo.bovino.Abortos.Count > 0) uAborto = uRodeo.bovino.Abortos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                                        if (uRodeo.bovino.Partos.Count > 0) uParto = uRodeo.bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault();

                                        // An abortion or calving dated on or after the check shows
                                        // the pregnancy already ended. For example, a positive
                                        // check on 1 May followed by a calving on 20 December is
                                        // reported as empty.
                                        if (uAborto != null)
                                        {
                                            if (uAborto.Fecha >= uTacto.Fecha)
                                            {
                                                uEstadoRepro = 1;
                                            }
                                        }
                                        if (uParto != null)
                                        {
                                            if (uParto.Fecha >= uTacto.Fecha)
                                            {
                                                uEstadoRepro = 1;
                                            }
                                        }
                                        if (uEstadoRepro == 2)
                                        {
                                            vm.EstadoReproductivo = "Preñada  / Tacto " + uTacto.Fecha.ToString("dd/MM/yyyy");
                                            if (uTacto.Servicio != null)
                                            {
                                                vm.EstadoReproductivo += " / Serv " + uTacto.Servicio.Fecha.ToString("dd/MM/yyyy");
                                                if (uTacto.Servicio.Toro != null)
                                                {
                                                    vm.EstadoReproductivo += " (" + uTacto.Servicio.Toro.Apodo;
                                                    vm.EstadoReproductivo += ")";
                                                }
                                                // The "DG" figure is whole days from the service
                                                // date to now.
                                                TimeSpan dia = DateTime.Now - uTacto.Servicio.Fecha;
                                                uDias = dia.Days;
                                                vm.EstadoReproductivo += " ( DG " + uDias.ToString() + " )";
                                            }
                                            if (uTacto.FechaProbableParto.HasValue)
                                            {
                                                var uFecha = uTacto.FechaProbableParto.Value;
                                                vm.FechaPParto = uFecha;
                                                vm.EstadoReproductivo += " / F.P.Parto " + uFecha.ToShortDateString();
                                            }
                                        }
                                        else
                                        {
                                            vm.EstadoReproductivo = "Vacía  / Tacto " + uTacto.Fecha.ToString("dd/MM/yyyy");
                                        }

                                    }
                                    else
                                    {
                                        vm.EstadoReproductivo = "Vacía  / Tacto " + uTacto.Fecha.ToString("dd/MM/yyyy");
                                    }
                                }
                            }
                            else
                            {
                                vm.EstadoReproductivo = "-";
                            }

                            // Services are counted only after the latest calving or abortion.
                            // Without either, the count starts from the birth date.
                            DateTime fdesde = uFechaNac;

                            if (uRodeo.bovino.Servicios != null && uRodeo.bovino.Servicios.Count() > 0)
                            {
                                // `uParto` may come from the calving summary or from the
                                // pregnancy-check branch. `uAborto` is refreshed here from all
                                // abortions.
                                if (uParto != null) fdesde = uParto.Fecha;

                                if (uRodeo.bovino.Abortos != null && uRodeo.bovino.Abortos.Count() > 0)
                                {
                                    uAborto = uRodeo.bovino.Abortos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                                    if (uAborto != null) fdesde = uAborto.Fecha;
                                }

                                // The later of the last calving and the last abortion wins. For
                                // example, a calving on 10 March and an abortion on 2 August set
                                // the start to 2 August.
                                if (uParto != null && uAborto != null)
                                {
                                    if (uParto.Fecha > uAborto.Fecha) fdesde = uParto.Fecha;
                                    else fdesde = uAborto.Fecha;

                                }
                                else if (uParto != null)
                                {
                                    fdesde = uParto.Fecha;

                                }
                                else if (uAborto != null)
                                {
                                    fdesde = uAborto.Fecha;
                                }

                                // Only services strictly after the start date count. A service on
                                // the same day as the calving is excluded.
                                var uServicio = uRodeo.bovino.Servicios.Where(x => x.Fecha > fdesde).OrderByDescending(x => x.Fecha).FirstOrDefault();

                                int cantServicios = uRodeo.bovino.Servicios.Where(x => x.Fecha > fdesde).Count();

                                uCantidadServicios = cantServicios.ToString();

                                if (uServicio != null)
                                {



                                    string uTipoServ = "";
                                    if (uServicio.TipoServicioId > 0)
                                    {
                                        uTipoServ = RepositorioParametros.TiposServicio.FirstOrDefault(x => x.TipoServicioId == uServicio.TipoServicioId).Descripcion;
                                    }

                                    // Maps the computed state by its name. "NoEfectivo" becomes
                                    // "No Servida" and the three doubtful states become "Servida".
                                    // Any other state leaves the text null unless the pregnancy
                                    // override below applies.
                                    var estadoServicio = NServicio.CalcularEstado(uServicio.ServicioId);

                                    if (estadoServicio.ToString() == "NoEfectivo")
                                    {
                                        uEstadoServicio = "No Servida";
                                    }
                                    else if (estadoServicio.ToString() == "DudosoReciente" || estadoServicio.ToString() == "DudosoRetenido" ||
                                    estadoServicio.ToString() == "DudosoPendienteDeEvaluación")
                                    {
                                        uEstadoServicio = "Servida";
                                    }



                                    uUltimoServicio = uServicio.Fecha.ToString("dd/MM/yyyy");
                                    vm.FechaUServicio = uServicio.Fecha;
                                    if (uServicio.Toro != null)
                                    {
                                        // The bull name falls back through these identifiers in
                                        // order. The service summary text appends only `Apodo`.
                                        vm.ToroUServicio = uServicio.Toro.Apodo ?? uServicio.Toro.HBA ?? uServicio.Toro.Nombre ?? uServicio.Toro.NumeroHerdBook ?? uServicio.Toro.RP;
                                        uUltimoServicio += " / Toro: " + uServicio.Toro.Apodo;
                                    }
                                    // The type text comes from the parameter lookup above. It is
                                    // appended only when the `TipoServicio` navigation is present.
                                    if (uServicio.TipoServicio != null)
                                    {
                                        uUltimoServicio += " / Tipo Servicio: " + uTipoServ;
                                    }
                                }
                                else
                                {
                                    // Services exist but none follows the start date, so count and
                                    // last service show "-".
                                    uCantidadServicios = "-";
                                    uUltimoServicio = "-";
                                    uEstadoServicio = "Nunca Servida";
                                }
                            }
                            else uEstadoServicio = "Nunca Servida";

                            // A confirmed pregnancy overrides any service state computed above.
                            if (uEstadoRepro == 2)
                            {
                                uEstadoServicio = "Preñada";
                            }

                            vm.EstadoReproductivoC = uEstadoServicio;
                            vm.NroServicios = uCantidadServicios;
                            vm.UltServicio = uUltimoServicio;

                            // A positive condition id is looked up in the cached parameters,
                            // otherwise "-".
                            if (uRodeo.bovino.CondicionNNId > 0) vm.CondicionNN = RepositorioParametros.CondicionNNs.FirstOrDefault(c => c.CondicionNNId == uRodeo.bovino.CondicionNNId).Descripcion;
                            else vm.CondicionNN = "-";

                            //Abortos
                            if (uRodeo.bovino.Abortos != null && uRodeo.bovino.Abortos.Count() > 0) vm.CantAbortos = uRodeo.bovino.Abortos.Count().ToString();
                            else vm.CantAbortos = "-";

                            //Partos
                            string uCantPartos = null;
                            // Historic calvings are added only when at least one calving is
                            // recorded. For example, 2 recorded plus 3 historic shows "5", while 0
                            // recorded shows "-" whatever the historic count.
                            int CantPAnt = 0;
                            if (uRodeo.bovino.Partos != null && uRodeo.bovino.Partos.Count() > 0)
                            {

                                if (uRodeo.bovino.NroPartosHistoricos != null && uRodeo.bovino.NroPartosHistoricos > 0)
                                {
                                    CantPAnt = (int)uRodeo.bovino.NroPartosHistoricos;
                                }
                                uCantPartos = (uRodeo.bovino.Partos.Count() + CantPAnt).ToString();
                            }
                            else
                            {
                                uCantPartos = "-";
                            }

                            vm.CantPartos = uCantPartos;
                        }
                        else
                        {
                            // Uses the earliest castration, re-read through `d` with its
                            // medication included. The text is date, medication and days since.
                            if (uRodeo.bovino.Castraciones != null && uRodeo.bovino.Castraciones.Count() > 0)
                            {
                                var uCast = d.Castraciones.Include(x => x.Medicamento).Where(x => x.AnimalId == uRodeo.bovino.AnimalId).OrderBy(x => x.Fecha).FirstOrDefault();
                                if (uCast != null)
                                {
                                    if (uCast.Medicamento != null) uMedicamento = uCast.Medicamento.Descripcion;
                                }
                                vm.Castracion = uCast.Fecha.ToString("dd/MM/yyyy") + " /Med: " + uMedicamento;
                                TimeSpan dia = DateTime.Now - uCast.Fecha;
                                uDias = dia.Days;
                                vm.Castracion += " (" + uDias.ToString() + " días)";
                            }
                            else vm.Castracion = "-";
                        }
                        // Applies to both sexes. It takes the latest health event and looks up its
                        // diagnosis and medication in the cached parameters, though only the
                        // diagnosis is shown.
                        if (uRodeo.bovino.EventosSanitarios != null && uRodeo.bovino.EventosSanitarios.Count() > 0)
                        {
                            var uEVS = uRodeo.bovino.EventosSanitarios.OrderBy(x => x.Fecha).LastOrDefault();
                            if (uEVS != null)
                            {
                                if (uEVS.DiagnosticoId > 0) uDiagnostico = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == uEVS.DiagnosticoId).Descripcion;
                                if (uEVS.MedicamentoId > 0) uMedicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == uEVS.MedicamentoId).Descripcion;

                            }
                            vm.UltClinica = uEVS.Fecha.ToString("dd/MM/yyyy") + " /Diag:" + uDiagnostico;
                            TimeSpan dia = DateTime.Now - uEVS.Fecha;
                            uDias = dia.Days;
                            // Whole days from the health event to now are appended, as in the
                            // other date summaries.
                            vm.UltClinica += " (" + uDias.ToString() + " días)";

                        }
                        else vm.UltClinica = "-";

                        // Shows the most recent weighing by date. If its weight is zero or less,
                        // "-" is shown instead of falling back to an earlier weighing.
                        if (uRodeo.bovino.Pesadas != null && uRodeo.bovino.Pesadas.Count() > 0)
                        {
                            var uPesada = uRodeo.bovino.Pesadas.OrderBy(x => x.Fecha).LastOrDefault();
                            if (uPesada.Peso > 0)
                            {
                                vm.FechaUPesada = uPesada.Fecha;
                                vm.UltPesaje = uPesada.Fecha.ToString("dd/MM/yyyy") + " Peso: " + uPesada.Peso.ToString();
                                TimeSpan dia = DateTime.Now - uPesada.Fecha;
                                uDias = dia.Days;
                                vm.UltPesaje += " (" + uDias.ToString() + " días)";
                            }
                            else vm.UltPesaje = "-";
                        }
                        else vm.UltPesaje = "-";
                    }
                }

                // Returns the caller's own instance, now filled for the animal found.
                return vm;
            }
            catch
            {
                // Null signals any failure during loading or formatting.
                return null;
            }
        }

    }
}
