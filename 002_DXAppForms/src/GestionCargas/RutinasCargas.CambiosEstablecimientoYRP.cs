/*
 * Validates and saves spreadsheet-style load rows for two bovine events: a change of establishment
 * and a change of ear tag (RP/caravana). Each validator works on one row and its already-loaded
 * Animal. It writes the outcome back onto the row: code 0 "Ok", code 1 "Error" (stops and returns
 * false), or code 2 "Advertencia" (clears the offending field and goes on).
 * GuardarCarga_CambioRPAsync then stores, in one transaction, the tag-change rows that are not
 * errors and still pending. It marks them inserted (Estado 1) so later validation and save passes
 * skip them, and refreshes the cached responsibles so new names resolve next time.
 */
using CDatos;
using CDatos.DataModel;
using static DXApp.CPrimario;
using DXApp;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Returns false only on a blocking error; warnings leave the result true. Checks run in a
        /// fixed order: animal, destination lookup, destination history and tag collisions, dates,
        /// discard, then the optional responsible, action, rejection, weight and later tag changes.
        /// Each warning overwrites ErrorValidacion, so when several warnings apply the row shows
        /// only the last one. EstablecimientoId is not read here; destination checks use the row's
        /// EstablecimientoDestinoId instead.
        /// </summary>
        public static bool ValidaCarga_CambioEstablecimiento(VM_CargasCambioEstablecimiento entidad, Animal bovino, int EstablecimientoId)
        {
            bool ret = true;
            // Only pending, previously clean rows are validated; a row already inserted or already
            // marked with a code is returned as true without being touched. The row is reset to
            // "Ok" first so that any later check can downgrade it.
            if (entidad.Estado == 0 && entidad.CodigoValidacion == 0)
            {
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                ret = true;

                using (var context = ConexionActual.CrearDbContext())
                {
                    // A null animal is a hard error, and returning here lets every later step
                    // dereference bovino.
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        ret = false;
                        return ret;
                    }
                    entidad.AnimalId = bovino.AnimalId;
                    // The destination name is matched case-insensitively against the cached
                    // establishments, so "campo norte" finds "Campo Norte". An empty name leaves
                    // any EstablecimientoDestinoId the row already carries in place.
                    if ((!string.IsNullOrEmpty(entidad.EstablecimientoNuevo)) && (entidad.EstablecimientoNuevo != null))
                    {
                        Establecimiento establecimiento = RepositorioParametros.Establecimientos
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.EstablecimientoNuevo, StringComparison.OrdinalIgnoreCase));
                        if (establecimiento == null)
                        {
                            entidad.ErrorValidacion = "Establecimiento No Encontrado";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            ret = false;
                            return ret;
                        }

                        entidad.EstablecimientoDestinoId = establecimiento.EstablecimientoId;
                    }

                    // The history and tag checks below run only when a positive destination id is
                    // known, either from the name lookup or set on the row beforehand.
                    if ((entidad.EstablecimientoDestinoId.HasValue) && (entidad.EstablecimientoDestinoId > 0))
                    {
                        if (bovino.CambiosEstablecimiento.Count > 0)
                        {
                            // Compares calendar days only: an existing change at 09:00 and a new
                            // one at 17:00 on the same day collide.
                            EventoCambioEstablecimiento mismaFecha = bovino.CambiosEstablecimiento.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date);
                            if (mismaFecha != null)
                            {
                                entidad.ErrorValidacion = resxOwnE.GetString("ColisionFecha");
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                ret = false;
                                return ret;
                            }

                            // Uses the full DateTime, so a change later on another day, or later
                            // on the same day, blocks the row; the same-day case is already caught
                            // above.
                            EventoCambioEstablecimiento mayorFecha = bovino.CambiosEstablecimiento
                                .FirstOrDefault(x => x.Fecha > entidad.Fecha);
                            if (mayorFecha != null)
                            {
                                entidad.ErrorValidacion = "Existen Cambios de establecimiento posteriores";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                ret = false;
                                return ret;
                            }

                            // Takes the most recent change before this date. If it already moved
                            // the animal into the requested destination, a second move there is
                            // rejected.
                            EventoCambioEstablecimiento menorFecha = bovino.CambiosEstablecimiento.OrderByDescending(x => x.Fecha)
                                .FirstOrDefault(x => x.Fecha < entidad.Fecha);
                            if (menorFecha != null)
                            {
                                if ((menorFecha.EstablecimientoDestinoId == entidad.EstablecimientoDestinoId))
                                {
                                    entidad.ErrorValidacion = resxOwnE.GetString("AnimalEnEstablecimientoDestino");
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    ret = false;
                                    return ret;

                                }
                            }
                        }

                        // With a new tag, a clash in the destination only drops the new tag as a
                        // warning; the animal would then arrive with its current RP, so that tag
                        // is checked next and a clash there is a blocking error. If the new tag
                        // does not clash, the current RP is not checked.
                        if (entidad.RPNuevo != null)
                        {
                            if (NAnimal.ColisionCaravana(entidad.RPNuevo, bovino.AnimalId, (int)entidad.EstablecimientoDestinoId))
                            {
                                entidad.ErrorValidacion = "Advertencia-La Caravana Nueva, existe en el Establecimiento Destino";
                                entidad.CodigoValidacion = 2;
                                entidad.RPNuevo = null;
                                entidad.Validacion = "Advertencia";

                                if (NAnimal.ColisionCaravana(bovino.RP, bovino.AnimalId, (int)entidad.EstablecimientoDestinoId))
                                {
                                    entidad.ErrorValidacion = resxOwnE.GetString("ColisionCaravana");
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    ret = false;
                                    return ret;

                                }
                            }
                        }
                        else
                        {
                            // Without a new tag the animal keeps its current RP in the
                            // destination, so a clash with it is a blocking error.
                            if (NAnimal.ColisionCaravana(bovino.RP, bovino.AnimalId, (int)entidad.EstablecimientoDestinoId))
                            {
                                entidad.ErrorValidacion = resxOwnE.GetString("ColisionCaravana");
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                ret = false;
                                return ret;

                            }
                        }
                    }
                    // The message states the rule enforced through Validaciones: the event date
                    // may not lie in the future.
                    if (!Validaciones.ValidarFecha(entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        ret = false;
                        return ret;
                    }

                    // Rejects events dated before the animal's birth.
                    if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        ret = false;
                        return ret;
                    }
                    // For an animal in state 2 that has discard events, the first discard in
                    // collection order is the cutoff; any event dated after it is an error. With
                    // no discard events the check is skipped.
                    if ((bovino.EstadoAnimalId == 2)
                    && (bovino.Descartes.Count() > 0))
                    {
                        EventoDescarte eventoDescarte = bovino.Descartes.First();
                        if (eventoDescarte.Fecha < entidad.Fecha)
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            ret = false;
                            return ret;
                        }
                    }

                    // An unknown responsible name is only a warning with ResponsableId cleared;
                    // the message says it will be created on save.
                    if (!string.IsNullOrEmpty(entidad.Responsable))
                    {
                        Responsable responsable = RepositorioParametros.Responsables
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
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

                    // An empty value and "0" both mean no action. An unmatched description becomes
                    // a warning and AccionId stays null.
                    if ((!string.IsNullOrEmpty(entidad.Accion)) && (entidad.Accion != "0"))
                    {
                        Accion accion = RepositorioParametros.Acciones
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Accion, StringComparison.OrdinalIgnoreCase));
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

                    // Same rule as the action: empty or "0" means no rejection, and an unmatched
                    // description is a warning that leaves RechazoId null.
                    if ((!string.IsNullOrEmpty(entidad.Rechazo)) && (entidad.Rechazo != "0"))
                    {
                        Rechazo rechazo = RepositorioParametros.Rechazos
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Rechazo, StringComparison.OrdinalIgnoreCase));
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

                    // AccionId is nullable, so a null id compares as not greater than zero and
                    // skips this block. The first failing check clears the action, so the second
                    // check runs only when the first passes.
                    if ((entidad.AccionId > 0))
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("AccionASeguirPosterior");
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }

                    // Mirrors the action block for rejections: a same-date collision or a later
                    // rejection each clears RechazoId as a warning.
                    if (entidad.RechazoId > 0)
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("RechazoPosterior");
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }

                    // A null or zero weight skips this block. Minimum, maximum and same-date
                    // weighing checks run in that order, and the first failure nulls Peso, so the
                    // weighing is dropped while the establishment change itself still goes ahead.
                    if (entidad.Peso > 0)
                    {
                        if (!Validaciones.ValidarPesoMinimoEnPesada((double)entidad.Peso))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso El Valor del Peso Mínimo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.Peso = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            if (!Validaciones.ValidarPesoMaximoEnPesada((double)entidad.Peso))
                            {
                                entidad.ErrorValidacion = "Advertencia-Peso El Valor del Peso Máximo incorrecto";
                                entidad.CodigoValidacion = 2;
                                entidad.Peso = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else
                            {
                                if (bovino != null)
                                {
                                    if (!Validaciones.ValidaColisiondeFechaEnPesada(bovino, entidad.Fecha, -1))
                                    {
                                        entidad.ErrorValidacion = "Advertencia-Peso Ya existe una pesada en la fecha";
                                        entidad.CodigoValidacion = 2;
                                        entidad.Peso = null;
                                        entidad.Validacion = "Advertencia";
                                    }
                                }
                            }
                        }
                    }

                    // A later tag change on the animal does not block the move; it only discards
                    // RPNuevo so the tag is not rewritten out of order.
                    if (bovino.CambiosRP.Count > 0)
                    {
                        EventoCambioRP mayorFecha = bovino.CambiosRP.FirstOrDefault(x => x.Fecha > entidad.Fecha);
                        if (mayorFecha != null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Cambio Caravana Hay Cambios de caravana posteriores";
                            entidad.CodigoValidacion = 2;
                            entidad.RPNuevo = null;
                            entidad.Validacion = "Advertencia";

                        }
                    }

                }

            }
            // Every error path returns early, so reaching this line always yields true.
            return ret;
        }

        /// <summary>
        /// The id, date, type, establishment, responsible and observation describe the load header
        /// that is reused or created. Only rows with CodigoValidacion other than 1 and Estado 0 are
        /// written. Returns true after commit; on any failure the transaction is rolled back and
        /// false is returned, leaving the rows unmarked.
        /// </summary>
        public static async Task<bool> GuardarCarga_CambioRPAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasCambioRP> listaEntidades_CambioRP)
        {
            // The wait cursor is restored on success and in the inner catch.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (var context = ConexionActual.CrearDbContext())
                {
                    using (var transaction = context.Database.BeginTransaction())
                    {
                        try
                        {
                            // If EstablecimientoId matches no cached establishment, reading Nombre
                            // throws and the inner catch rolls everything back.
                            string estNombre = RepositorioParametros.Establecimientos.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId).Nombre;

                            // BuscarCarga may replace the passed id with one found from the date,
                            // type and establishment; a result of zero or less means a new load
                            // header is created.
                            idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);

                            Trace.TraceInformation("Iniciando GuardarCargaCaravana..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento " + estNombre);

                            bool isNewCarga = idCarga <= 0;

                            // Crear o actualizar la carga en el contexto principal
                            Carga carga = isNewCarga ?
                                CrearCarga(context, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS) :
                                ObtenerCargaExistente(context, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);

                            // Without a load header no events can be attached, so the transaction
                            // is abandoned before any row is processed.
                            if (carga == null)
                            {
                                transaction.Rollback();
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Lista de tareas de guardado
                            var tasks = new List<Task>();

                            // Filtrar y convertir a lista
                            var CambioRPACargar = listaEntidades_CambioRP
                                .Where(x => x.CodigoValidacion != 1 && x.Estado == 0)
                                .ToList();

                            var nuevosCambioRPs = new List<EventoCambioRP>();
                            var nuevosResponsables = new List<Responsable>();
                            var animalesCambioRP = new List<Animal>();

                            // Preparar nuevas entidades en memoria
                            foreach (var entidad in CambioRPACargar)
                            {
                                // Each event is built against the load and this context. Its
                                // animal is looked up to refresh indicators after commit. bovino
                                // is not declared in this method, so this assignment changes a
                                // value that lives beyond the loop.
                                EventoCambioRP CambioRP = CrearCambioRP(context, entidad, carga);
                                bovino = BuscarAnimalId((int)CambioRP.AnimalId);
                                animalesCambioRP.Add(bovino);

                                // Rows whose responsible name did not resolve during validation
                                // get a new Responsable. A name is created once per save, compared
                                // case-insensitively, so two rows with "Juan" and "JUAN" share one
                                // record. Only the first row is linked here; the loop after the
                                // first save links the rest by id.
                                if (!string.IsNullOrEmpty(entidad.Responsable) && !entidad.ResponsableId.HasValue)
                                {
                                    var responsableEnLista = nuevosResponsables.FirstOrDefault(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                    if (responsableEnLista == null)
                                    {
                                        Responsable responsable = CrearResponsable(entidad.Responsable);
                                        CambioRP.Responsable = responsable;
                                        nuevosResponsables.Add(responsable);
                                    }
                                }

                                nuevosCambioRPs.Add(CambioRP);
                            }

                            // Guardar primero las entidades principales (Carga y Responsables)
                            Trace.TraceInformation("Guardando entidades dependientes...");
                            // Responsibles are saved first so their generated ResponsableId values
                            // exist before the events that refer to them are added.
                            context.Responsables.AddRange(nuevosResponsables);
                            tasks.Add(context.SaveChangesAsync());

                            // Esperar a que todas las tareas se completen
                            await Task.WhenAll(tasks);

                            // Asignar IDs a las entidades dependientes
                            Trace.TraceInformation("Asignando IDs...");
                            // Matches each event back to its source row by animal and exact date.
                            // If two rows share both, the first one supplies the responsible name.
                            foreach (var evento in nuevosCambioRPs)
                            {
                                var entidad = CambioRPACargar.FirstOrDefault(x =>
                                    x.AnimalId == evento.AnimalId && x.Fecha == evento.Fecha);
                                if (entidad != null)
                                {
                                    if (entidad.Responsable != null && !entidad.ResponsableId.HasValue)
                                    {
                                        var responsable = nuevosResponsables.Find(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                        if (responsable != null)
                                        {
                                            evento.ResponsableId = responsable.ResponsableId;
                                        }
                                    }
                                }
                            }

                            // Guardar las entidades que dependen de las anteriores
                            context.CambiosRP.AddRange(nuevosCambioRPs);
                            // The tasks list still holds the first, already completed save, so
                            // this WhenAll in effect waits only for the second save.
                            tasks.Add(context.SaveChangesAsync());

                            // Esperar a que todas las tareas se completen
                            await Task.WhenAll(tasks);

                            // Commit happens only after both saves succeed; any exception before
                            // this point reaches the rollback in the inner catch.
                            transaction.Commit();

                            // Setting Estado to 1 keeps these rows out of later validation, which
                            // only handles Estado 0, and out of later saves, which filter on it
                            // too.
                            foreach (var entidad in CambioRPACargar)
                            {
                                entidad.ErrorValidacion = "Insertado";
                                entidad.Estado = 1;
                                entidad.Validacion = "Insertado";
                            }

                            // Eliminar duplicados de animalesCambioRP
                            var animalesUnicos = new HashSet<Animal>(animalesCambioRP);
                            animalesCambioRP.Clear();
                            animalesCambioRP.AddRange(animalesUnicos);

                            Indicadores.ActualizarMovimientosBovino(animalesCambioRP);
                            // Reloading the cache lets later validations find the responsibles
                            // created in this save by name, instead of warning that they are
                            // unknown.
                            RepositorioParametros.Responsables = context.Responsables.ToList();

                            Trace.TraceInformation("GuardarCargaCambioCaravana completado con éxito.");
                            MainForm.RecargarListaAnimales();
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            Cursor.Current = Cursors.Default;
                            // Logging walks the chain starting from the inner exception, so only
                            // inner messages are traced; an exception with no inner exception logs
                            // nothing here.
                            Exception exception = ex.InnerException;
                            while (exception != null)
                            {
                                Trace.TraceError($"Error en GuardarCambioCaravana: {exception.Message}");
                                exception = exception.InnerException;
                            }
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for failures outside the transaction block, such as creating the context
                // or beginning the transaction.
                Trace.TraceError($"Error en GuardarCargaCambioCaravana: {ex.Message}");
                return false;
            }
        }


        /// <summary>
        /// Same result convention as the establishment validator: code 1 returns false, code 2 is a
        /// warning and the result stays true. Here a missing or colliding new tag is a blocking
        /// error, not a warning.
        /// </summary>
        public static bool ValidaCarga_CambioRP(VM_CargasCambioRP entidad, Animal bovino, int EstablecimientoId)
        {
            bool ret = true;
            // Rows already inserted or already carrying a code are returned as true, unchanged.
            if (entidad.Estado == 0 && entidad.CodigoValidacion == 0)
            {
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                ret = true;

                using (var context = ConexionActual.CrearDbContext())
                {
                    // Returning on a null animal makes the bovino dereferences below safe.
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        ret = false;
                        return ret;
                    }
                    entidad.AnimalId = bovino.AnimalId;
                    if (!Validaciones.ValidarFecha(entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha de cambio de caravana no puede ser superior a hoy.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        ret = false;
                        return ret;
                    }

                    // Rejects a tag change dated before the animal's birth.
                    if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha de cambio de caravana no puede ser anterior al nacimieto.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        ret = false;
                        return ret;
                    }
                    // For an animal in state 2 with discard events, the first one in collection
                    // order is the cutoff; a change after it is rejected.
                    if ((bovino.EstadoAnimalId == 2)
                    && (bovino.Descartes.Count() > 0))
                    {
                        EventoDescarte eventoDescarte = bovino.Descartes.First();
                        if (eventoDescarte.Fecha < entidad.Fecha)
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            ret = false;
                            return ret;
                        }
                    }
                    // Tag changes must stay in date order: one on the same calendar day, or any
                    // one strictly later, blocks this row.
                    if (bovino.CambiosRP.Count() > 0)
                    {
                        EventoCambioRP mismaFecha = bovino.CambiosRP.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date);
                        if (mismaFecha != null)
                        {
                            entidad.ErrorValidacion = "Hay cambios de caravanas en la fecha indicada.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            ret = false;
                            return ret;
                        }
                        EventoCambioRP mayorFecha = bovino.CambiosRP.FirstOrDefault(x => x.Fecha > entidad.Fecha);
                        if (mayorFecha != null)
                        {
                            entidad.ErrorValidacion = "Hay cambios de caravanas posteriores.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            ret = false;
                            return ret;
                        }
                    }

                    // A tag change needs a new tag; null and empty are both rejected here, so the
                    // checks below always have a value.
                    if (string.IsNullOrEmpty(entidad.RPNuevo))
                    {
                        entidad.ErrorValidacion = "Debe ingresar nueva caravana";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        ret = false;
                        return ret;
                    }

                    if (entidad.RPNuevo != null && entidad.RPNuevo != "")
                    {
                        // Checks the new tag against the given establishment, passing -1 where the
                        // establishment validator passes the animal's id.
                        if (NAnimal.ColisionCaravana(entidad.RPNuevo, -1, EstablecimientoId))
                        {
                            entidad.ErrorValidacion = "Ya existe un animal con la caravana nueva en el establecimiento";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            ret = false;
                            return ret;
                        }
                    }
                    // An unknown responsible is a warning with ResponsableId null;
                    // GuardarCarga_CambioRPAsync creates it because the name is set and the id is
                    // missing.
                    if (!string.IsNullOrEmpty(entidad.Responsable))
                    {
                        Responsable responsable = RepositorioParametros.Responsables
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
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
                }
            }
            // Errors return early, so this is true for every row that reaches it, including rows
            // with a code 2 warning.
            return ret;
        }
    }
}
