/*
 * Deletes a tacto load, identified by the form's idCarga field, along with its dependent records
 * in one database transaction, and then recomputes the reproductive state of the animals involved.
 * The tactos are loaded with their animals and saved away first, so the later service query no
 * longer counts this load's own tactos as references. Abortions, unreferenced services, last lot
 * changes and weighings are removed in a second save before commit. After commit, the load row is
 * removed if Validaciones.CargaVacia reports it empty, otherwise it is marked visible. The method
 * returns true only when every step succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using FluentFTP.Helpers;
using Validaciones = Negocio.Clases.Validaciones;
using System.Diagnostics;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoTactoNEW : DevExpress.XtraBars.TabForm
    {
        public async Task<bool> EliminarCargaTacto()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var model = ConexionActual.CrearDbContext())
                {
                    // Both SaveChangesAsync calls run inside this transaction, so the rollback in
                    // the catch block undoes the tacto removal too if any later step before the
                    // commit throws.
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            Trace.TraceInformation("Iniciando EliminarCargaTacto..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            List<Animal> animales = new List<Animal>();

                            var carga = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                            if (carga == null)
                            {
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Obtener eventos relacionados con la carga
                            var dbEventos = await model.Tactos.Include(x => x.Animal).Where(t => t.CargaId == idCarga).ToListAsync();

                            Trace.TraceInformation("Eliminando carga con ID: {0}", idCarga);
                            Trace.TraceInformation("Se encontraron {0} tactos a borrar.", dbEventos.Count);

                            foreach (var dbEvento in dbEventos)
                            {
                                // The animals are captured before the tactos are removed, because
                                // their links would be gone afterwards. An animal with several
                                // tactos in this load is added once per tacto and deduplicated
                                // further down.
                                animales.Add(dbEvento.Animal);
                            }
                            model.Tactos.RemoveRange(dbEventos);

                            // This save must come before the service query. That query runs in
                            // SQL, and without this save the Tactos.Any check would still see this
                            // load's tactos and keep their services.
                            await model.SaveChangesAsync();

                            Trace.TraceInformation("Eliminando acciones realacionadas");

                            // A service of this load is kept if a part, a tacto or an abortion
                            // from another load points to it. Abortions from this same load do not
                            // protect it, because they are removed below.
                            var allServicios = model.Servicios
                                .Where(s => s.CargaId == idCarga
                                            && !model.Abortos.Any(a => a.ServicioId == s.ServicioId && a.CargaId != idCarga)
                                            && !model.Partos.Any(p => p.ServicioId == s.ServicioId)
                                            && !model.Tactos.Any(t => t.ServicioId == s.ServicioId))
                                .ToList();

                            List<EventoCambioLote> deleteLote = new List<EventoCambioLote>();

                            var loteos = model.CambiosLote.Where(x => x.CargaId == idCarga).ToList();

                            foreach (var loteo in loteos)
                            {
                                // A lot change is removed only if it is the animal's newest by
                                // Fecha. For example, if an animal has a March change from this
                                // load and a May change from another load, the March change stays.
                                var ultimoCambioLote = model.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (ultimoCambioLote != null)
                                {
                                    if (ultimoCambioLote.CambioLoteId == loteo.CambioLoteId)
                                        deleteLote.Add(loteo);
                                }
                            }

                            model.Abortos.RemoveRange(model.Abortos.Where(a => a.CargaId == idCarga));
                            model.Servicios.RemoveRange(allServicios);
                            model.CambiosLote.RemoveRange(deleteLote);
                            model.Pesadas.RemoveRange(model.Pesadas.Where(s => s.CargaId == idCarga));

                            await model.SaveChangesAsync();
                            transaction.Commit();

                            SplashScreenManager.CloseForm();
                            // This check and the following save run after the commit, so the
                            // update or removal of the load row is not covered by the transaction.
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                var cargaAEliminar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaAEliminar != null)
                                {
                                    model.Cargas.Remove(cargaAEliminar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                var cargaAActualizar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaAActualizar != null)
                                {
                                    cargaAActualizar.Visible = 1;
                                    model.Entry(cargaAActualizar).State = EntityState.Modified;
                                }
                            }

                            model.SaveChanges();

                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales...");

                            // One context tracks a single Animal instance per key, so the HashSet
                            // collapses animals that were collected more than once before they are
                            // passed to the indicator update.
                            HashSet<Animal> uniques = new HashSet<Animal>(animales);
                            animales.Clear();
                            animales.AddRange(uniques);
                            Indicadores.ActualizarEstadoReproductivoBovino(animales);

                            SplashScreenManager.CloseForm();

                            Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // The argument is false because the splash form may not be open,
                            // depending on where the failure happened.
                            SplashScreenManager.CloseForm(false);
                            Cursor.Current = Cursors.Default;
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaTacto: " + ex.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer catch handles failures that happen outside the inner try, such as
                // creating the context or beginning the transaction.
                Trace.TraceError("Error en EliminarCargaTacto: " + ex.Message);
                return false;
            }
        }
    }
}
