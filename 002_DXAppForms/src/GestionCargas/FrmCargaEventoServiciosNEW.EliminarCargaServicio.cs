/*
 * Deletes the services of the form's current batch, idCarga, that no Abortos, Partos or Tactos row
 * still references, then refreshes that batch's Visible flag. Both steps share one context and one
 * transaction, so they commit together or roll back together. The outcome is returned as true or
 * false, and progress and errors go to Trace.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.Entity;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{

    public partial class FrmCargaEventoServiciosNEW : TabForm
    {

        /// <summary>
        /// Flat record that pairs each nullable id (responsible, drug, service, action, rejection,
        /// target lot, bull, type) with its display text, alongside the dates, notes, a state code
        /// and the DG and CC values.
        /// </summary>
        public class VMUnico
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaServicio { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? ServicioId { get; set; }
            public string Servicio { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? ToroId { get; set; }
            public string Toro { get; set; }
            public int? TipoId { get; set; }
            public string Tipo { get; set; }
            public int? DG { get; set; }
            public double? CC { get; set; }
        }
        /// <summary>
        /// Returns true only after the transaction commits. An exception inside the transaction is
        /// rolled back and logged. Failures while creating the context or opening the transaction
        /// are caught by the outer handler. In both cases the caller gets false instead of an
        /// exception.
        /// </summary>
        public async Task<bool> EliminarCargaServicio()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var model = ConexionActual.CrearDbContext())
                {

                    using (var scope = model.Database.BeginTransaction())
                    {
                        try
                        {
                            Trace.TraceInformation($"Iniciando EliminarCargaServicio... {DateTime.Now} Usuario: {RepositorioParametros.UsuarioActual.Login} Establecimiento {RepositorioParametros.EstablecimientoActual.Nombre}");

                            // The three Any checks are translated into the database query. A
                            // service linked to an Abortos, Partos or Tactos row is therefore not
                            // selected and survives, which is why the batch can still hold
                            // services after this deletion.
                            var lst = await model.Servicios.Include(x => x.Toro)
                                .Where(s => s.CargaId == idCarga && (model.Abortos.Any(a => a.ServicioId == s.ServicioId) == false && model.Partos.Any(p => p.ServicioId == s.ServicioId) == false && model.Tactos.Any(t => t.ServicioId == s.ServicioId) == false)).ToListAsync();

                            Trace.TraceInformation($"Se encontraron {lst.Count} servicios a borrar.");

                            model.Servicios.RemoveRange(lst);
                            // Saving here, before the batch update, lets the later Servicios.Any
                            // query against the database see that these rows are gone.
                            await model.SaveChangesAsync();

                            // If no batch row exists for idCarga, the Visible update is skipped
                            // and only the deletions are committed.
                            var carga = await model.Cargas.FindAsync(idCarga);
                            if (carga != null)
                            {
                                // Batch stays visible (1) while any service remains; with none
                                // left, it is hidden (0) only when Validaciones.CargaVacia, asked on
                                // this context, reports the batch empty, otherwise it stays 1.
                                carga.Visible = model.Servicios.Any(x => x.CargaId == idCarga) ? (int?)1 : Validaciones.CargaVacia(idCarga, model) ? (int?)0 : (int?)1;
                                // Marking the whole entity Modified makes SaveChanges send an
                                // UPDATE even when Visible ends up with the value it already had.
                                model.Entry(carga).State = EntityState.Modified;
                                await model.SaveChangesAsync();
                            }
                            scope.Commit();
                            SplashScreenManager.CloseForm();
                            Cursor.Current = Cursors.Default;
                            Trace.TraceInformation("Borrado Ok");
                            return true;
                        }
                        catch (Exception e)
                        {
                            // Rollback also undoes the deletions already saved at the first
                            // SaveChangesAsync, so a failure while updating the batch leaves every
                            // service in place.
                            scope.Rollback();
                            Trace.TraceError("Error en EliminarCargaServicio: " + e.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en EliminarCargaServicio: " + e.Message);
                return false;
            }
        }
    }
}
