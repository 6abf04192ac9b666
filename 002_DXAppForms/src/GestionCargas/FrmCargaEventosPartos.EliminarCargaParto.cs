/*
 * Deletes a load (carga) of calving events and undoes its effects on the animals, lactations and
 * services it touched, inside one database transaction. The method loads the load's partos with
 * their animals and lactations, clears the animals' links to them with raw SQL, then deletes the
 * partos that no animal still references, the services left without abortos, partos or tactos, and
 * the lactations tied to the deleted partos. After the commit it refreshes lactation and indicator
 * data through Indicadores. If no partos remain, it then removes the load or sets it visible
 * again. The field idCarga selects the load throughout.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using SpreadsheetLight;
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
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {


        /// <summary>
        /// Returns true after a full run, and also when a failure happens only after the commit.
        /// Returns false when the work is rolled back or fails before the transaction starts.
        /// </summary>
        private async Task<bool> EliminarCargaParto()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                Trace.TraceInformation(
                    "Iniciando EliminarCargaParto..." + DateTime.Now.ToString() + " Usuario: " +
                    RepositorioParametros.UsuarioActual.Login + " Establecimiento " +
                    RepositorioParametros.EstablecimientoActual.Nombre);

                // Always true, so a successful run always returns true to the caller.
                var vRecargarSiempre = true;

                var listaParto = new List<EventoParto>();
                var listaLactanciasDestetado = new List<Lactancia>();
                var listaServicios = new List<EventoServicio>();

                var listaAnimalesCarga = new List<Animal>();
                var listaAnimalesUpdate = new List<Animal>();

                using (var model = new Model())
                using (var transaccion = model.Database.BeginTransaction())
                {
                    var confirmado = false;

                    try
                    {
                        // Lactancias are loaded eagerly so the first loop can gather each animal's
                        // lactations without lazy queries.
                        listaParto = await model.Partos
                            .Include(_ => _.Animal)
                            .Include(_ => _.Animal.Lactancias)
                            .Include(_ => _.Lactancia)
                            .Include(_ => _.Servicio)
                            .Include(_ => _.Servicio.Toro)
                            .Where(x => x.CargaId == idCarga)
                            .ToListAsync();

                        Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                        Trace.TraceInformation($"Se encontraron {listaParto.Count} partos a borrar.");

                        var listaLactanciasAnimales = new List<Lactancia>();

                        // Buscar lactancias destetados
                        foreach (var item in listaParto)
                        {
                            if (item.Animal != null)
                            {
                                // The in-memory link is cleared first, so the UPDATE below sends
                                // DBNull for PartoId.
                                item.Animal.PartoId = null;

                                listaAnimalesUpdate.Add(item.Animal);

                                listaLactanciasAnimales.AddRange(item.Animal.Lactancias);
                            }
                        }

                        // An animal reached from more than one parto is tracked as one entity, so
                        // the set keeps a single copy. With two partos for the same animal, the
                        // list goes from two entries to one and that animal is updated once.
                        var uniqueAnimals = new HashSet<Animal>(listaAnimalesUpdate);

                        // Limpiar la lista original y añadir los elementos únicos
                        listaAnimalesUpdate.Clear();
                        listaAnimalesUpdate.AddRange(uniqueAnimals);

                        Trace.TraceInformation($"Actualizando animales");

                        foreach (var item in listaAnimalesUpdate)
                        {
                            var sql = "UPDATE Br_Animales SET PartoId = @NuevoValor1 WHERE AnimalId = @EntityId";

                            var parametros = new SqlParameter[] {
                                new SqlParameter("NuevoValor1", item.PartoId ?? (object)DBNull.Value),
                                new SqlParameter("EntityId", item.AnimalId)
                            };

                            // Raw SQL on the same Database runs inside the open transaction but
                            // bypasses the change tracker.
                            await model.Database.ExecuteSqlCommandAsync(sql, parametros);


                        }

                        //Buscar animales de la carga
                        listaAnimalesCarga = model.Animales
                            .Where(x => x.CargaId == idCarga)
                            .ToList();


                        // Every animal that came in with this load is detached from it by setting
                        // CargaId to NULL.
                        foreach (var item in listaAnimalesCarga)
                        {
                            var sql = "UPDATE Br_Animales SET CargaId = @NuevoValor1 WHERE AnimalId = @EntityId";

                            var parametros = new SqlParameter[] {
                                new SqlParameter("NuevoValor1", DBNull.Value),
                                new SqlParameter("EntityId", item.AnimalId)
                            };

                            await model.Database.ExecuteSqlCommandAsync(sql, parametros);


                        }

                        //Partos de la carga que no están referenciados por ningún animal
                        listaParto = model.Partos
                            .Include(_ => _.Animal)
                            .Include(_ => _.Animal.Lactancias)
                            .Include(_ => _.Lactancia)
                            .Where(s => s.CargaId == idCarga &&
                                        !model.Animales.Any(a => a.PartoId == s.PartoId)).ToList();

                        foreach (var item in listaParto)
                        {
                            // Buscar lactancias destetados
                            if (item.Animal != null)
                            {
                                listaLactanciasAnimales.AddRange(item.Animal.Lactancias);
                            }

                            // Only the lactations of partos that are actually deleted are queued
                            // for removal.
                            listaLactanciasDestetado.Add(item.Lactancia);
                        }


                        Trace.TraceInformation($"Eliminando partos");

                        model.Partos.RemoveRange(listaParto);

                        // Saving here lets the service query below see these partos as gone, so
                        // services freed by them become eligible for deletion.
                        await model.SaveChangesAsync();

                        Trace.TraceInformation($"Eliminando acciones realacionadas");

                        //Solo se eliminan los servicios de la carga sin abortos, partos ni tactos asociados
                        listaServicios = model.Servicios
                            .Where(s => s.CargaId == idCarga &&
                                        !model.Abortos.Any(a => a.ServicioId == s.ServicioId) &&
                                        !model.Partos.Any(p => p.ServicioId == s.ServicioId) &&
                                        !model.Tactos.Any(t => t.ServicioId == s.ServicioId)).ToList();


                        model.Servicios.RemoveRange(listaServicios);


                        await model.SaveChangesAsync();

                        // Lactations are removed only after the partos pointing to them have been
                        // deleted and saved.
                        model.Lactancias.RemoveRange(listaLactanciasDestetado);

                        await model.SaveChangesAsync();


                        // From here on, any failure can no longer be rolled back, and the catch
                        // returns true.
                        transaccion.Commit();
                        confirmado = true;

                        // The current splash is closed and a WFProceso wait form is shown while
                        // animals are refreshed after the commit.
                        SplashScreenManager.CloseForm();

                        //Cierro el formulario de carga toda la transaccion salio bien, sino puede que se pierda la referencia al partoid
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales...");

                        //Actualizo animales
                        Indicadores.ActualizarLactanciasParto(listaLactanciasAnimales);

                        // Uses the deduplicated animals whose PartoId was cleared. The line above
                        // uses the lactations gathered in both loops.
                        Indicadores.AbrirUltimaLactanciaAnimal(listaAnimalesUpdate);

                        //Hay partos o servicios de la carga que no se borraron, puede ser porque los ajenos siguen en la carga
                        //En este caso se hace una consulta y si la carga no tiene animales dentro se borra
                        //Si alguno no se puede borrar porque tiene alguna cria vinculad,se viesualiza
                        listaParto = model.Partos
                            .Where(x => x.CargaId == idCarga).ToList();

                        // The load is touched only when none of its partos remain.
                        if (listaParto.Count == 0)
                        {
                            //Compruebo si la carga está vacia
                            var existeCarga = Validaciones.CargaVacia(idCarga);

                            // When Validaciones.CargaVacia returns true, the load row is deleted.
                            // Otherwise it is marked visible again.
                            if (existeCarga)
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");

                                // Borrar la carga original
                                var cargaOriginal =
                                    model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                // Marked for removal here, and the delete happens in the
                                // SaveChangesAsync below.
                                if (cargaOriginal != null) model.Cargas.Remove(cargaOriginal);

                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");

                                // Actualizar la carga original
                                var cargaOriginal = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaOriginal != null)
                                {
                                    // Setting the state explicitly makes SaveChangesAsync send the
                                    // update for this entity.
                                    cargaOriginal.Visible = 1;

                                    model.Entry(cargaOriginal).State = System.Data.Entity.EntityState.Modified;
                                }
                            }

                            // This save runs after the commit, so the opened transaction does not
                            // cover it.
                            await model.SaveChangesAsync();
                        }

                        //Actualizo indicadores de los animales
                        Indicadores.ActualizarIndicadoresAnimal(listaAnimalesUpdate);

                        SplashScreenManager.CloseForm();
                        Cursor.Current = Cursors.Default;

                        // Partos left in the load are reported but not listed.
                        if (listaParto.Count > 0)
                        {
                            //Mensaje de informacion que no se cumple alguna validacion

                            XtraMessageBox.SmartTextWrap = true;

                            var mrExportToXls = XtraMessageBox.Show(
                                "Hay Partos de la carga que no pudieron ser borrados por tener crías con eventos.",
                                "Atención",
                                MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                        }

                        Trace.TraceInformation("Borrado Ok");

                        return vRecargarSiempre;
                    }
                    catch (Exception ex)
                    {
                        // Before the commit the whole deletion is rolled back. After it, only the
                        // wait form is closed, because the data is already saved.
                        if (!confirmado) transaccion.Rollback();
                        else SplashScreenManager.CloseForm(false);

                        Trace.TraceError($"Error en GuardarCargaParto: {ex.Message}");

                        Cursor.Current = Cursors.Default;

                        return confirmado;
                    }
                }

            }
            catch (Exception e)
            {
                // Catches failures outside the inner block, such as those in the opening trace or
                // in creating the context and transaction.
                Trace.TraceError($"Error en GuardarCargaParto: {e.Message}");

                return false;
            }

        }

    }
}
