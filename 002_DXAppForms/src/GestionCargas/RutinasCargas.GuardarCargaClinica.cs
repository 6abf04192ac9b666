/*
 * Finds the service events that could explain a birth, and saves a batch of clinical records in
 * one database transaction. CargarServiciosDisponibles_Parto fills the class-level
 * serviciosDisponibles list for one animal. GuardarCarga_ClinicaAsync first resolves or creates a
 * Carga header and keeps only the pending rows. For each row it builds a clinical event plus
 * optional action, rejection, weighing, lot change and new responsible entities. It saves those
 * linked entities first, copies their generated ids onto the clinical events, then saves the
 * events and commits. On success it marks the rows as inserted and reloads the cached responsible
 * list; on failure it rolls back and returns false.
 */
using CDatos;
using CDatos.DataModel;
using Negocio;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Replaces serviciosDisponibles with the animal's services dated from maxDGParto days
        /// before deFecha up to the start of the previous day, newest first. For example, deFecha
        /// 10 March at 14:00 with maxDGParto 300 gives a range from midnight 300 days earlier to
        /// midnight of 9 March.
        /// </summary>
        public static void CargarServiciosDisponibles_Parto(DateTime deFecha, Animal bovino)
        {
            // Every exception is swallowed, so a failed query leaves serviciosDisponibles as the
            // empty list created below.
            try
            {
                // When bovino is null the method returns without touching serviciosDisponibles, so
                // an earlier result stays in place.
                if (bovino != null)
                {
                    serviciosDisponibles = new System.Collections.Generic.List<EventoServicio>();

                    // Dropping the time part makes both bounds fall at midnight, whatever the time
                    // in deFecha.
                    DateTime feDesde = deFecha.Date;

                    // Parámetro: máximo de días de gestación
                    DateTime sfechaServicioMenor = feDesde.AddDays(-maxDGParto);
                    // The upper bound is the day before the birth date, so a service recorded on
                    // the birth date itself is never a candidate.
                    DateTime sfechaServicioMayor = feDesde.AddDays(-1);

                    using (var db = ConexionActual.CrearDbContext())
                    {
                        // Include loads each service's bull together with it, so the bull can
                        // still be read after the context is disposed at the end of the using
                        // block.
                        serviciosDisponibles = db.Servicios
                            .Include(o => o.Toro)
                            .Where(x => x.AnimalId == bovino.AnimalId &&
                                        x.Fecha >= sfechaServicioMenor &&
                                        x.Fecha <= sfechaServicioMayor)
                            .OrderByDescending(x => x.Fecha) // Ordenamos descendentemente
                            .ToList();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns true only after the transaction commits, and false on any failure, with the
        /// failure written to the trace log.
        /// </summary>
        public static async Task<bool> GuardarCarga_ClinicaAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId,
            int ResponsableId, string OBS , BindingList<VM_CargasClinica> listaEntidades_Clinica)
        {
            try
            {
                // An unknown EstablecimientoId makes FirstOrDefault return null, and reading
                // Nombre then throws; the outer catch turns that into false before any database
                // work.
                string estNombre = RepositorioParametros.Establecimientos

                   .FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId).Nombre;

                // The id passed in is overwritten by what BuscarCarga returns; a result of zero or
                // less leads to a new Carga below.
                idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);

                Cursor.Current = Cursors.WaitCursor;

                System.Diagnostics.Trace.TraceInformation("Iniciando GuardarCargaClinica..." + DateTime.Now.ToString()
                    + " Usuario: " + RepositorioParametros.UsuarioActual.Login
                    + " Establecimiento " + estNombre);

                using (var db = ConexionActual.CrearDbContext())
                {
                    // One transaction spans both SaveChangesAsync calls, so the linked entities
                    // and the clinical events are committed together or rolled back together.
                    using (var transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            bool isNewCarga = idCarga <= 0;
                            CDatos.DataModel.Carga carga = isNewCarga
                                ? CrearCarga(db, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS)
                                : ObtenerCargaExistente(db, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);

                            // Without a header nothing can be attached, so the transaction is
                            // undone and the method returns false at once.
                            if (carga == null)
                            {
                                transaction.Rollback();
                                System.Diagnostics.Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Only rows with Estado 0 whose CodigoValidacion is not 1 are saved;
                            // setting Estado to 1 after the commit keeps these rows out of any
                            // later call.
                            var clinicasACargar = listaEntidades_Clinica.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();

                            var nuevosClinicas = new System.Collections.Generic.List<CDatos.DataModel.EventoEvSanitario>();
                            var nuevosEventosAcciones = new System.Collections.Generic.List<EventoAccionASeguir>();
                            var nuevosEventosRechazos = new System.Collections.Generic.List<EventoAccionRechazo>();
                            var nuevosEventosLoteos = new System.Collections.Generic.List<EventoCambioLote>();
                            var nuevosEventosPesadas = new System.Collections.Generic.List<EventoPesada>();
                            var nuevosResponsables = new System.Collections.Generic.List<Responsable>();

                            var tasks = new System.Collections.Generic.List<Task>();

                            foreach (var entidad in clinicasACargar)
                            {
                                var clinica = CrearClinica(db, entidad, carga);
                                // AccionId is nullable, so the lifted comparison is false for null
                                // and .Value below is reached only when a value exists; the same
                                // holds for the other optional links.
                                if (entidad.AccionId > 0)
                                {
                                    // A row without AnimalId throws here, and the inner catch
                                    // rolls back the whole batch.
                                    var accion = CrearEventoAccionAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.AccionId.Value,
                                         "Asociado a Clínica " + entidad.Fecha.ToString(), carga);
                                    clinica.AccionASeguir = accion;
                                    nuevosEventosAcciones.Add(accion);
                                }
                                if (entidad.RechazoId > 0)
                                {
                                    var rechazo = CrearEventoRechazoAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.RechazoId.Value,
                                         "Asociado a Clínica " + entidad.Fecha.ToString(), carga);
                                    clinica.AccionRechazo = rechazo;
                                    nuevosEventosRechazos.Add(rechazo);
                                }
                                if (entidad.Peso > 0)
                                {
                                    var pesada = CrearEventoPesadaAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.Peso.Value,
                                         "Asociado a Clínica " + entidad.Fecha.ToString(),0, carga);
                                    clinica.Pesada = pesada;
                                    nuevosEventosPesadas.Add(pesada);
                                }
                                if (entidad.LoteDestinoId > 0)
                                {
                                    var cambioLote = CrearEventoCambioLoteAsociado(entidad.AnimalId.Value, entidad.Fecha, 
                                        entidad.LoteDestinoId.Value,"Asociado a Clínica " + entidad.Fecha.ToString(), carga);
                                    clinica.CambioLote = cambioLote;
                                    nuevosEventosLoteos.Add(cambioLote);
                                }
                                // A new Responsable is created only when a name was typed and no
                                // existing id was chosen.
                                if (!string.IsNullOrEmpty(entidad.Responsable) && !entidad.ResponsableId.HasValue)
                                {
                                    // Names are deduplicated within the batch, ignoring case. When
                                    // a name repeats, this row gets no navigation here and is
                                    // linked by id after the first save.
                                    var estaEnLaLista = nuevosResponsables.FirstOrDefault(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                    if (estaEnLaLista == null)
                                    {
                                        Responsable responsable = CrearResponsable(entidad.Responsable);
                                        clinica.Responsable = responsable;
                                        nuevosResponsables.Add(responsable);
                                    }
                                }
                                nuevosClinicas.Add(clinica);
                            }

                            System.Diagnostics.Trace.TraceInformation("Guardando entidades dependientes...");

                            // The linked entities are added before the clinical events so that the
                            // first save generates their keys.
                            db.AccionesASeguir.AddRange(nuevosEventosAcciones);
                            db.AccionesRechazos.AddRange(nuevosEventosRechazos);
                            db.Pesadas.AddRange(nuevosEventosPesadas);
                            db.CambiosLote.AddRange(nuevosEventosLoteos);
                            db.Responsables.AddRange(nuevosResponsables);

                            // The list holds one pending save at a time; on the second WhenAll the
                            // first task has already finished, so only the new save is waited on.
                            tasks.Add(db.SaveChangesAsync());
                            await Task.WhenAll(tasks);

                            System.Diagnostics.Trace.TraceInformation("Asignando IDs...");

                            // Second pass: each clinical event is matched back to its row and its
                            // linked entities by AnimalId and Fecha, and their generated ids are
                            // copied onto it. Two rows for the same animal and date both resolve
                            // to the first match.
                            foreach (var evs in nuevosClinicas)
                            {
                                var entidad = clinicasACargar.FirstOrDefault(x => x.AnimalId == evs.AnimalId && x.Fecha == evs.Fecha);
                                if (entidad != null)
                                {
                                    if (entidad.AccionId > 0)
                                    {
                                        var accion = nuevosEventosAcciones.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evs.Fecha);
                                        if (accion != null)
                                        {
                                            evs.AccionASeguirId = accion.AccionASeguirId;
                                        }
                                    }
                                    if (entidad.RechazoId > 0)
                                    {
                                        var rechazo = nuevosEventosRechazos.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evs.Fecha);
                                        if (rechazo != null)
                                        {
                                            evs.AccionRechazoId = rechazo.AccionRechazoId;
                                        }
                                    }
                                    if (entidad.Peso > 0)
                                    {
                                        var pesada = nuevosEventosPesadas.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evs.Fecha);
                                        if (pesada != null)
                                        {
                                            evs.PesadaId = pesada.PesadaId;
                                        }
                                    }
                                    if (entidad.LoteDestinoId > 0)
                                    {
                                        var loteo = nuevosEventosLoteos.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evs.Fecha);
                                        if (loteo != null)
                                        {
                                            evs.CambioLoteId = loteo.CambioLoteId;
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(entidad.Responsable) && !entidad.ResponsableId.HasValue)
                                    {
                                        // This lookup also links rows whose repeated name received
                                        // no navigation in the first loop.
                                        var responsable = nuevosResponsables.Find(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                        if (responsable != null)
                                        {
                                            evs.ResponsableId = responsable.ResponsableId;
                                        }
                                    }
                                }
                            }

                            // Clinical events are added only after their foreign keys are set, so
                            // the second save stores them with those links.
                            db.EvSanitarios.AddRange(nuevosClinicas);
                            tasks.Add(db.SaveChangesAsync());
                            await Task.WhenAll(tasks);

                            // The commit happens only after both saves have completed.
                            transaction.Commit();

                            // Marking the rows lets the bound grid show them as inserted, and
                            // their Estado of 1 excludes them from a later save.
                            foreach (var entidad in clinicasACargar)
                            {
                                entidad.ErrorValidacion = "Insertado";
                                entidad.Validacion = "Insertado";
                                entidad.Estado = 1;
                            }
                            System.Diagnostics.Trace.TraceInformation("GuardarCargaCastracion completado con éxito.");

                            // Reloads the cache from the same context, so responsibles created in
                            // this batch become available for later rows.
                            RepositorioParametros.Responsables = db.Responsables.ToList();

                            Cursor.Current = Cursors.Default;

                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Any failure in either save or in building entities undoes everything
                            // written in this transaction and restores the normal cursor.
                            transaction.Rollback();
                            Cursor.Current = Cursors.Default;

                            // Walks the InnerException chain and logs each inner message in turn,
                            // since an Entity Framework update failure usually carries the
                            // database error in its inner levels.
                            Exception innerEx = ex.InnerException;
                            while (innerEx != null)
                            {
                                System.Diagnostics.Trace.TraceError("Error en GuardarCargaClinica: " + innerEx.Message);
                                innerEx = innerEx.InnerException;
                            }
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Covers failures before or outside the transaction, such as the establishment
                // lookup, BuscarCarga or opening the context.
                System.Diagnostics.Trace.TraceError("Error en GuardarCargaClinica: " + e.Message);
                return false;
            }
        }
    }
}
