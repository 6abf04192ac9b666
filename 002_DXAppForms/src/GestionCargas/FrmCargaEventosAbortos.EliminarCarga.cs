using CDatos;
using CDatos.DataModel;
using CDatos.Migrations;
using Conexion;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosAbortos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private async System.Threading.Tasks.Task<bool> EliminarCarga()
        {
            Cursor.Current = Cursors.WaitCursor;
            Trace.TraceInformation($"Iniciando EliminarCarga Abortos... {DateTime.Now} Usuario: {RepositorioParametros.UsuarioActual.Login} Establecimiento {RepositorioParametros.EstablecimientoActual.Nombre}");
            try
            {
                using var model = new Model();

                // Envolvemos todo en una sola transacción gestionada por Database.BeginTransaction()
                using var transaction = model.Database.BeginTransaction();
                try
                {
                    Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");

                    #region ABORTOS: eliminar registros y determinar animales involucrados
                    // 1) Obtener todos los abortos de esta carga, junto con sus navegaciones (Servicio y Animal)
                    var listaAbortos = await model.Abortos
                        .Include(x => x.Servicio.Toro)
                        .Include(x => x.Animal)
                        .Where(a => a.CargaId == idCarga)
                        .ToListAsync();

                    // 2) Recolectar los animales implicados en esos abortos
                    var animalesAborto = listaAbortos
                        .Select(abo => abo.Animal)
                        .ToList();

                    Trace.TraceInformation($"Se encontraron {listaAbortos.Count} abortos a borrar.");

                    // 3) Borrar los abortos
                    model.Abortos.RemoveRange(listaAbortos);
                    // Saved before the service query so its Abortos.Any check no longer sees this
                    // batch's abortions. Otherwise every service they referenced would still count
                    // as in use and be kept.
                    await model.SaveChangesAsync(); // guarda dentro de la transacción

                    // 4) Ahora borrar del modelo los servicios de esta carga que ya no se usen en ningún aborto/parto/tacto
                    model.Servicios.RemoveRange(
                        model.Servicios
                             .Where(s =>
                                 s.CargaId == idCarga &&
                                 !model.Abortos.Any(a => a.ServicioId == s.ServicioId) &&
                                 !model.Partos.Any(p => p.ServicioId == s.ServicioId) &&
                                 !model.Tactos.Any(t => t.ServicioId == s.ServicioId)
                             )
                             .ToList()
                    );
                    // Services are removed only after the abortions that point at them are gone,
                    // and only if no remaining abortion, birth or palpation references them.
                    await model.SaveChangesAsync(); // guarda dentro de la transacción
                    #endregion

                    #region CAMBIOS DE LOTE
                    // 5) Eliminar los cambios de lote de esta carga, conservando el más reciente de cada animal
                    var cambiosLote = model.CambiosLote
                        .Where(x => x.CargaId == idCarga)
                        .GroupBy(x => x.AnimalId)
                        .SelectMany(grp => grp.OrderByDescending(x => x.Fecha).Skip(1))
                        .ToList();

                    // Keeps the newest lot change per animal in this batch. For example, an animal
                    // with three changes loses two, and one with a single change loses none. If
                    // dates tie, which change survives is not fixed.
                    model.CambiosLote.RemoveRange(cambiosLote);
                    await model.SaveChangesAsync(); // guarda dentro de la misma transacción
                    #endregion

                    #region ELIMINAR CARGA O MARCAR COMO NO VISIBLE
                    // Runs on this context after the earlier saves, so it sees the deletions above,
                    // sent inside the open transaction.
                    if (Validaciones.CargaVacia(idCarga, model))
                    {
                        // Si no hay registros al final, borramos la carga
                        var cargaAEliminar = await model.Cargas
                            .FirstOrDefaultAsync(c => c.CargaId == idCarga);

                        // A missing batch row is not an error. Nothing is removed.
                        if (cargaAEliminar != null)
                            model.Cargas.Remove(cargaAEliminar);
                    }
                    else
                    {
                        // Si todavía quedaron registros (p. ej. partos, tactos, etc.),
                        // marcamos la carga como “Visible = 1”:
                        var cargaATocar = await model.Cargas
                            .FirstOrDefaultAsync(c => c.CargaId == idCarga);

                        if (cargaATocar != null)
                        {
                            cargaATocar.Visible = 1;
                            // Marking the whole entry Modified makes the update write every column
                            // of the row, not just Visible.
                            model.Entry(cargaATocar).State = EntityState.Modified;
                        }
                    }
                    await model.SaveChangesAsync(); // último guardado dentro de la transacción
                    #endregion

                    // 6) Confirmamos la transacción única
                    transaction.Commit();

                    #region ACTUALIZAR ESTADO DE LOS ANIMALES (después de commit)

                    // 7) Recalcular el estado reproductivo de cada animal que estaba ligado a los abortos
                    //    eliminados, una vez confirmada la transacción.
                    #endregion
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption($"Actualizando Animales...");
                    // An animal with several abortions appears once per abortion. One context
                    // yields a single instance per key, so the set collapses repeats. For example,
                    // three abortions over two cows give two animals.
                    var ListaAnimales = new HashSet<Animal>(animalesAborto);
                    animalesAborto.Clear();
                    animalesAborto.AddRange(ListaAnimales);
                    // This runs after the commit, so the deletions are already permanent whatever
                    // happens here.
                    Indicadores.ActualizarEstadoReproductivoBovino(animalesAborto);

                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                    Cursor.Current = Cursors.Default;
                    return true;
                }
                catch (Exception ex)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    // Si algo en el flujo lanza excepción, revertimos la transacción
                    transaction.Rollback();
                    // The inner message is preferred because Entity Framework wraps database
                    // errors in an outer exception.
                    Trace.TraceError($"Error: {ex.InnerException?.Message ?? ex.Message}");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError($"Error: {ex.InnerException?.Message ?? ex.Message}");
                return false;
            }
        }
    }
}
