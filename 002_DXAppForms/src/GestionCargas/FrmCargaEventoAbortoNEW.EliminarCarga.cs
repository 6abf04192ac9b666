/*
 * Deletes one load's abortion records, then removes the services and lot changes they leave
 * orphaned, in one database transaction. After that it either drops the emptied load or makes it
 * visible again. Only after the commit does it recompute the reproductive state of the affected
 * animals behind a wait form. It returns true on success and false, after rolling back and
 * logging, on any exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraReports;
using DXApp.Forms.GestionCargas;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using System.Diagnostics;
using DevExpress.XtraLayout;
using System.Data.Entity;
using DevExpress.XtraWaitForm;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoAbortoNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Uses the form's idCarga field, which must already identify the load being removed.
        /// </summary>
        public async Task<bool> EliminarCarga()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                Trace.TraceInformation($"Iniciando EliminarCarga Abortos... {DateTime.Now} Usuario: {RepositorioParametros.UsuarioActual.Login} Establecimiento {RepositorioParametros.EstablecimientoActual.Nombre}");
                // One context and one transaction cover every SaveChangesAsync below, so nothing
                // is kept unless Commit is reached.
                using (var model = ConexionActual.CrearDbContext())
                using (var transaction = model.Database.BeginTransaction())
                {
                    try
                    {
                        Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");

                        // Loads Animal with each abortion so the animals can still be updated
                        // after their abortion rows are removed.
                        var abortos = await model.Abortos
                                                .Include(x => x.Servicio.Toro)
                                                .Include(x => x.Animal)
                                                .Where(a => a.CargaId == idCarga)
                                                .ToListAsync();
                        var animales = abortos.Select(abo => abo.Animal).ToList();

                        Trace.TraceInformation($"Se encontraron {abortos.Count} abortos a borrar.");
                        model.Abortos.RemoveRange(abortos);
                        // Saving here first matters: the service query below checks model.Abortos,
                        // and only now does it no longer see the deleted abortions.
                        await model.SaveChangesAsync();

                        // Removes the load's services that no abortion, birth or palpation still
                        // points to. A service used only by the abortions just deleted is removed;
                        // one also used by a birth stays.
                        model.Servicios.RemoveRange(model.Servicios.Where(s => s.CargaId == idCarga && !model.Abortos.Any(a => a.ServicioId == s.ServicioId) && !model.Partos.Any(p => p.ServicioId == s.ServicioId) && !model.Tactos.Any(t => t.ServicioId == s.ServicioId)).ToList());
                        await model.SaveChangesAsync();
                        // Keeps each animal's newest lot change for this load and removes the
                        // rest. For example, with changes dated d1 < d2 < d3, d3 stays and d1 and
                        // d2 are removed.
                        var animalesCambiosLote = model.CambiosLote.Where(x => x.CargaId == idCarga)
                                                                   .GroupBy(x => x.AnimalId)
                                                                   .SelectMany(grp => grp.OrderByDescending(x => x.Fecha).Skip(1)) // Excluimos el más reciente
                                                                   .ToList();
                        model.CambiosLote.RemoveRange(animalesCambiosLote);
                        await model.SaveChangesAsync();
                        // A batch left empty is deleted, and one that still holds records is made
                        // visible again. It is asked on this context, so it sees the deletions above.
                        if (Negocio.Clases.Validaciones.CargaVacia(idCarga, model))
                        {
                            var carga = await model.Cargas.FirstOrDefaultAsync(c => c.CargaId == idCarga);
                            if (carga != null)
                                model.Cargas.Remove(carga);
                        }
                        else
                        {
                            var carga = await model.Cargas.FirstOrDefaultAsync(c => c.CargaId == idCarga);
                            if (carga != null)
                            {
                                carga.Visible = 1;
                                model.Entry(carga).State = EntityState.Modified;
                            }
                        }
                        // Saves either the removal or the visibility change before committing.
                        await model.SaveChangesAsync();
                        transaction.Commit();
                        SplashScreenManager.CloseForm();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), useFadeIn: true, useFadeOut: true);
                        SplashScreenManager.Default.SetWaitFormCaption($"Actualizando Animales...");
                        // Several abortions of one animal put the same tracked instance in the
                        // list more than once. The set keeps one copy, so each animal is
                        // recalculated once.
                        var animalesDistintos = new HashSet<Animal>(animales);
                        animales.Clear();
                        animales.AddRange(animalesDistintos);
                        // Runs after Commit, so it works from the data as it stands with the
                        // deletions kept.
                        Indicadores.ActualizarEstadoReproductivoBovino(animales);
                        SplashScreenManager.CloseForm();
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        SplashScreenManager.CloseForm(false);
                        // Rolls back every save made inside the transaction, so the load stays as
                        // it was before the call.
                        transaction.Rollback();

                        Trace.TraceError($"Error: {ex.InnerException?.Message ?? ex.Message}");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when building the context or starting the transaction fails, or when the
                // opening trace throws.
                SplashScreenManager.CloseForm(false);
                Trace.TraceError($"Error: {ex.InnerException?.Message ?? ex.Message}");
                return false;
            }
        }
    }
}
