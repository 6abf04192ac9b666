/*
 * Undoes a tacto batch. Inside one database transaction it deletes the batch's tacto events, its
 * abortions and weighings, the services nothing else still references, and those lot changes that
 * are still each animal's latest. After the commit, the batch row itself is either deleted or set
 * to Visible = 1, depending on Validaciones.CargaVacia. The animals whose tactos were removed are
 * then passed once each to Indicadores.ActualizarEstadoReproductivoBovino. Failures are logged
 * with Trace and reported as false rather than thrown, and a nested row type holds one tacto's
 * fields with ids paired to display text.
 */
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using CDatos;
using CDatos.DataModel;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosTactos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Flat row for a single tacto: each nullable id sits next to a string of the same stem,
        /// and the class has no behaviour of its own.
        /// </summary>
        public class VMUnico_Tacto
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime? FechaServicio { get; set; }
            public DateTime? FechaSProbableParto { get; set; }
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
            public int? DiagnosticoId { get; set; }
            public string Diagnostico { get; set; }
            public int? DG { get; set; }
            public double? CC { get; set; }
            public int Resultado { get; set; }
            public double? Peso { get; set; }
            public string ScoreUbre { get; set; }
            public string ScorePeson { get; set; }
            public string Diente { get; set; }
        }

        /// <summary>
        /// Returns true once deletion and the animal update finish. Returns false when no batch has
        /// idCarga or when any step throws, so callers never see the exception.
        /// </summary>
        public async Task<bool> EliminarCargaTacto()
        {
            try
            {
                double progreso = 0;
                // Reset to the default cursor on success and in the inner catch.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                using (var model = new Model())
                using (var transaccion = model.Database.BeginTransaction())
                {
                    try
                    {
                        var animalesEliminados = new List<Animal>();
                        var eventosTactos = new List<EventoTacto>();

                        Trace.TraceInformation("Iniciando EliminarCargaTacto..." + DateTime.Now + " Usuario: " +
                                               RepositorioParametros.UsuarioActual.Login + " Establecimiento" +
                                               RepositorioParametros.EstablecimientoActual.Nombre);

                        // Obtener la carga
                        var carga = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                        // With no batch row the method leaves before any removal, so nothing is
                        // deleted.
                        if (carga == null)
                        {
                            Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                            return false;
                        }

                        // Eliminar los eventos de tacto asociados con la carga
                        eventosTactos = await model.Tactos.Include(x => x.Animal).Where(t => t.CargaId == idCarga).ToListAsync();

                        Trace.TraceInformation(string.Format("Eliminando carga con ID: {0}", idCarga));
                        Trace.TraceInformation(string.Format("Se encontraron {0} tactos a borrar.", eventosTactos.Count));

                        foreach (var tacto in eventosTactos)
                        {
                            // An animal with several tactos in this batch is added once per tacto;
                            // the duplicates are removed before the update at the end.
                            animalesEliminados.Add(tacto.Animal);
                        }

                        model.Tactos.RemoveRange(eventosTactos);
                        // Saving here, before the service query, means this batch's tactos no
                        // longer count as references. A service used only by them becomes
                        // deletable, while one also used by another batch's tacto is kept.
                        await model.SaveChangesAsync();

                        // Eliminar los servicios de la carga que no estén referenciados por otros eventos
                        Trace.TraceInformation("Eliminando acciones realacionadas");
                        // The query runs before this batch's abortions are removed. Abortions
                        // from this batch are therefore ignored, and only a service referenced
                        // by an abortion of another batch is kept.
                        var servicios = model.Servicios
                            .Where(s => s.CargaId == idCarga
                                && !model.Abortos.Any(a => a.ServicioId == s.ServicioId && a.CargaId != idCarga)
                                && !model.Partos.Any(p => p.ServicioId == s.ServicioId)
                                && !model.Tactos.Any(t => t.ServicioId == s.ServicioId))
                            .ToList();

                        //Eliminamos los cambios de lote de esta carga
                        var cambiosLote = new List<EventoCambioLote>();

                        // Each lot change of the batch is removed only if it is still the animal's
                        // most recent one by Fecha. Example: an animal moved to lot A by this
                        // batch on day 5 and to lot B by another batch on day 9 keeps its day-5
                        // change, because the day-9 change is its latest.
                        var cambiosLoteCarga = model.CambiosLote.Where(x => x.CargaId == idCarga).ToList();

                        foreach(var loteo in cambiosLoteCarga)
                        {
                            // One query per lot change of the batch, ordered over all of that
                            // animal's lot changes, not just this batch's.
                            EventoCambioLote cambioLote = model.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();

                            if (cambioLote != null)
                            {
                                if(cambioLote.CambioLoteId == loteo.CambioLoteId)
                                    cambiosLote.Add(loteo);
                            }
                        }

                        //Eliminamos los eventos de aborto, servicio, cambio de lote y pesada asociados a esta carga
                        model.Abortos.RemoveRange(model.Abortos.Where(a => a.CargaId == idCarga));
                        model.Servicios.RemoveRange(servicios);
                        model.CambiosLote.RemoveRange(cambiosLote);
                        model.Pesadas.RemoveRange(model.Pesadas.Where(s => s.CargaId == idCarga));
                        // Writes the abortion, service, lot-change and weighing removals inside
                        // the same transaction as the tacto removal.
                        await model.SaveChangesAsync();

                        // From here everything removed since BeginTransaction is permanent
                        // together; a failure before this line is undone by the Rollback in the
                        // catch.
                        transaccion.Commit();
                        SplashScreenManager.CloseForm();

                        //Eliminamos la carga o lo actualizamos según los eventos que uqeden asociados a esta carga
                        if (Validaciones.CargaVacia(idCarga) )
                        {
                            Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                            // Removing or updating the batch row happens after Commit, so the
                            // SaveChanges below writes it on its own, outside the transaction.
                            var cargaBorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                            if (cargaBorrar != null)
                            {
                                model.Cargas.Remove(cargaBorrar);
                            }
                        }
                        else
                        {
                            Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                            var cargaEditar =   model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                            if (cargaEditar != null)
                            {
                                cargaEditar.Visible = 1;
                                // Marking the entry Modified makes the save write the row even
                                // when Visible already held 1.
                                model.Entry(cargaEditar).State   = EntityState.Modified;
                            }

                        }

                        // Synchronous save of the batch deletion or update chosen above.
                        model.SaveChanges();
                        
                        // Shows WFProceso as a wait form for the animal update and closes it right
                        // after.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales...");
                        // Distinct compares references, which works here because one context
                        // returns a single Animal instance per key. Three tactos of the same
                        // animal give three list entries before this line and one after; the list
                        // is then refilled in place.
                        var animalesDistintos = animalesEliminados.Distinct().ToList();
                        animalesEliminados.Clear();
                        animalesEliminados.AddRange(animalesDistintos);
                        Indicadores.ActualizarEstadoReproductivoBovino(animalesEliminados);
                        SplashScreenManager.CloseForm();

                        Trace.TraceInformation("Borrado Ok");
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                        // Undoes every removal saved since BeginTransaction, then reports failure
                        // through the false return.
                        transaccion.Rollback();
                        Trace.TraceError("Error en EliminarCargaTacto: " + ex.Message);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures that happen outside the inner block, such as creating the
                // context or starting the transaction.
                Trace.TraceError("Error en EliminarCargaTacto: " + ex.Message);
                return false;
            }
        }
    }
}
