/*
 * Deletes the service events of the load identified by the form's idCarga field, then recomputes
 * that load's Visible flag, all inside one database transaction. Services linked to an abortion,
 * birth or palpation record are kept. Success is reported as true only after commit, and any
 * exception is logged and turned into false. VMUnico_Servicio is a flat row that pairs nullable
 * ids with their display texts.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Migrations;
using CriarUpdater;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosServicios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Each nullable id (responsable, medicamento, accion, rechazo, toro, atributo, tipo) sits
        /// next to a string with its display text.
        /// </summary>
        public class VMUnico_Servicio
        {

            public int? AnimalId { get; set; }

            public int? EstablecimientoId { get; set; }


            public int? LactanciaId { get; set; }

            public string RP { get; set; }

            public DateTime Fecha { get; set; }

            public DateTime FechaActualizacion { get; set; }

            public string Obs { get; set; }

            public int Estado { get; set; }

            public int? ResponsableId { get; set; }

            public string Responsable { get; set; }

            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }

            public int? AccionId { get; set; }
            public string Accion { get; set; }

            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }

            public int? ToroId { get; set; }
            public string Toro { get; set; }

            public int? AtributoId { get; set; }
            public string Atributo { get; set; }

            public int? TipoId { get; set; }
            public string Tipo { get; set; }

        }

        /// <summary>
        /// Returns true only after the transaction commits. Every exception is caught, logged
        /// through Trace and reported as false, never rethrown.
        /// </summary>
        private async Task<bool> EliminarCargaServicio()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var model = new Model())
                using (var dbContextTransaction = model.Database.BeginTransaction())
                {
                    try
                    {
                        Trace.TraceInformation(String.Format("Iniciando EliminarCargaServicio... {0} Usuario: {1} Establecimiento {2}", DateTime.Now, RepositorioParametros.UsuarioActual.Login, RepositorioParametros.EstablecimientoActual.Nombre));
                        // The Any subqueries run in the database and exclude each service still
                        // referenced by an Aborto, Parto or Tacto, so those services and their
                        // history survive the delete.
                        List<EventoServicio> ser = await model.Servicios.Include(x => x.Toro).Where(s => s.CargaId == idCarga
                                                                                                        && !model.Abortos.Any(a => a.ServicioId == s.ServicioId)
                                                                                                        && !model.Partos.Any(p => p.ServicioId == s.ServicioId) 
                                                                                                        && !model.Tactos.Any(t => t.ServicioId == s.ServicioId)
                                                                                                    ).ToListAsync();

                        Trace.TraceInformation($"Se encontraron {ser.Count} servicios a borrar.");
                        model.Servicios.RemoveRange(ser);

                        // Saving before the Servicios.Any check below is required: that check
                        // queries the database within this transaction, and unsaved removals would
                        // still be counted.
                        await model.SaveChangesAsync();
                      
                        // A missing load yields null; the visibility update is then skipped and
                        // only the deletions are committed.
                        Carga carga = await model.Cargas.FindAsync(idCarga);
                        if (carga != null)
                        {
                            // Stays visible (1) while any service of this load remains; otherwise
                            // it is hidden (0) only when Validaciones.CargaVacia, asked on this
                            // context, returns true.
                            carga.Visible = model.Servicios.Any(x => x.CargaId == idCarga) ? 1 : Validaciones.CargaVacia(idCarga, model) ? 0 : 1;  
                            // Explicitly marks the row as modified so the Visible value is written
                            // by the next save.
                            model.Entry(carga).State = System.Data.Entity.EntityState.Modified;
                            await model.SaveChangesAsync();
                        }

                        // Commits both saves together, so the deletions and the visibility change
                        // persist as one unit.
                        dbContextTransaction.Commit();
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        Cursor.Current = Cursors.Default;
                        Trace.TraceInformation("Borrado Ok");
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Undoes the deletions already saved earlier in this transaction, leaving
                        // the load as it was.
                        dbContextTransaction.Rollback();
                        Trace.TraceError("Error en EliminarCargaServicio: " + ex.Message);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for failures outside the inner block, such as creating the context or
                // beginning the transaction; no rollback is needed here.
                Trace.TraceError("Error en EliminarCargaServicio: " + ex.Message);
                return false;
            }

        }
    }
}
