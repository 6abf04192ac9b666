/*
 * Checks one udder-event row against its animal, and saves a batch of weighing rows inside one
 * database transaction. ValidaCarga_Ubre first runs blocking checks that stop at the first failure
 * with CodigoValidacion 1. It then runs non-blocking lookups that turn names into ids from the
 * cached lists in RepositorioParametros; a failed lookup sets code 2 and clears that id.
 * GuardarCarga_PesadaAsync resolves or creates the Carga and builds each EventoPesada with its
 * linked action, rejection, lot change and new responsible. It saves those linked rows first,
 * copies their generated keys onto the weighings, saves and commits, then marks the rows inserted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using CDatos;
using CDatos.DataModel;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Returns false only for a blocking error. Warnings still return true, so callers must
        /// read CodigoValidacion (0 ok, 1 error, 2 warning) to tell a clean row from a degraded
        /// one.
        /// </summary>
        public static bool ValidaCarga_Ubre(VM_CargasUbre entidad, Animal bovino)
        {
            bool result = true;
            var list = new List<VM_CargasUbre>();

            // Validation runs only for rows not yet inserted and not yet flagged. Any other row
            // returns true untouched, so earlier errors or warnings are kept. The row is reset to
            // "Ok" first so that later warnings can overwrite it.
            if (entidad.Estado == 0 && entidad.CodigoValidacion == 0)
            {
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                result = true;

                using (var model = ConexionActual.CrearDbContext())
                {
                    // A missing animal is a blocking error and ends validation here.
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    // AnimalId is copied before the sex check, so a row rejected below still
                    // carries the matched animal id.
                    entidad.AnimalId = bovino.AnimalId;
                    // The error text ties the value 2 to females. Any other Sexo value, including
                    // unknown ones, is rejected.
                    if (bovino.Sexo != 2)
                    {
                        entidad.ErrorValidacion = "Patología de Ubre se Aplica solo a Hembras. Sexo Incorrecto.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    // From here on, each blocking check sets code 1 and returns at once. Only one
                    // error message is ever reported, and the later checks never run for that row.
                    if (!Validaciones.ValidarFecha(entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        result = false;
                        return result;
                    }

                    // Rejects events dated before the animal's birth date, as judged by
                    // Validaciones.ValidarFechaNacimiento.
                    if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        result = false;
                        return result;
                    }

                    // Only animals in state 2 that have cull records are checked, and only against
                    // the first record in Descartes. The comparison is strict, so an event at
                    // exactly the cull timestamp is still accepted.
                    if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                    {
                        EventoDescarte descarte = bovino.Descartes.First();
                        if (descarte.Fecha < entidad.Fecha)
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            result = false;
                            return result;
                        }
                    }

                    // Existing udder events are matched by calendar day, so the time of day is
                    // ignored. For example, an event stored at 08:00 blocks a new row for 17:00 on
                    // the same date.
                    if (bovino.Ubres.Count() > 0)
                    {
                        EventoUbre eventoUbre = bovino.Ubres.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date);
                        if (eventoUbre != null)
                        {
                            entidad.ErrorValidacion = "Hay Ubre en la fecha indicada.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            result = false;
                            return result;
                        }
                    }

                    // Validaciones de Responsable, Medicamento, Acción, Rechazo, Diagnóstico...
                    if (!string.IsNullOrEmpty(entidad.Responsable))
                    {
                        // Lookups compare names case-insensitively and skip cached entries with
                        // empty names. On a miss the typed name stays in Responsable while
                        // ResponsableId becomes null, and the row is only downgraded to a warning.
                        var responsable = RepositorioParametros.Responsables.FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                        if (responsable == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Responsable No Encontrado, se dara de alta";
                            entidad.CodigoValidacion = 2;
                            entidad.ResponsableId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.ResponsableId = responsable.ResponsableId;
                        }
                    }

                    // Every soft lookup below writes ErrorValidacion. When several fail, all their
                    // ids are cleared but only the last message survives.
                    if (!string.IsNullOrEmpty(entidad.Medicamento))
                    {
                        var medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Medicamento, StringComparison.OrdinalIgnoreCase));
                        if (medicamento == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Medicamento No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.MedicamentoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.MedicamentoId = medicamento.MedicamentoId;
                        }
                    }

                    // An action text of "0" is treated the same as an empty one, so no lookup or
                    // warning happens.
                    if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0")
                    {
                        var accion = RepositorioParametros.Acciones.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Accion, StringComparison.OrdinalIgnoreCase));
                        if (accion == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Accion No Encontrada";
                            entidad.CodigoValidacion = 2;
                            entidad.AccionId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.AccionId = accion.AccionId;
                        }
                    }

                    // As with actions, a rejection text of "0" means no rejection.
                    if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0")
                    {
                        var rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Rechazo, StringComparison.OrdinalIgnoreCase));
                        if (rechazo == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Rechazo No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RechazoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RechazoId = rechazo.RechazoId;
                        }
                    }

                    // Diagnosis is the last name lookup. Its warning message replaces any earlier
                    // one on the row.
                    if (!string.IsNullOrEmpty(entidad.Diagnostico))
                    {
                        var diagnostico = RepositorioParametros.Diagnosticos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Diagnostico, StringComparison.OrdinalIgnoreCase));
                        if (diagnostico == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Diagnostico No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.DiagnosticoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.DiagnosticoId = diagnostico.DiagnosticoId;
                        }
                    }

                    // Validar Acciones y Rechazos
                    if (entidad.AccionId > 0)
                    {
                        // A lifted comparison on a null AccionId gives false, so rows whose action
                        // name did not resolve skip this block. When either date check fails, only
                        // the action is dropped and the row can still be saved without it.
                        if (bovino != null && !Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, entidad.Fecha, -1))
                        {
                            entidad.ErrorValidacion = $"Advertencia-Acción {resxOwnD.GetString("EventoEnFecha")}";
                            entidad.CodigoValidacion = 2;
                            entidad.AccionId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidaAccionesPosteriores(bovino, entidad.Fecha, -1))
                        {
                            entidad.ErrorValidacion = $"Advertencia-Acción {resxOwnD.GetString("AccionASeguirPosterior")}";
                            entidad.CodigoValidacion = 2;
                            entidad.AccionId = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }

                    // Same pattern as actions: a date collision or a later rejection drops the
                    // RechazoId but keeps the row.
                    if (entidad.RechazoId > 0)
                    {
                        if (bovino != null && !Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, entidad.Fecha, -1))
                        {
                            entidad.ErrorValidacion = $"Advertencia-Rechazo {resxOwnD.GetString("EventoEnFecha")}";
                            entidad.CodigoValidacion = 2;
                            entidad.RechazoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, entidad.Fecha, -1))
                        {
                            entidad.ErrorValidacion = $"Advertencia-Rechazo {resxOwnD.GetString("RechazoPosterior")}";
                            entidad.CodigoValidacion = 2;
                            entidad.RechazoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }

                    // Validar CC
                    if (entidad.CC != null && entidad.CC > 0)
                    {
                        // CC is checked only when it is present and positive, so null and 0 pass
                        // untouched. A value outside the configured minimum or maximum is cleared
                        // rather than rejected.
                        if (!Validaciones.ValidarValorMinimoCC((double)entidad.CC))
                        {
                            entidad.ErrorValidacion = $"Advertencia-CC {resxOwnD.GetString("ValidarMinimoCC")}";
                            entidad.CodigoValidacion = 2;
                            entidad.CC = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidarValorMaximoCC((double)entidad.CC))
                        {
                            entidad.ErrorValidacion = $"Advertencia-CC {resxOwnD.GetString("ValidarMaximoCC")}";
                            entidad.CodigoValidacion = 2;
                            entidad.CC = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }
                }
            }

            // Reaching here means no blocking error was found. result is still true even if
            // warnings were raised above.
            return result;
        }

        /// <summary>
        /// Returns true only after the commit succeeds. Rows already inserted or marked with code 1
        /// are left out, and any failure rolls back everything written in this call and returns
        /// false.
        /// </summary>
        public static async Task<bool> GuardarCarga_PesadaAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasPesada> listaEntidades_Pesada)
        {
            try
            {
                string estNombre = RepositorioParametros.Establecimientos.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId).Nombre;
                // BuscarCarga may replace the idCarga passed in. Any result of 0 or below makes
                // the method create a new Carga further down.
                idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);
                Trace.TraceInformation("Iniciando GuardarCargaPesada..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + estNombre);

                // A single context and transaction cover both SaveChanges calls, so the linked
                // events and the weighings commit or roll back together.
                using (var model = ConexionActual.CrearDbContext())
                using (DbContextTransaction transaction = model.Database.BeginTransaction())
                {
                    try
                    {
                        bool isNewCarga = idCarga <= 0;
                        Carga carga = isNewCarga
                            ? CrearCarga(model, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS)
                            : ObtenerCargaExistente(model, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);

                        // If no Carga can be obtained, nothing has been saved yet. The rows keep
                        // their state, so the call can be repeated.
                        if (carga == null)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                            return false;
                        }

                        // Rows with code 1 or already inserted (Estado 1) are skipped, so
                        // re-running on the same list does not insert them twice.
                        var pesadasACargar = listaEntidades_Pesada.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();

                        var nuevosPesadas = new List<EventoPesada>();
                        var nuevosEventosAcciones = new List<EventoAccionASeguir>();
                        var nuevosEventosRechazos = new List<EventoAccionRechazo>();
                        var nuevosEventosLoteos = new List<EventoCambioLote>();
                        var nuevosResponsables = new List<Responsable>();
                        var tasks = new List<Task>();

                        foreach (var entidad in pesadasACargar)
                        {
                            EventoPesada pesada = CrearPesada(model, entidad, carga);

                            if (entidad.AccionId > 0)
                            {
                                // The linked action is attached through the navigation property
                                // and also kept in a list. The list is used for the bulk AddRange
                                // and for the key lookup after the first save.
                                EventoAccionASeguir accion = CrearEventoAccionAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.AccionId.Value, "Asociado a Pesada " + entidad.Fecha.ToString(), carga);
                                pesada.AccionASeguir = accion;
                                nuevosEventosAcciones.Add(accion);
                            }

                            if (entidad.RechazoId > 0)
                            {
                                EventoAccionRechazo rechazo = CrearEventoRechazoAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.RechazoId.Value, "Asociado a Pesada " + entidad.Fecha.ToString(), carga);
                                pesada.AccionRechazo = rechazo;
                                nuevosEventosRechazos.Add(rechazo);
                            }

                            if (entidad.LoteDestinoId > 0)
                            {
                                EventoCambioLote cambioLote = CrearEventoCambioLoteAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.LoteDestinoId.Value, "Asociado a Pesada " + entidad.Fecha.ToString(), carga);
                                pesada.CambioLote = cambioLote;
                                nuevosEventosLoteos.Add(cambioLote);
                            }

                            // Only rows with a name but no resolved id create a Responsable. The
                            // same name, compared case-insensitively, is created once per batch.
                            // Later rows with that name get no navigation here and receive the id
                            // in the second pass instead.
                            if (!string.IsNullOrEmpty(entidad.Responsable) && entidad.ResponsableId == null)
                            {
                                var estaEnLaLista = nuevosResponsables.FirstOrDefault(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                if (estaEnLaLista == null)
                                {
                                    Responsable responsable = CrearResponsable(entidad.Responsable);
                                    pesada.Responsable = responsable;
                                    nuevosResponsables.Add(responsable);
                                }
                            }

                            nuevosPesadas.Add(pesada);
                        }

                        Trace.TraceInformation("Guardando entidades dependientes...");
                        // The dependent entities are saved first so the database generates their
                        // keys before the weighings are added. The tasks list holds a single save
                        // at this point, so WhenAll simply awaits it.
                        model.AccionesASeguir.AddRange(nuevosEventosAcciones);
                        model.AccionesRechazos.AddRange(nuevosEventosRechazos);
                        model.Responsables.AddRange(nuevosResponsables);
                        model.CambiosLote.AddRange(nuevosEventosLoteos);
                        tasks.Add(model.SaveChangesAsync());
                        await Task.WhenAll(tasks);

                        Trace.TraceInformation("Asignando IDs...");
                        // Each weighing is matched back to its source row by AnimalId and exact
                        // Fecha. When two rows share both values, the first match is used for
                        // each.
                        foreach (var pes in nuevosPesadas)
                        {
                            var entidad = pesadasACargar.FirstOrDefault(x => x.AnimalId == pes.AnimalId && x.Fecha == pes.Fecha);
                            if (entidad == null)
                                continue;

                            // The same AnimalId and Fecha pair locates the action saved for this
                            // weighing. Its generated key is then copied onto the weighing.
                            if (entidad.AccionId > 0)
                            {
                                var accion = nuevosEventosAcciones.FirstOrDefault(x => x.AnimalId == entidad.AnimalId && x.Fecha == pes.Fecha);
                                if (accion != null)
                                    pes.AccionASeguirId = accion.AccionASeguirId;
                            }

                            if (entidad.RechazoId > 0)
                            {
                                var rechazo = nuevosEventosRechazos.FirstOrDefault(x => x.AnimalId == entidad.AnimalId && x.Fecha == pes.Fecha);
                                if (rechazo != null)
                                    pes.AccionRechazoId = rechazo.AccionRechazoId;
                            }

                            if (entidad.LoteDestinoId > 0)
                            {
                                var loteo = nuevosEventosLoteos.FirstOrDefault(x => x.AnimalId == entidad.AnimalId && x.Fecha == pes.Fecha);
                                if (loteo != null)
                                    pes.CambioLoteId = loteo.CambioLoteId;
                            }

                            // This covers every row with the same new name, including those whose
                            // navigation was not set in the first loop.
                            if (entidad.Responsable != null && entidad.ResponsableId == null)
                            {
                                var responsable = nuevosResponsables.FirstOrDefault(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                if (responsable != null)
                                    pes.ResponsableId = responsable.ResponsableId;
                            }
                        }

                        // The weighings are added only after all foreign keys are copied. The
                        // second WhenAll awaits the new save, and the first task in the list has
                        // already completed.
                        model.Pesadas.AddRange(nuevosPesadas);
                        tasks.Add(model.SaveChangesAsync());
                        await Task.WhenAll(tasks);

                        Trace.TraceInformation("GuardarCargaPesada completado con éxito.");
                        // The rows are marked inserted only after the commit. If the commit
                        // throws, they stay in Estado 0 and the batch can be retried.
                        transaction.Commit();
                        foreach (var entidad in pesadasACargar)
                        {
                            entidad.ErrorValidacion = "Insertado";
                            entidad.Validacion = "Insertado";
                            entidad.Estado = 1;
                        }
                        // Reloads the cached responsibles, so names created in this batch resolve
                        // to ids in later validations.
                        RepositorioParametros.Responsables = model.Responsables.ToList();
                        Cursor.Current = Cursors.Default;
                        return true;
                    }
                    catch (Exception e)
                    {
                        // The rollback undoes both saves. Rows keep their previous state because
                        // they are only marked after the commit.
                        transaction.Rollback();
                        Cursor.Current = Cursors.Default;
                        // Logs each exception in the InnerException chain, starting one level
                        // below the caught exception.
                        for (Exception innerException = e.InnerException; innerException != null; innerException = innerException.InnerException)
                        {
                            Trace.TraceError("Error en GuardarCargaPesada: " + innerException.Message);
                        }
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // Catches failures that happen before or outside the transaction, such as the
                // establishment lookup, BuscarCarga or opening the transaction. The cursor is not
                // reset on this path.
                Trace.TraceError("Error en GuardarCargaPesada: " + e.Message);
                return false;
            }
        }
    }
}
