/*
 * Removes one calving batch, identified by the form's idCarga field, in a single database
 * transaction. Animal links are first cleared with raw SQL UPDATEs. Calvings that no animal still
 * references are then deleted through Entity Framework, followed by unused services and the
 * calvings' own lactations. After the commit, Indicadores rebuilds lactations and animal
 * indicators. Validaciones.CargaVacia then decides whether the batch row is deleted or made
 * visible again. The splash screen and cursor are managed here, so the method expects to run on
 * the UI thread.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoPartoNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Deletes every calving of batch idCarga, unlinks the affected animals, removes services
        /// nothing else uses and the calvings' lactations, then recalculates. Returns true once
        /// the deletions are committed and false on an exception before that; exceptions are
        /// only traced and never rethrown.
        /// </summary>
        public async Task<bool> EliminarCargaParto()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // This runs inside the outer try, so a null current user or establishment ends in
                // the outer catch and returns false.
                Trace.TraceInformation("Iniciando EliminarCargaParto..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " " + "Establecimiento " + RepositorioParametros.EstablecimientoActual.Nombre);



                // lactanciasLimpiar gathers the lactations of every affected animal from both
                // passes and may hold the same lactation twice. lactanciasParto holds only the
                // calvings' own lactations, and those are the ones deleted.
                var lactanciasLimpiar = new List<Lactancia>();
                var animalesActualizar = new List<Animal>();
                var partos = new List<EventoParto>();
                var animalesActualizarCarga = new List<Animal>();
                var lactanciasParto = new List<Lactancia>();



                // Everything up to the commit shares one context and one transaction. The batch
                // cleanup saved near the end runs after the commit, so it is not rolled back.
                using (var model = CDatos.ConexionActual.CrearDbContext())
                {
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        // Records whether the commit happened, so the inner catch can tell a
                        // pre-commit failure (roll back, false) from a post-commit one (true).
                        var confirmado = false;
                        try
                        {
                            //Obtengo partos por cargaId
                            partos = await model.Partos
                            .Include(x => x.Animal)
                             .Include(x => x.Animal.Lactancias)
                            .Include(x => x.Lactancia)
                            .Include(x => x.Servicio)
                            .Include(x => x.Servicio.Toro)
                            .Where(x => x.CargaId == this.idCarga)
                            .ToListAsync();

                            Trace.TraceInformation($"Eliminando carga con ID: {this.idCarga}");
                            Trace.TraceInformation($"Se encontraron {partos.Count} partos a borrar.");

                            foreach (var parto in partos)
                            {
                                // Setting PartoId to null on the tracked entity is also what makes
                                // the raw UPDATE below write NULL, because HasValue is then false
                                // and DBNull.Value is sent.
                                if (parto.Animal != null)
                                {
                                    parto.Animal.PartoId = null;
                                    animalesActualizar.Add(parto.Animal);
                                    lactanciasLimpiar.AddRange(parto.Animal.Lactancias);
                                }

                            }
                            //Al actualizar varios partos en caso de animales repetidos los elimino
                            var uniqueAnimals = new HashSet<Animal>(animalesActualizar);
                            // The context returns a single Animal instance per row, so the set
                            // collapses an animal reached through several calvings of the batch
                            // into one entry.
                            animalesActualizar.Clear();
                            animalesActualizar.AddRange(uniqueAnimals);

                            Trace.TraceInformation("Actualizando animales");
                            //Solo actualizo la propiedad del parto, para evitar errores en la bd (tocar o servicio)
                            foreach (var animal in animalesActualizar)
                            {

                                // A parameterized raw UPDATE touches only the PartoId column
                                // instead of saving the whole Animal graph.
                                string query = "UPDATE Br_Animales SET PartoId = @NuevoValor1 WHERE AnimalId = @EntityId";
                                SqlParameter[] sqlParameterArray = new[]
                                {
                                new SqlParameter("NuevoValor1", (animal.PartoId.HasValue ? (object) animal.PartoId : DBNull.Value)),
                                new SqlParameter("EntityId", animal.AnimalId)
                            };
                           
                                await model.Database.ExecuteSqlCommandAsync(query, sqlParameterArray);

                            }

                            //Actualizar Carga en animales movidos

                            animalesActualizarCarga = model.Animales.Where(x => x.CargaId == this.idCarga).ToList();
                            // Every animal still tagged with this batch has its CargaId cleared,
                            // one UPDATE per animal.
                            foreach (var animal in animalesActualizarCarga)
                            {
                                string query = "UPDATE Br_Animales SET CargaId = @NuevoValor1 WHERE AnimalId = @EntityId";
                                SqlParameter[] sqlParameterArray = new[]
                                {
                                new SqlParameter("NuevoValor1", DBNull.Value),
                                new SqlParameter("EntityId", animal.AnimalId)
                            };
                            
                                await model.Database.ExecuteSqlCommandAsync(query, sqlParameterArray);
                            }

                            // This re-query runs in the database after the UPDATEs above. A
                            // calving is kept if any animal still has its PartoId, and kept
                            // calvings are what the final message reports.
                            partos = model.Partos.Include(x => x.Animal)
                                .Include(x => x.Animal.Lactancias)
                                .Include(x => x.Lactancia)
                                .Where(s => s.CargaId == this.idCarga && !model.Animales.Any(a => a.PartoId == s.PartoId)).ToList();

                            foreach (var parto in partos)
                            {
                                if (parto.Animal != null)
                                {
                                    lactanciasLimpiar.AddRange(parto.Animal.Lactancias);
                                }
                                // The calving's lactation is deleted only after the calvings
                                // themselves, since each calving references it.
                                lactanciasParto.Add(parto.Lactancia);
                            }

                            Trace.TraceInformation("Eliminando partos");
                            // Calvings are saved as deleted before the services query, so its "no
                            // calving uses this service" check no longer sees them.
                            model.Partos.RemoveRange(partos);
                            await model.SaveChangesAsync();

                            Trace.TraceInformation("Eliminando acciones realacionadas");

                            // A batch service is deleted only if no abortion, calving or palpation
                            // points to it. Services shared with other events stay.
                            var eventosServicios = model.Servicios.Where(s => s.CargaId == this.idCarga && !model.Abortos.Any(a => a.ServicioId == s.ServicioId) && !model.Partos.Any(p => p.ServicioId == s.ServicioId) && !model.Tactos.Any(t => t.ServicioId == s.ServicioId)).ToList();
                            model.Servicios.RemoveRange(eventosServicios);
                            await model.SaveChangesAsync();

                            //Borro lactancias relaccionadas al parto
                            model.Lactancias.RemoveRange(lactanciasParto);
                            await model.SaveChangesAsync();

                            // From here on, any exception makes the inner catch return true,
                            // because the deletions are already permanent.
                            transaction.Commit();
                            confirmado = true;

                            SplashScreenManager.CloseForm();
                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales...");

                            // The recalculations run after the commit, outside the transaction,
                            // and use the lactations and animals gathered before the deletions.
                            Indicadores.ActualizarLactanciasParto(lactanciasLimpiar);
                            Indicadores.AbrirUltimaLactanciaAnimal(animalesActualizar);

                            // These are calvings of the batch that survived the filter above. For
                            // example, with 5 calvings of which 2 are still referenced, this count
                            // is 2.
                            partos = model.Partos.Where(x => x.CargaId == this.idCarga).ToList();

                            // The batch row is handled only when none of its calvings remain.
                            // Otherwise it is left untouched.
                            if (partos.Count == 0)
                            {
                                //borrar
                                if (Validaciones.CargaVacia(this.idCarga))
                                {
                                    Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                    var carga = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                    if (carga != null)
                                    {
                                        model.Cargas.Remove(carga);
                                    }
                                }
                                else
                                {
                                    Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                    var carga = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                    if (carga != null)
                                    {
                                        // A batch that still has other content is kept and set
                                        // visible. The state is marked Modified explicitly before
                                        // saving.
                                        carga.Visible = 1;
                                        model.Entry(carga).State = EntityState.Modified;
                                    }
                                }
                                // This save happens after the commit, so it is not part of the
                                // transaction.
                                await model.SaveChangesAsync();
                            }

                            Indicadores.ActualizarIndicadoresAnimal(animalesActualizar);
                            SplashScreenManager.CloseForm();
                            Cursor.Current = Cursors.Default;
                            // A non-zero count means some calvings were kept because an animal
                            // still links to them. The user is told, but the method still returns
                            // true.
                            if (partos.Count > 0)
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                DialogResult result = XtraMessageBox.Show($"Hay Partos de la carga que no pudieron ser borrados por tener crías con eventos.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                            }

                            Trace.TraceInformation("Borrado Ok");
                            return true;
                        }

                        catch (Exception excep)
                        {
                            // This catch handles failures both before and after the commit. Only a
                            // failure before the commit is rolled back and returns false. The cursor
                            // is reset here because the outer catch does not reset it; both catches
                            // close the splash screen.
                            SplashScreenManager.CloseForm(false);
                            if (!confirmado) transaction.Rollback();
                            Trace.TraceError("Error en GuardarCargaParto: " + excep.Message);
                            Cursor.Current = Cursors.Default;
                            // Returns true only when the failure came after the commit.
                            return confirmado;
                        }
                    }

                }

            }
            catch (Exception e)
            {
                // Reached for failures outside the inner try, such as creating the context,
                // beginning the transaction or the opening trace, and always returns false.
                SplashScreenManager.CloseForm(false);
                Trace.TraceError("Error en GuardarCargaParto: " + e.Message);
                return false;
            }
        }
    }
}
