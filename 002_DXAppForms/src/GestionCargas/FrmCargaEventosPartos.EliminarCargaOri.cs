/*
 * Deletes a batch of calving events, identified by the form's idCarga, inside one Entity Framework
 * transaction. It first clears PartoId on the animal linked to each calving with a direct SQL
 * update. It then removes the batch's calvings, services and lactations that no other record still
 * references, recalculates lactation and animal indicators through Indicadores, and finally
 * deletes or re-shows the batch record. Any exception inside the transaction rolls everything back
 * and the method returns false. A key handler on the same form starts an animal search when Return
 * is pressed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DXApp.Properties;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : RibbonForm
    {



        /// <summary>
        /// Returns true when the batch was processed and committed, even if some calvings had to
        /// stay; returns false after any exception.
        /// </summary>
        private bool EliminarCarga_ORI()
        {
            // The cursor is reset on the success path and in the inner catch, but not in the outer
            // catch.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                bool res = true;

                // referencias y conuntos para ver afectados en funcion de esto
                List<EventoParto> partos = new List<EventoParto>();
                // lactanciasTodas holds each remaining calving's own Lactancia, which is deleted
                // later; the local list lactancias holds the animals' lactation series, which is
                // only recalculated.
                List<Lactancia> lactanciasTodas = new List<Lactancia>();
                List<EventoServicio> servicios = new List<EventoServicio>();

                List<Animal> animalesConLactanciaDeEstaCarga = new List<Animal>();
                List<Animal> animalesAfectados = new List<Animal>();
                Trace.TraceInformation("Iniciando EliminarCargaParto..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento " + RepositorioParametros.EstablecimientoActual.Nombre);
                using (var model = new Model())
                {
                    // Every SaveChanges and raw SQL statement below runs in this transaction, so a
                    // failure at any step undoes all earlier deletions.
                    using (DbContextTransaction dbContextTransacction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            // Include loads the animal, its lactations, and the service with its
                            // bull in the same query, so the loops below can read them directly.
                            partos = model.Partos
                                .Include(x => x.Animal)
                                .Include(x => x.Animal.Lactancias)
                                .Include(x => x.Lactancia)
                                .Include(x => x.Servicio)
                                .Include(x => x.Servicio.Toro)
                                .Where(x => x.CargaId == idCarga)
                                .ToList();

                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                            Trace.TraceInformation($"Se encontraron {partos.Count} partos a borrar.");

                            // Obtenemos todos las lactancias de la serie del animal actual
                            var lactancias = new List<Lactancia>();

                            foreach (var parto in partos)
                            {
                                if (parto.Animal != null)
                                {
                                    // The cleared value is held in memory here and written to the
                                    // table by the SQL update below.
                                    parto.Animal.PartoId = null;
                                    animalesAfectados.Add(parto.Animal);
                                    lactancias.AddRange(parto.Animal.Lactancias);
                                }
                            }
                            // Removes duplicates: if calvings P1 and P2 both point to animal A,
                            // the list [A, A] becomes [A], so A is updated and recalculated once.
                            var set = new HashSet<Animal>(animalesAfectados);
                            animalesAfectados.Clear();
                            animalesAfectados.AddRange(set);

                            Trace.TraceInformation("Actualizando animales");

                            string sql = "";
                            foreach (var a in animalesAfectados)
                            {
                                sql = "UPDATE Br_Animales SET PartoId = @NuevoValor1 WHERE AnimalId = @EntityId";
                                // A null PartoId is sent as DBNull.Value so the column is written
                                // as SQL NULL rather than leaving the parameter without a value.
                                model.Database.ExecuteSqlCommand(sql,
                                    new SqlParameter("NuevoValor1", a.PartoId ?? (object)DBNull.Value),
                                    new SqlParameter("EntityId", a.AnimalId));
                            }


                            animalesConLactanciaDeEstaCarga = model.Animales.Where(x => x.CargaId == idCarga).ToList();

                            // Re-reads the batch, keeping only calvings that no animal still
                            // references through PartoId; calvings still referenced survive and
                            // trigger the warning shown at the end.
                            var ll = model.Partos
                                .Include(x => x.Animal)
                                .Include(x => x.Animal.Lactancias)
                                .Include(x => x.Lactancia)
                                .Where(s => s.CargaId == idCarga && !model.Animales.Any(a => a.PartoId == s.PartoId))
                                .ToList();

                            partos = ll;

                            foreach (var parto in partos)
                            {
                                if (parto.Animal != null)
                                {
                                    lactancias.AddRange(parto.Animal.Lactancias);
                                }

                                // The calving's own lactation is queued for deletion, which
                                // happens only after the calvings themselves are saved as removed.
                                lactanciasTodas.Add(parto.Lactancia);

                            }

                            Trace.TraceInformation("Eliminando partos");
                            // Calvings are deleted and saved before services are selected, because
                            // the service query excludes any service still referenced by a
                            // calving.
                            model.Partos.RemoveRange(partos);
                            model.SaveChanges();

                            // borrar eventos relacionados

                            // servicios
                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            var dbSetProductDescriptions = model.Servicios;

                            // A service of this batch is deleted only if no row in Abortos, Partos
                            // or Tactos points to it.
                            servicios = (from s in dbSetProductDescriptions
                                         where s.CargaId == idCarga &&
                                               !model.Abortos.Any(a => a.ServicioId == s.ServicioId) &&
                                               !model.Partos.Any(p => p.ServicioId == s.ServicioId) &&
                                               !model.Tactos.Any(t => t.ServicioId == s.ServicioId)
                                         select s).ToList();

                            model.Servicios.RemoveRange(servicios);
                            model.SaveChanges();
                            // Lactations are removed after the calvings that referenced them are
                            // already gone.
                            model.Lactancias.RemoveRange(lactanciasTodas);
                            model.SaveChanges();

                            // actualizar indicadores
                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            // The caption can only be set once the wait form above has been shown;
                            // it is closed after the indicator updates.
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales...");

                            // lactancias may list the same lactation more than once, because both
                            // loops add the animals' full series.
                            Indicadores.ActualizarLactanciasParto(lactancias);
                            Indicadores.AbrirUltimaLactanciaAnimal(animalesAfectados);

                            // Counts calvings of the batch still left after the deletions; this
                            // list also decides whether the warning below is shown.
                            partos = model.Partos.Where(x => x.CargaId == idCarga).ToList();

                            // The batch is touched only when none of its calvings remain. It is
                            // then deleted if CargaVacia, asked on this context so it sees the
                            // deletions above, reports it empty, and otherwise made visible again
                            // with Visible = 1.
                            if (partos.Count == 0)
                            {
                                if (Validaciones.CargaVacia(idCarga, model))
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
                                        carga.Visible = 1;
                                        model.Entry(carga).State = System.Data.Entity.EntityState.Modified;
                                    }

                                }
                                model.SaveChanges();
                            }

                            // Update indicadores de animal.
                            Indicadores.ActualizarIndicadoresAnimal(animalesAfectados);

                            // Closes the wait form before any message box, so the message box is
                            // not hidden behind it.
                            SplashScreenManager.CloseForm();
                            Cursor.Current = Cursors.Default;

                            // Comprobar si quedaron partos sin borrar
                            if (partos.Count > 0)
                            {
                                // Reached when some calvings stayed because an animal still
                                // references them.
                                XtraMessageBox.SmartTextWrap = true;
                                var Resultado = XtraMessageBox.Show("Hay Partos de la carga que no pudieron ser borrados por tener crías con eventos.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, DefaultBoolean.True);
                            }
                            // The commit runs only after the user closes the message box, so the
                            // transaction stays open while it is displayed.
                            dbContextTransacction.Commit();
                            Trace.TraceInformation("Borrado Ok");
                        }
                        catch (Exception ex)
                        {
                            // Rolls back all updates and deletions of this run and returns false
                            // without rethrowing.
                            dbContextTransacction.Rollback();


                            Trace.TraceError("Error en GuardarCargaParto: " + ex.Message);
                            Cursor.Current = Cursors.Default;
                            return false;

                        }
                    }
                }
                // res is never changed, so this path always returns true.
                return res;
            }
            catch (Exception ex)
            {
                // Catches exceptions raised outside the transaction, such as from the opening
                // trace line or from creating the context or transaction.
                Trace.TraceError("Error en GuardarCargaParto: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Pressing Return in teRP runs BuscarAnimal; all other keys are left to default handling.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
            }
        }

    }


}
