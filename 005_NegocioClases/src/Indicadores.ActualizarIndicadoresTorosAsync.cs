/*
 * Recomputes and stores a row of breeding indicators for each bull in the given list, reloading
 * each animal from the database by its id. For each one it counts offspring (registered animals
 * plus calves recorded only in birth slots), counts its services by outcome using
 * NServicio.CalcularEstado, and counts normal births. It then replaces any existing
 * IndicadoresToro row with a new one. All reads and writes share one context, and a single
 * SaveChangesAsync at the end commits every removal and insertion together. Errors are shown in
 * message boxes and are not rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Negocio.Clases
{
    public static partial class Indicadores
    {

        /// <summary>
        /// Only AnimalId is taken from each item of lista, and the entities are reloaded from the
        /// context. An id listed twice still loads one row, because the query filters by Contains.
        /// An empty list loads nothing, so the save has no changes to commit.
        /// </summary>
        public static async Task ActualizarIndicadoresTorosAsync(List<CDatos.DataModel.Animal> lista)
        {
            // Exceptions are caught below, so awaiting this method completes normally even on
            // failure. Any failure before SaveChangesAsync leaves the stored indicators as they
            // were.
            try
            {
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

                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    // Without proxies, entities come back as plain objects with no lazy loading.
                    // That is why Servicio, Partos and Abortos are loaded explicitly with Include
                    // wherever they are read.
                    db.Configuration.ProxyCreationEnabled = false;

                    // Projecting to plain ids lets the Contains filter below be translated into a
                    // database query.
                    var listaIds = lista.Select(a => a.AnimalId).ToList();

                    var bovinosMacho = await db.Animales
                        .Where(a => listaIds.Contains(a.AnimalId))
                        .ToListAsync();

                    Cantidad = bovinosMacho.Count;

                    #region Ciclar los Bovinos para Macho, obteniendo los indicadores


                    foreach (var iBovinoMacho in bovinosMacho)
                    {
                        // These outcome counters are reset for each bull. The other totals are
                        // reassigned outright on every iteration, so nothing carries over from the
                        // previous animal.
                        CantidadDeServiciosEfectivos = 0;
                        CantidadDeServiciosDudososRecientes = 0;
                        CantidadDeServiciosDudososRetenidos = 0;
                        CantidadDeServiciosDudososPendienteDeEvaluación = 0;
                        CantidadDeServiciosNoEfectivoEvaluado = 0;

                        #region Hijos / Hijas

                        // Offspring registered as animals are matched through PadreId, with Sexo 2
                        // counted as daughters, 1 as sons and null as unknown.
                        var Chijas = await db.Animales.Where(s => s.Sexo == 2 && s.PadreId == iBovinoMacho.AnimalId).ToListAsync();
                        var Chijos = await db.Animales.Where(s => s.Sexo == 1 && s.PadreId == iBovinoMacho.AnimalId).ToListAsync();
                        var Chijes = await db.Animales.Where(s => s.Sexo == null && s.PadreId == iBovinoMacho.AnimalId).ToListAsync();

                        // Each birth (Parto) has five calf slots. These queries count slots whose
                        // calf was never linked to an animal (CriaNId null) but whose sex was
                        // recorded, for births from this bull's services. Each slot is queried
                        // separately, so a birth with two unlinked male calves in slots 1 and 2
                        // adds 2.
                        var chijosParto1 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria1Id == null && x.SexoCria1 == 1).ToListAsync();
                        var chijosParto2 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria2Id == null && x.SexoCria2 == 1).ToListAsync();
                        var chijosParto3 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria3Id == null && x.SexoCria3 == 1).ToListAsync();
                        var chijosParto4 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria4Id == null && x.SexoCria4 == 1).ToListAsync();
                        var chijosParto5 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria5Id == null && x.SexoCria5 == 1).ToListAsync();

                        var chijasParto1 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria1Id == null && x.SexoCria1 == 2).ToListAsync();
                        var chijasParto2 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria2Id == null && x.SexoCria2 == 2).ToListAsync();
                        var chijasParto3 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria3Id == null && x.SexoCria3 == 2).ToListAsync();
                        var chijasParto4 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria4Id == null && x.SexoCria4 == 2).ToListAsync();
                        var chijasParto5 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria5Id == null && x.SexoCria5 == 2).ToListAsync();

                        // For unknown sex, a slot counts only when EstadoCriaCriaN is set. This
                        // keeps empty slots, which also have null sex, from being counted as
                        // calves.
                        var chijesParto1 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria1Id == null && x.SexoCria1 == null && x.EstadoCriaCria1 != null).ToListAsync();
                        var chijesParto2 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria2Id == null && x.SexoCria2 == null && x.EstadoCriaCria2 != null).ToListAsync();
                        var chijesParto3 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria3Id == null && x.SexoCria3 == null && x.EstadoCriaCria3 != null).ToListAsync();
                        var chijesParto4 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria4Id == null && x.SexoCria4 == null && x.EstadoCriaCria4 != null).ToListAsync();
                        var chijesParto5 = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.Cria5Id == null && x.SexoCria5 == null && x.EstadoCriaCria5 != null).ToListAsync();

                        // Each total is registered offspring plus unlinked slots. Example: 3
                        // registered daughters, one birth with an unlinked female in slot 1 and
                        // another with one in slot 2 give 3 + 1 + 1 = 5.
                        CantidadDeHijas = Chijas.Count() + chijasParto1.Count() + chijasParto2.Count() + chijasParto3.Count() + chijasParto4.Count() + chijasParto5.Count();
                        CantidadDeHijos = Chijos.Count() + chijosParto1.Count() + chijosParto2.Count() + chijosParto3.Count() + chijosParto4.Count() + chijosParto5.Count();
                        CantidadDeHijes = Chijes.Count() + chijesParto1.Count() + chijesParto2.Count() + chijesParto3.Count() + chijesParto4.Count() + chijesParto5.Count();

                        #endregion

                        #region Evaluación de los Servicios del Macho en Curso

                        // The load is synchronous and untracked. The ordering by Fecha has no
                        // effect on the counts taken below.
                        var serviciosDelMachoEnCurso = db.Servicios.AsNoTracking()
                            .Include(s => s.Partos)
                            .Include(s => s.Abortos)
                            .Where(s => s.ToroId == iBovinoMacho.AnimalId)
                            .OrderBy(s => s.Fecha)
                            .ToArray();

                        CantidadDeServiciosBrindados = serviciosDelMachoEnCurso.Length;
                        // A service counts once here however many Parto or Aborto rows it has.
                        CantidaDeServiciosTerminadosEnParto = serviciosDelMachoEnCurso.Where(s => s.Partos.Count > 0).Count();
                        CantidaDeServiciosTerminadosEnAborto = serviciosDelMachoEnCurso.Where(s => s.Abortos.Count > 0).Count();
                        #region Facilidad Parto
                        // Births with TipoPartoId 1 are counted as normal. This counts birth rows,
                        // not services, so one service with two birth rows adds 2.
                        var partosNormales = await db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId && x.TipoPartoId == 1).ToListAsync();
                        if (partosNormales != null)
                        {
                            CantidadPartosNormales = partosNormales.Count;
                        }
                        #endregion

                        foreach (var eventoBovinoServicio in serviciosDelMachoEnCurso)
                        {

                            if (eventoBovinoServicio != null)
                            {
                                // The outcome is evaluated from the service id by NServicio.
                                // Results that match none of the five cases fall to default and
                                // are not counted, so the five counters can sum to less than
                                // CantidadDeServiciosBrindados.
                                var resultado = NServicio.CalcularEstado(eventoBovinoServicio.ServicioId);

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

                                    default:
                                        break;
                                }
                            }
                        }

                        #endregion


                        // The old row is removed and a new one added, rather than edited in place.
                        // Both changes stay pending until the final save.
                        var indicadores = await db.IndicadoresToro.Where(x => x.AnimalId == iBovinoMacho.AnimalId).FirstOrDefaultAsync();
                        if (indicadores != null) db.IndicadoresToro.Remove(indicadores);


                        indicadores = new CDatos.DataModel.IndicadoresToro();
                        indicadores.AnimalId = iBovinoMacho.AnimalId;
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
                        // Normal births as a percentage of services that ended in a birth,
                        // formatted with two decimals and a trailing " %". The count is parsed to
                        // float so the division is not integer division. Example: 3 normal births
                        // over 4 services ending in birth give 300 / 4 = 75, shown as "75.00 %"
                        // (decimal separator per current culture). With no normal births the value
                        // is "-".
                        FacilidadParto = CantidadPartosNormales > 0 ? string.Format("{0} %", (((CantidadPartosNormales) * 100) / float.Parse(CantidaDeServiciosTerminadosEnParto.ToString())).ToString("N2")) : "-";
                        indicadores.FacilidadParto = FacilidadParto;

                        db.IndicadoresToro.Add(indicadores);

                    }
                    #endregion

                    // One save for all bulls, so the indicator rows of the whole list are written
                    // together.
                    await db.SaveChangesAsync();
                }

            }
            catch (Exception e)
            {
                // The message is shown first. When there is an inner exception, its message and
                // stack trace follow in separate boxes.
                MessageBox.Show(e.Message);
                if (e.InnerException != null)
                {
                    MessageBox.Show(e.InnerException.Message);
                    MessageBox.Show(e.InnerException.StackTrace);
                }

            }

        }

    }
}
