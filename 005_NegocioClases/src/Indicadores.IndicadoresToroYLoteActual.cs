/*
 * Recomputes and stores per-bull breeding indicators, and sets each animal's current lot from its
 * lot-change history. ActualizarIndicadoresTorosAsync counts the bull's offspring, services and
 * normal births, classifies each service through NServicio.CalcularEstado, and replaces the bull's
 * IndicadoresToro row with a new one. ActualizarLoteActualAnimal uses one DbContext to read each
 * animal's latest lot change. It then writes LoteActualId through a second context, using
 * parameterized UPDATE statements inside a single transaction. Both methods report inner-exception
 * details in message boxes rather than returning errors.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using CDatos;
using CDatos.DataModel;
using System.Data.Entity;

namespace Negocio.Clases
{
    public static partial class Indicadores
    {
        /// <summary>
        /// Takes only the AnimalId from the given bull and reloads it. When no animal matches,
        /// nothing is written. The return value is Cantidad, which nothing in this method changes,
        /// so callers get 0 on success, on a missing bull and on a caught error alike.
        /// </summary>
        public static async Task<int> ActualizarIndicadoresTorosAsync(Animal toro)
        {
            try
            {
                // Accumulators for the indicator row. Each starts at zero, so a bull with no
                // services or offspring gets a row of zeros.
                int Cantidad = 0;
                int CantidadDeServiciosBrindados = 0;
                int CantidadDeServiciosEfectivos = 0;
                int CantidadDeServiciosDudososRecientes = 0;
                int CantidadDeServiciosDudososRetenidos = 0;
                int CantidadDeServiciosDudososPendienteDeEvaluación = 0;
                string FacilidadParto = "";
                int CantidadDeServiciosNoEfectivoEvaluado = 0;
                int CantidaDeServiciosTerminadosEnParto = 0;
                int CantidaDeServiciosTerminadosEnAborto = 0;
                int CantidadDeHijos = 0;
                int CantidadDeHijas = 0;
                int CantidadDeHijes = 0;
                int CantidadPartosNormales = 0;
                using (var model = ConexionActual.CrearDbContext())
                {

                    // Every later query filters on bovinosMacho.AnimalId. A null result skips all
                    // counting and saving.
                    var bovinosMacho = await model.Animales.FirstOrDefaultAsync(a => a.AnimalId == toro.AnimalId);
                    if (bovinosMacho != null)
                    {
                        // These count registered offspring by their Sexo and PadreId. Sexo 2 feeds
                        // CantidadDeHijas, 1 feeds CantidadDeHijos, and null feeds
                        // CantidadDeHijes.
                        var Chijas = await model.Animales.Where(s => s.Sexo == 2 && s.PadreId == bovinosMacho.AnimalId).ToListAsync();
                        var Chijos = await model.Animales.Where(s => s.Sexo == 1 && s.PadreId == bovinosMacho.AnimalId).ToListAsync();
                        var Chijes = await model.Animales.Where(s => s.Sexo == null && s.PadreId == bovinosMacho.AnimalId).ToListAsync();

                        // These count offspring recorded only inside birth records of this bull's
                        // services. Slot N matches when CriaNId is null and SexoCriaN has the
                        // wanted value. A birth with two such slots appears in two lists, so it
                        // adds two offspring.
                        var chijosParto1 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria1Id == null && x.SexoCria1 == 1).ToListAsync();
                        var chijosParto2 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria2Id == null && x.SexoCria2 == 1).ToListAsync();
                        var chijosParto3 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria3Id == null && x.SexoCria3 == 1).ToListAsync();
                        var chijosParto4 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria4Id == null && x.SexoCria4 == 1).ToListAsync();
                        var chijosParto5 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria5Id == null && x.SexoCria5 == 1).ToListAsync();

                        var chijasParto1 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria1Id == null && x.SexoCria1 == 2).ToListAsync();
                        var chijasParto2 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria2Id == null && x.SexoCria2 == 2).ToListAsync();
                        var chijasParto3 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria3Id == null && x.SexoCria3 == 2).ToListAsync();
                        var chijasParto4 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria4Id == null && x.SexoCria4 == 2).ToListAsync();
                        var chijasParto5 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria5Id == null && x.SexoCria5 == 2).ToListAsync();

                        // For unknown sex, a slot also needs a non-null EstadoCriaCriaN, so empty
                        // slots with no sex and no state are not counted.
                        var chijesParto1 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria1Id == null && x.SexoCria1 == null && x.EstadoCriaCria1 != null).ToListAsync();
                        var chijesParto2 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria2Id == null && x.SexoCria2 == null && x.EstadoCriaCria2 != null).ToListAsync();
                        var chijesParto3 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria3Id == null && x.SexoCria3 == null && x.EstadoCriaCria3 != null).ToListAsync();
                        var chijesParto4 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria4Id == null && x.SexoCria4 == null && x.EstadoCriaCria4 != null).ToListAsync();
                        var chijesParto5 = await model.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.Cria5Id == null && x.SexoCria5 == null && x.EstadoCriaCria5 != null).ToListAsync();

                        // Example: 3 registered daughters, plus unregistered daughters in slot 1
                        // of two births and slot 2 of one birth, gives 3 + 2 + 1 = 6.
                        CantidadDeHijas = (Chijas.Count() + chijasParto1.Count() + chijasParto2.Count() + chijasParto3.Count() + chijasParto4.Count() + chijasParto5.Count());
                        CantidadDeHijos = (Chijos.Count()+ chijosParto1.Count() + chijosParto2.Count() + chijosParto3.Count() + chijosParto4.Count() + chijosParto5.Count());
                        CantidadDeHijes = (Chijes.Count() + chijesParto1.Count() + chijesParto2.Count() + chijesParto3.Count() + chijesParto4.Count() + chijesParto5.Count());

                        // Partos and Abortos are loaded here so the counts below run in memory.
                        // AsNoTracking keeps these services out of the change tracker before
                        // SaveChangesAsync.
                        var serviciosDelMachoEnCurso = await model.Servicios.AsNoTracking()
                            .Include(s => s.Partos)
                            .Include(s => s.Abortos)
                            .Where(s => s.ToroId == bovinosMacho.AnimalId)
                            .OrderBy(s => s.Fecha).ToArrayAsync();

                        CantidadDeServiciosBrindados = serviciosDelMachoEnCurso.Length;
                        // Counts services, not births. A service with two birth records adds one
                        // here.
                        CantidaDeServiciosTerminadosEnParto = (serviciosDelMachoEnCurso.Where(s => s.Partos.Count > 0)).Count();
                        CantidaDeServiciosTerminadosEnAborto = (serviciosDelMachoEnCurso.Where(s => s.Abortos.Count > 0)).Count();
                        // Counts birth records with TipoPartoId 1 across all of this bull's
                        // services. This count is the numerator of FacilidadParto.
                        var partosNormales = await model.Partos
                            .Include(x => x.Servicio)
                            .Where(x => x.Servicio.ToroId == bovinosMacho.AnimalId && x.TipoPartoId == 1)
                            .ToListAsync();

                        if (partosNormales != null)
                        {
                            CantidadPartosNormales = partosNormales.Count;
                        }


                        // Classification happens one service at a time through
                        // NServicio.CalcularEstado, which receives only the id.
                        foreach (var eventoBovinoServicio in serviciosDelMachoEnCurso)
                        {
                            if (eventoBovinoServicio != null)
                            {

                                EstadosDeEventoServicio resultado = NServicio.CalcularEstado(eventoBovinoServicio.ServicioId);
                                // Each state increments exactly one counter. A result outside
                                // these five cases increments nothing, so the five counters can
                                // add up to less than CantidadDeServiciosBrindados.
                                switch (resultado)
                                {
                                    case EstadosDeEventoServicio.Efectivo:
                                        CantidadDeServiciosEfectivos++;
                                        break;
                                    case EstadosDeEventoServicio.DudosoReciente:
                                        CantidadDeServiciosDudososRecientes++;
                                        break;
                                    case EstadosDeEventoServicio.DudosoRetenido:
                                        CantidadDeServiciosDudososRetenidos++;
                                        break;
                                    case EstadosDeEventoServicio.DudosoPendienteDeEvaluación:
                                        CantidadDeServiciosDudososPendienteDeEvaluación++;
                                        break;
                                    case EstadosDeEventoServicio.NoEfectivo:
                                        CantidadDeServiciosNoEfectivoEvaluado++;
                                        break;

                                }
                            }
                        }
                        // The old indicator row, if any, is removed and a fresh one is added. Both
                        // changes go out in the same SaveChangesAsync call, so a failed save
                        // leaves the previous row in place.
                        var indicadores = model.IndicadoresToro.Where(x => x.AnimalId == bovinosMacho.AnimalId).FirstOrDefault();
                        if (indicadores != null) model.IndicadoresToro.Remove(indicadores);
                        indicadores = new IndicadoresToro();
                        indicadores.AnimalId = bovinosMacho.AnimalId;
                        indicadores.CantidadDeServiciosBrindados = CantidadDeServiciosBrindados;
                        indicadores.CantidadDeServiciosEfectivos = CantidadDeServiciosEfectivos;
                        indicadores.CantidadDeServiciosDudososRecientes = CantidadDeServiciosDudososRecientes;
                        indicadores.CantidadDeServiciosDudososRetenidos = CantidadDeServiciosDudososRetenidos;
                        indicadores.CantidadDeServiciosDudososPendienteDeEvaluación = CantidadDeServiciosDudososPendienteDeEvaluación;
                        indicadores.CantidadDeServiciosNoEfectivoEvaluado = CantidadDeServiciosNoEfectivoEvaluado;
                        indicadores.CantidaDeServiciosTerminadosEnParto = CantidaDeServiciosTerminadosEnParto;
                        indicadores.CantidaDeServiciosTerminadosEnAborto = CantidaDeServiciosTerminadosEnAborto;
                        indicadores.CantidadDeHijos = CantidadDeHijos;
                        indicadores.CantidadDeHijas = CantidadDeHijas;
                        indicadores.CantidadDeHijes = CantidadDeHijes;
                        indicadores.CantidadPartosNormales = CantidadPartosNormales;
                        // float.Parse turns the division into floating point. Example: 3 normal
                        // births over 4 services ending in birth gives 300 / 4 = 75, which is
                        // stored as "75.00 %" (N2, current culture). With no normal births the
                        // value is "-".
                        FacilidadParto = CantidadPartosNormales > 0 ? $"{((CantidadPartosNormales * 100) / float.Parse(CantidaDeServiciosTerminadosEnParto.ToString())).ToString("N2")} %" : "-";
                        indicadores.FacilidadParto = FacilidadParto;
                        model.IndicadoresToro.Add(indicadores);
                        await model.SaveChangesAsync();
                    }

                }
                // Reached after a successful save and when the bull is not found.
                return Cantidad;
            }
            catch (Exception e)
            {
                // An exception without an InnerException is swallowed silently, and the method
                // still returns 0.
                if (e.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(e.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(e.InnerException.StackTrace);
                }
                return 0;
            }
        }

        /// <summary>
        /// Only the AnimalId values of the given list are used. The animals are reloaded, their
        /// LoteActualId is recomputed in memory, and the values are written with raw SQL. The first
        /// context is disposed without SaveChanges, so nothing from it is persisted.
        /// </summary>
        public static void ActualizarLoteActualAnimal(List<Animal> lista)
        {
            try
            {

                List<Animal> Lista = new List<Animal>();
                List<Animal> ListaFinal = new List<Animal>();
                using (var model = ConexionActual.CrearDbContext())
                {
                    // Proxy creation is turned off so the loaded Animal instances are plain
                    // objects, without lazy-loading proxies, once their context is disposed.
                    model.Configuration.ProxyCreationEnabled = false;
                    // Ids not found in Animales are skipped by this query. Duplicate ids yield one
                    // row each.
                    List<int> listaIds = lista.Select(a => a.AnimalId).ToList();
                    //busco los bovinos, sean hembras o machos, traigo su ultimo lote y se lo asigno como lote.
                    Lista = model.Animales.Where(a => listaIds.Contains(a.AnimalId)).ToList();
                    foreach (var iBovinoI in Lista)
                    {
                        if (iBovinoI != null)
                        {
                        // Sorting by Fecha ascending and taking the last entry picks the most
                        // recent change. Example: changes to lots 4, then 7, then 2 give
                        // LoteActualId 2.
                        var bovinoCambioLotes = model.CambiosLote.Where(x => x.AnimalId == iBovinoI.AnimalId).OrderBy(x => x.Fecha).ToList();
                        EventoCambioLote eventoCambioLote = null;
                        if (bovinoCambioLotes.Count > 0)
                            eventoCambioLote = bovinoCambioLotes.LastOrDefault();
                        // An animal with no lot changes has LoteActualId cleared to null rather
                        // than left as it was.
                        if (eventoCambioLote != null)
                            iBovinoI.LoteActualId = eventoCambioLote.LoteDestinoId;
                        else
                            iBovinoI.LoteActualId = null;
                        ListaFinal.Add(iBovinoI);
                        }
                    }
                }
                string consulta = "";
                // A fresh context and transaction cover every UPDATE, so the list is written in
                // full or not at all.
                using (var model = ConexionActual.CrearDbContext())
                {
                using (var transaction = model.Database.BeginTransaction())
                {
                    try
                    {
                        foreach (var i in ListaFinal)
                        {
                                // The statement text is the same for each animal. Only the
                                // parameter values change from one iteration to the next.
                                consulta = "UPDATE Br_Animales SET LoteActualId = @NuevoValor1 WHERE AnimalId = @EntityId";

                                // A new parameter array is built for each command. A null
                                // LoteActualId is passed as DBNull.Value, because a SqlParameter
                                // whose Value is null counts as not supplied.
                                SqlParameter[] parametros = new SqlParameter[]
                                {
                            new SqlParameter("NuevoValor1", (object)i.LoteActualId ?? DBNull.Value),
                            new SqlParameter("EntityId", i.AnimalId)
                                };

                                // Each call updates one row by AnimalId. Unknown ids simply affect
                                // no rows.
                                model.Database.ExecuteSqlCommand(consulta, parametros);
                            }

                        // Commits only after every animal's update has run.
                        transaction.Commit();
                    }
                    catch (Exception e)
                    {
                        // Rolls back every update already sent. The rethrow passes the error on to
                        // the outer catch.
                        transaction.Rollback();
                        if (e.InnerException != null)
                        {
                            System.Windows.Forms.MessageBox.Show(e.InnerException.Message);
                            System.Windows.Forms.MessageBox.Show(e.InnerException.StackTrace);
                        }
                        throw;
                    }
                }

            }
            }
            catch (Exception e)
            {
                // Errors from both the reading and the writing phase end up here. The method
                // returns normally, so callers cannot tell that the update failed.
                if (e.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(e.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(e.InnerException.StackTrace);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }
            }
        }
    }
}
