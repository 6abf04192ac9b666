/*
 * Rebuilds the per-bull indicator rows for a set of animals. It loads the matching animals through
 * one context and marks all of their existing IndicadoresToro rows for deletion. For each bull it
 * counts its offspring and tallies its services by the state NServicio.CalcularEstado reports,
 * then builds a fresh row. The new rows are added after the loop and saved with a single
 * SaveChangesAsync, so the deletions and inserts are written together. It returns how many of the
 * given animals were found, or 0 after showing the error in message boxes.
 */
using CDatos;
using CDatos.DataModel;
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
        /// Only the AnimalId of each element of lista is read, and ids with no matching animal are
        /// skipped. The result counts matched animals, not saved rows, so an empty list returns 0.
        /// </summary>
        public static async Task<int> CalcularIndicadoresToros(List<Animal> lista)
        {
            try
            {
                int registrosAfectados = 0;
                // Every query and the final save run on this one context, which is disposed when
                // the block ends.
                using (var db = ConexionActual.CrearDbContext())
                {
                    #region Obtenemos los toros
                    // With proxy creation off, the loaded Animal entities are plain instances, not
                    // change-tracking or lazy-loading proxies.
                    db.Configuration.ProxyCreationEnabled = false;
                    // The ids are copied into a list so that Contains can be translated into an IN
                    // condition in the SQL queries below.
                    var listaIds = lista.Select(a => a.AnimalId).ToList();
                    var animales = db.Animales.Where(a => listaIds.Contains(a.AnimalId));
                    // The count runs as its own query, separate from the ToListAsync below, and
                    // becomes the method's return value.
                    registrosAfectados = await animales.CountAsync();
                    var toros = await animales.ToListAsync();
                    #endregion

                    var indicadoresExistentes = await db.IndicadoresToro.Where(i => listaIds.Contains(i.AnimalId)).ToListAsync();
                    // These rows are only marked as deleted here; they are removed from the
                    // database at the SaveChangesAsync at the end.
                    db.IndicadoresToro.RemoveRange(indicadoresExistentes);

                    List<IndicadoresToro> indicadores = new List<IndicadoresToro>();
                    foreach (var iBovinoMacho in toros)
                    {
                        #region Limpiamos variables
                        // The counters are declared inside the loop, so each bull starts from
                        // zero.
                        int cantidadDeServiciosBrindados = 0;
                        int cantidadDeServiciosEfectivosDiagnosticadosPorParto = 0;
                        int cantidadDeServiciosDudososRecientes = 0;
                        int cantidadDeServiciosDudososRetenidos = 0;
                        int cantidadDeServiciosDudososPendienteDeEvaluación = 0;
                        string facilidadPartoPorcentaje = "";
                        int cantidadDeServiciosNoEfectivoDiagnosticadoPorParto = 0;
                        int cantidaDeServiciosTerminadosEnParto = 0;
                        int cantidaDeServiciosTerminadosEnAborto = 0;
                        int cantidadDeHijos = 0;
                        int cantidadDeHijas = 0;
                        int cantidadDeHijes = 0;
                        int cantidadPartosNormales = 0;
                        #endregion

                        #region Tomamos los hijos del toro
                        // If this check fails, the bull gets no new row, even though its old rows
                        // were already marked for deletion.
                        if (db != null && iBovinoMacho != null)
                        {
                            // Registered offspring are found through PadreId and grouped by Sexo:
                            // 2 as daughters, 1 as sons, and null as intersex.
                            var hijas = db.Animales.Where(s => s.Sexo == 2 && s.PadreId == iBovinoMacho.AnimalId).ToList();
                            var hijos = db.Animales.Where(s => s.Sexo == 1 && s.PadreId == iBovinoMacho.AnimalId).ToList();
                            var hijosIntersexos = db.Animales.Where(s => s.Sexo == null && s.PadreId == iBovinoMacho.AnimalId).ToList();

                            var partosConCriaMacho = new List<EventoParto>();
                            var partosConCriaHembra = new List<EventoParto>();
                            var partosConCriaIntersexo = new List<EventoParto>();
                            // Births are tied to the bull through the ToroId of their service, and
                            // Include loads that service with each birth.
                            var queryableEvento = db.Partos.Include(x => x.Servicio).Where(x => x.Servicio.ToroId == iBovinoMacho.AnimalId);
                            var lista2 = queryableEvento.ToList();
                            // Only births whose TipoPartoId is 1 count as normal, and this count
                            // drives the calving-ease figure below.
                            cantidadPartosNormales = lista2.Where(x => x.TipoPartoId == 1).Count();
                            foreach (var item in lista2)
                            {
                                // Only calf slots with a null CriaId are checked here. Each birth
                                // lands in the first group it matches: a birth with an
                                // unregistered male in slot 1 and an unregistered female in slot 2
                                // counts as a male birth only.
                                if (item.Cria1Id == null && item.SexoCria1 == 1 ||
                                    item.Cria2Id == null && item.SexoCria2 == 1 ||
                                    item.Cria3Id == null && item.SexoCria3 == 1 ||
                                    item.Cria4Id == null && item.SexoCria4 == 1 ||
                                    item.Cria5Id == null && item.SexoCria5 == 1
                                    )
                                {
                                    partosConCriaMacho.Add(item);
                                }
                                else if (item.Cria1Id == null && item.SexoCria1 == 2 ||
                                    item.Cria2Id == null && item.SexoCria2 == 2 ||
                                    item.Cria3Id == null && item.SexoCria3 == 2 ||
                                    item.Cria4Id == null && item.SexoCria4 == 2 ||
                                    item.Cria5Id == null && item.SexoCria5 == 2
                                    )
                                {
                                    partosConCriaHembra.Add(item);
                                }
                                else if (item.Cria1Id == null && item.SexoCria1 == null && item.EstadoCriaCria1 != null ||
                                    item.Cria2Id == null && item.SexoCria2 == null && item.EstadoCriaCria2 != null ||
                                    item.Cria3Id == null && item.SexoCria3 == null && item.EstadoCriaCria3 != null ||
                                    item.Cria4Id == null && item.SexoCria4 == null && item.EstadoCriaCria4 != null ||
                                    item.Cria5Id == null && item.SexoCria5 == null && item.EstadoCriaCria5 != null
                                    )
                                {
                                    partosConCriaIntersexo.Add(item);
                                }
                            }

                            // A birth adds one, however many matching calves it has. For example,
                            // 3 registered sons plus 2 births with an unregistered male calf give
                            // 5.
                            cantidadDeHijos = hijos.Count() + partosConCriaMacho.Count;
                            cantidadDeHijas = hijas.Count() + partosConCriaHembra.Count;
                            cantidadDeHijes = hijosIntersexos.Count() + partosConCriaIntersexo.Count;
                            #endregion

                            EstadosDeEventoServicio estado;

                            #region Tomamos los servicios del toro
                            // Partos and Abortos are included so that the Count checks below read
                            // collections already loaded, and AsNoTracking keeps these services
                            // out of the change tracker.
                            var servicios = db.Servicios.AsNoTracking().Include(s => s.Partos).Include(s => s.Abortos)
                                .Where(s => s.ToroId == iBovinoMacho.AnimalId)
                                .OrderBy(s => s.Fecha)
                                .ToArray();
                            cantidadDeServiciosBrindados = servicios.Length;
                            // A service counts once however many births it has. A service can
                            // count as ending in both a birth and an abortion.
                            cantidaDeServiciosTerminadosEnParto = servicios.Where(s => s.Partos.Count > 0).Count();
                            cantidaDeServiciosTerminadosEnAborto = servicios.Where(s => s.Abortos.Count > 0).Count();
                            foreach (var s in servicios)
                            {
                                // Null services and services with a non-positive id are left out
                                // of the state tallies, but they still count in
                                // cantidadDeServiciosBrindados.
                                if (s != null && s.ServicioId > 0)
                                {
                                    // CalcularEstado receives only the id. A state other than the
                                    // five in the switch adds to no counter, so the tallies need
                                    // not add up to the number of services.
                                    estado = NServicio.CalcularEstado(s.ServicioId);
                                    switch (estado)
                                    {
                                        case EstadosDeEventoServicio.Efectivo:
                                            cantidadDeServiciosEfectivosDiagnosticadosPorParto++;
                                            break;
                                        case EstadosDeEventoServicio.DudosoReciente:
                                            cantidadDeServiciosDudososRecientes++;
                                            break;
                                        case EstadosDeEventoServicio.DudosoRetenido:
                                            cantidadDeServiciosDudososRetenidos++;
                                            break;
                                        case EstadosDeEventoServicio.DudosoPendienteDeEvaluación:
                                            cantidadDeServiciosDudososPendienteDeEvaluación++;
                                            break;
                                        case EstadosDeEventoServicio.NoEfectivo:
                                            cantidadDeServiciosNoEfectivoDiagnosticadoPorParto++;
                                            break;
                                    }
                                }
                            }
                            #endregion

                            #region armamos el indicador
                            var indicador = db.IndicadoresToro.Where(x => x.AnimalId == iBovinoMacho.AnimalId).FirstOrDefault();
                            if (indicador != null)
                                db.IndicadoresToro.Remove(indicador);
                            indicador = new IndicadoresToro();
                            indicador = new IndicadoresToro();
                            indicador.AnimalId = iBovinoMacho.AnimalId;
                            indicador.CantidadDeServiciosBrindados = cantidadDeServiciosBrindados;
                            indicador.CantidadDeServiciosEfectivos = cantidadDeServiciosEfectivosDiagnosticadosPorParto;
                            indicador.CantidadDeServiciosDudososRecientes = cantidadDeServiciosDudososRecientes;
                            indicador.CantidadDeServiciosDudososRetenidos = cantidadDeServiciosDudososRetenidos;
                            indicador.CantidadDeServiciosDudososPendienteDeEvaluación = cantidadDeServiciosDudososPendienteDeEvaluación;
                            indicador.CantidadDeServiciosNoEfectivoEvaluado = cantidadDeServiciosNoEfectivoDiagnosticadoPorParto;
                            indicador.CantidaDeServiciosTerminadosEnParto = cantidaDeServiciosTerminadosEnParto;
                            indicador.CantidaDeServiciosTerminadosEnAborto = cantidaDeServiciosTerminadosEnAborto;
                            indicador.CantidadDeHijos = cantidadDeHijos;
                            indicador.CantidadDeHijas = cantidadDeHijas;
                            indicador.CantidadDeHijes = cantidadDeHijes;
                            indicador.CantidadPartosNormales = cantidadPartosNormales;
                            // The percentage is normal births over services that ended in a birth.
                            // For example, 4 normal births and 5 such services give 4*100/5 = 80,
                            // shown as "80.00 %" with the current culture's separator. With no
                            // normal births the value is "-". Parsing the count as float makes the
                            // division floating-point.
                            facilidadPartoPorcentaje = cantidadPartosNormales > 0 ? $"{((cantidadPartosNormales * 100) / float.Parse(cantidaDeServiciosTerminadosEnParto.ToString())).ToString("N2")} %" : "-";
                            indicador.FacilidadParto = facilidadPartoPorcentaje;
                            indicadores.Add(indicador);
                            #endregion
                        }
                    }

                    // The rows are inserted only after every bull has been processed, and they go
                    // out in the same save as the earlier deletions.
                    db.IndicadoresToro.AddRange(indicadores);
                    await db.SaveChangesAsync();
                }

                return registrosAfectados;
            }
            catch (Exception e)
            {
                // Errors are shown to the user: the message, and when there is one, the inner
                // exception's message and stack trace. Any earlier deletions are not saved.
                MessageBox.Show(e.Message);
                if (e.InnerException != null)
                {
                    MessageBox.Show(e.InnerException.Message);
                    MessageBox.Show(e.InnerException.StackTrace);
                }
                // Returning 0 here gives the caller the same result as an input with no matching
                // animals.
                return 0;
            }
        }
    }
}
