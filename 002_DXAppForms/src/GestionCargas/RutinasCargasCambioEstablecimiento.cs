/*
 * Validates one row of a lot-change batch load against its animal and the current establishment,
 * and saves a batch of establishment-change rows. Validation writes its verdict into the row: code
 * 1 with "Error" for hard failures, code 2 or 3 with "Advertencia" for warnings, and it resolves
 * typed names for responsible, action, rejection and lot to ids. Saving runs in one transaction
 * with two stages. First it creates the action, rejection, weighing, RP-change and new-responsible
 * records and saves them to get their keys. Then it copies those keys onto the
 * establishment-change events and saves those. After the commit it marks the rows as inserted,
 * updates the movement indicators, refreshes the cached responsibles list and reloads the animal
 * list.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    //Cambios de Establecimiento

    public static partial class RutinasCargas
    {
        /// <summary>
        /// Returns false only for hard errors (code 1). Warnings keep going and still end in true.
        /// Each warning overwrites ErrorValidacion and CodigoValidacion, so a row with several
        /// warnings shows only the last one found, in this order: responsible, action, rejection,
        /// lot, then the action and rejection date checks.
        /// </summary>
        public static bool ValidaCarga_CambioLote(VM_CargasCambioLote entidad, Animal bovino, int EstablecimientoId)
        {
            bool resultado = true;
            // A row that is already inserted (Estado != 0) or already carries a code is returned
            // as true without being checked again. To re-validate an edited row, the caller must
            // reset CodigoValidacion to 0.
            if (entidad.Estado == 0 && entidad.CodigoValidacion == 0)
            {
                // Starts from "Ok" so a row that passes every check shows that state, even if an
                // earlier run had left a message on it.
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                resultado = true;

                // The context is only used for the destination-lot lookup further down. The other
                // lookups read cached parameter lists or the animal's loaded collections.
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // No matching animal means nothing else can be checked, so the row fails at
                    // once.
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente"); //"Animal Inexistente";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    else
                    {
                        // The animal id is copied onto the row here so the row keeps a reference
                        // to the animal even when a later check rejects it.
                        entidad.AnimalId = bovino.AnimalId;

                        // A false result is reported with the future-date message.
                        if (!Validaciones.ValidarFecha(entidad.Fecha))
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }
                        // A false result is reported as an event dated before the animal's birth.
                        if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }
                        // Validar si existe Descarte
                        if (bovino.EstadoAnimalId == 2)
                        {
                            // Only animals with EstadoAnimalId 2 are checked against a discard.
                            // Only the first discard in the collection's order is compared.
                            if (bovino.Descartes.Count() > 0)
                            {
                                var Descarte = bovino.Descartes.FirstOrDefault();
                                // This is a strict comparison on full timestamps. An event at
                                // exactly the discard's date and time passes; anything later is
                                // rejected.
                                if (Descarte.Fecha < entidad.Fecha)
                                {
                                    //Error fecha posterior al descarte.
                                    entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    return false;
                                }
                            }
                        }

                        // The lot-history checks run only when a new lot was typed. Rows without
                        // one skip straight to the responsible lookup.
                        if (entidad.LoteNuevo != null && entidad.LoteNuevo != "")
                        {
                            // Valido si en la carga de Lote habia una colision de fecha
                            if (bovino.CambiosLote.Count() > 0)
                            {
                                //Valido que si existe la fecha
                                var Colisiona = bovino.CambiosLote.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date);
                                // Matches on calendar day, ignoring time. Any existing lot change
                                // on the same day blocks the row, whatever its hour.
                                if (Colisiona != null)
                                {
                                    entidad.ErrorValidacion = resxOwnL.GetString("ColisionFecha");
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    return false;
                                }

                                //Valido que la fecha no sea > a la fecha de carga
                                var FechaPosteriorLote = bovino.CambiosLote.FirstOrDefault(x => x.Fecha > entidad.Fecha);
                                // Any lot change recorded after the event date blocks the row. Lot
                                // changes must therefore be loaded in chronological order.
                                if (FechaPosteriorLote != null)
                                {
                                    entidad.ErrorValidacion = resxOwnL.GetString("LoteosPosteriores");
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    return false;
                                }

                                // No same-day or later change can exist at this point, so the
                                // latest earlier change gives the lot the animal is currently in.
                                var UltimoLote = bovino.CambiosLote.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha < entidad.Fecha);
                                if (UltimoLote != null)
                                {
                                    // A previous change with no destination lot is ignored rather
                                    // than treated as a match.
                                    if (UltimoLote.LoteDestino != null)
                                    {
                                        // Case-insensitive, and only against the lot description.
                                        // A new lot typed as a number, such as "5", is compared as
                                        // text here and not against the lot's number.
                                        if (UltimoLote.LoteDestino.Descripcion.ToLower() == entidad.LoteNuevo.ToLower())
                                        {

                                            // El bovino ya se encuentra en el lote destino.
                                            entidad.ErrorValidacion = "Animal en Lote de Destino";
                                            entidad.CodigoValidacion = 1;
                                            entidad.Validacion = "Error";
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                        // VALIDO que exista el RESPONSABLE
                        if (!string.IsNullOrEmpty(entidad.Responsable))
                        {
                            // Searches the cached responsibles list by name, ignoring case.
                            // Entries with an empty name are skipped so the comparison never runs
                            // on null.
                            var resp = RepositorioParametros.Responsables
                                    .FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));

                            if (resp == null)
                            {
                                // An unknown responsible is only a warning. ResponsableId stays
                                // null, which the message says leads to the responsible being
                                // created.
                                entidad.ErrorValidacion = "Advertencia-Responsable No Encontrado, se dara de alta";
                                entidad.CodigoValidacion = 2;
                                entidad.ResponsableId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else
                            {
                                entidad.ResponsableId = resp.ResponsableId;
                            }
                        }

                        // VALIDO que exista la ACCION
                        if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0")
                        {
                            // "0" counts as no action, the same as an empty value.
                            var Accion = RepositorioParametros.Acciones
                                .FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Accion, StringComparison.OrdinalIgnoreCase));

                            if (Accion == null)
                            {
                                // An unknown action is cleared and the row goes on without it,
                                // rather than failing.
                                entidad.ErrorValidacion = "Advertencia-Accion No Encontrada";
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else
                            {
                                entidad.AccionId = Accion.AccionId;
                            }
                        }

                        // VALIDO que exista el RECHAZO
                        if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0")
                        {
                            // As with actions, "0" or an empty value means no rejection. The match
                            // is by detail text, ignoring case.
                            var Rechazo = RepositorioParametros.Rechazos
                                .FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Rechazo, StringComparison.OrdinalIgnoreCase));

                            if (Rechazo == null)
                            {
                                // An unknown rejection is dropped with a warning. The row stays
                                // loadable.
                                entidad.ErrorValidacion = "Advertencia-Rechazo No Encontrado";
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else
                            {
                                entidad.RechazoId = Rechazo.RechazoId;
                            }
                        }

                        // VALIDO que exista el LOTE DESTINO
                        if (!string.IsNullOrEmpty(entidad.LoteNuevo) && entidad.LoteNuevo != "0")
                        {
                            // Verificar si la descripción del lote es un número y obtener el número
                            int numeroLote;
                            // The destination lot is looked up only within the given
                            // establishment. A lot with the same name or number in another
                            // establishment is never matched.
                            Lote lote = null;
                            // Text that parses as an integer is matched against the lot number:
                            // "7" finds lot number 7. Any other text, such as "Norte", is matched
                            // against the description. A lot whose description is all digits can
                            // therefore only be found by its number.
                            if (int.TryParse(entidad.LoteNuevo, out numeroLote))
                            {
                                // Buscar el lote por número en el establecimiento actual
                                lote = dbContext.Lotes
                              .FirstOrDefault(x => x.EstablecimientoId ==
                                          EstablecimientoId &&
                                          x.Numero == numeroLote);
                            }
                            else
                            {
                                // Realizar una búsqueda en los lotes por el campo Descripcion
                                lote = dbContext.Lotes
                                .FirstOrDefault(x => x.EstablecimientoId ==
                                        EstablecimientoId &&
                                        x.Descripcion.Equals(entidad.LoteNuevo, StringComparison.OrdinalIgnoreCase));
                            }

                            // Code 3 marks a missing lot separately from the code-2 warnings. A
                            // later action or rejection warning still overwrites it with 2.
                            if (lote == null)
                            {
                                entidad.ErrorValidacion = "Advertencia-Lote No Encontrado, se dará de Alta";
                                entidad.CodigoValidacion = 3;
                                // A null LoteDestinoId matches the message that the lot will be
                                // created. The lot id is left empty, not rejected.
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else
                            {
                                entidad.LoteDestinoId = lote.LoteId;
                            }
                        }

                        // Validar colisión de fecha entre Acciones
                        if (entidad.AccionId > 0)
                        {
                            if (bovino != null)
                            {
                                // Runs only when an action was resolved, because a null AccionId
                                // fails the > 0 test. An action event on the same date, or any
                                // later action event, removes the action with a warning instead of
                                // failing the row.
                                if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, entidad.Fecha, -1))
                                {
                                    entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("EventoEnFecha");
                                    entidad.CodigoValidacion = 2;
                                    entidad.AccionId = null;
                                    entidad.Validacion = "Advertencia";
                                }
                                else if (!Validaciones.ValidaAccionesPosteriores(bovino, entidad.Fecha, -1))
                                {
                                    // Checked only if there was no same-date collision, so at most
                                    // one of the two action warnings is written.
                                    entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("AccionASeguirPosterior");
                                    entidad.CodigoValidacion = 2;
                                    entidad.AccionId = null;
                                    entidad.Validacion = "Advertencia";
                                }
                            }
                        }

                        // Validar colisión de fecha entre Rechazos
                        if (entidad.RechazoId > 0)
                        {
                            if (bovino != null)
                            {
                                // Same pattern for rejections: a rejection event on the same date,
                                // or a later one, clears RechazoId and leaves a warning.
                                if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, entidad.Fecha, -1))
                                {
                                    entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("EventoEnFecha");
                                    entidad.CodigoValidacion = 2;
                                    entidad.RechazoId = null;
                                    entidad.Validacion = "Advertencia";
                                }
                                else if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, entidad.Fecha, -1))
                                {
                                    // Reached only when no same-date rejection exists. The
                                    // rejection is dropped and the row continues.
                                    entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("RechazoPosterior");
                                    entidad.CodigoValidacion = 2;
                                    entidad.RechazoId = null;
                                    entidad.Validacion = "Advertencia";
                                }
                            }
                        }
                    }
                }
            }

            // resultado is still true here. Every hard error has already returned false, so any
            // row that reaches this line counts as valid, warnings included.
            return resultado;  // TODOS
        }

        /// <summary>
        /// Returns true only after the transaction commits. Any failure ends in false, and the rows
        /// are left unmarked. idCarga is replaced by the result of BuscarCarga, so the value passed
        /// in is only a starting point for that lookup.
        /// </summary>
        public static async Task<bool> GuardarCarga_CambioEstablecimientoAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasCambioEstablecimiento> listaEntidades_CambioEstablecimiento)
        {
            // The wait cursor is reset before returning on success and in the inner catch.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Gets the establishment name for the trace line only. An EstablecimientoId
                // missing from the cache makes .Nombre throw, and the outer catch turns that into
                // false.
                string estNombre = RepositorioParametros.Establecimientos
                    .FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId).Nombre;

                // The returned id decides below whether a new load header is created or an
                // existing one is reused.
                idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);

                using (var model = ConexionActual.CrearDbContext())
                {
                    // Both save stages below run inside this one transaction, so the dependent
                    // records and the change events are committed together or not at all.
                    using (var dbContextTransaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            System.Diagnostics.Trace.TraceInformation(
                                $"Iniciando GuardarCargaCambioEstablecimiento..." + DateTime.Now.ToString() +
                                $" Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento " + estNombre);

                            // --- CARGA ---
                            // Si idCarga <= 0, siempre creamos una nueva carga
                            bool isNewCarga = idCarga <= 0;

                            // An id of 0 or below always creates a new load. Any positive id loads
                            // the existing one with the given date, type, establishment,
                            // responsible and notes.
                            Carga carga = isNewCarga
                                ? CrearCarga(model, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS)
                                : ObtenerCargaExistente(model, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);

                            if (carga == null)
                            {
                                // With no load header nothing can be attached, so the transaction
                                // is rolled back before any row is touched.
                                dbContextTransaction.Rollback();
                                System.Diagnostics.Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }
                            // Rows with a hard error (code 1) and rows already inserted (Estado !=
                            // 0) are left out. Rows with only warnings (codes 2 and 3) are saved.
                            var CambioEstablecimientoACargar = listaEntidades_CambioEstablecimiento
                                .Where(x => x.CodigoValidacion != 1 && x.Estado == 0)
                                .ToList();

                            // Both save stages add their SaveChangesAsync task to this one list.
                            var tasks = new List<Task>();

                            // Almacenar entidades creadas
                            var nuevosCambioEstablecimientos = new List<EventoCambioEstablecimiento>();
                            var nuevosEventosAcciones = new List<EventoAccionASeguir>();
                            var nuevosEventosRechazos = new List<EventoAccionRechazo>();
                            var nuevosEventosPesadas = new List<EventoPesada>();

                            // Lista para guardar los animales que han tenido movimiento de Establecimiento
                            var animalesCambioEstablecimiento = new List<Animal>();

                            // Lista para guardar los responsables
                            var nuevosResponsables = new List<Responsable>();

                            // Lista para guardar los cambios RP
                            var nuevosCambiosRP = new List<EventoCambioRP>();


                            // Procesar los Cambios Establecimiento PRIMERO
                            foreach (var entidad in CambioEstablecimientoACargar)
                            {
                                // Cambio de Establecimiento
                                EventoCambioEstablecimiento cambioEstablecimiento = CrearCambioEstablecimiento(model, entidad, carga);

                                // The animal is looked up again by the id on the new event, so it
                                // can be handed to the indicator update after the commit.
                                bovino = BuscarAnimalId((int)cambioEstablecimiento.AnimalId);

                                // Agregar el bovino a la lista de movimientos
                                animalesCambioEstablecimiento.Add(bovino);

                                // Procesar Acciones asociadas
                                if (entidad.AccionId != null && entidad.AccionId > 0)
                                {
                                    // The action event is attached to the change event through its
                                    // navigation property. Its key is also copied over in the id
                                    // pass after the first save.
                                    var accion = CrearEventoAccionAsociado(
                                        (int)entidad.AnimalId,
                                        entidad.Fecha,
                                        (int)entidad.AccionId,
                                        "Asociado a Cambio Establecimiento",
                                        carga
                                    );

                                    cambioEstablecimiento.AccionASeguir = accion;
                                    nuevosEventosAcciones.Add(accion);
                                }

                                // Procesar Rechazos asociados
                                if (entidad.RechazoId != null && entidad.RechazoId > 0)
                                {
                                    // Crear rechazo
                                    var rechazo = CrearEventoRechazoAsociado(
                                        (int)entidad.AnimalId,
                                        entidad.Fecha,
                                        (int)entidad.RechazoId,
                                        "Asociado a Cambio Establecimiento",
                                        carga
                                    );
                                    // Unlike the action and the weighing, the rejection is not
                                    // attached through a navigation property. The change event
                                    // gets its AccionRechazoId only in the id pass below.
                                    nuevosEventosRechazos.Add(rechazo);
                                }

                                // Procesar Pesada
                                if (entidad.Peso != null && entidad.Peso > 0)
                                {

                                    // Crear pesada
                                    var pesada = CrearEventoPesadaAsociado(
                                        (int)entidad.AnimalId,
                                        entidad.Fecha,
                                       (double)entidad.Peso,
                                         "Asociado a Cambio Establecimiento",
                                          0,
                                        carga
                                    );

                                    // Only rows with a positive weight get a weighing record. A
                                    // null or zero Peso creates none.
                                    cambioEstablecimiento.Pesada = pesada;
                                    nuevosEventosPesadas.Add(pesada);
                                }

                                //Cambio RP
                                if (entidad.RPNuevo != null && entidad.RPNuevo != "")
                                {
                                    // Crear cambio RP
                                    var cambioRP = CrearCambioRPAsociado(
                                        (int)entidad.AnimalId,
                                        entidad.RP,
                                        entidad.RPNuevo,
                                       entidad.Fecha,
                                      "Asociado a Cambio Establecimiento",
                                       0,
                                        carga
                                    );
                                    // The RP change is kept only in its own list and is not linked
                                    // to the change event. It is saved together with the other
                                    // dependent records.
                                    nuevosCambiosRP.Add(cambioRP);
                                }

                                // VALIDO que exista el RESPONSABLE
                                if (!string.IsNullOrEmpty(entidad.Responsable) &&
                                                !entidad.ResponsableId.HasValue)   // Solo si no existe, es decir, no es null
                                {
                                    // === Aseguro no repetir el mismo responsable múltiples veces ===
                                    var estaEnLaLista = nuevosResponsables
                                        .FirstOrDefault(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));

                                    // Prevents creating the same new responsible twice in one
                                    // batch. Only the first row with a given unknown name gets the
                                    // new Responsable attached here; later rows with that name are
                                    // linked by id after the first save.
                                    if (estaEnLaLista == null)
                                    {
                                        // Si no está en la lista, creo y lo añado
                                        var responsable = CrearResponsable(entidad.Responsable);
                                        cambioEstablecimiento.Responsable = responsable;
                                        nuevosResponsables.Add(responsable);
                                    }
                                }

                                // Preparar para insertar
                                nuevosCambioEstablecimientos.Add(cambioEstablecimiento);

                            }// FIN FOR EACH

                            // Guardar todas las entidades necesarias previamente
                            // El acoplamiento de IDs es crucial.Entity Framework no actualiza automáticamente las claves foráneas en los nuevos objetos que creas después de realizar un SaveChangesAsync(). Esto significa que todavia debo asegurarme de que las claves foráneas se establezcan correctamente en los objetos relacionados
                            System.Diagnostics.Trace.TraceInformation("Guardando entidades dependientes...");
                            // The dependent records are added to the context before the change
                            // events, so the first save generates their keys. The change events
                            // are added only after the id pass.
                            model.AccionesASeguir.AddRange(nuevosEventosAcciones);
                            model.AccionesRechazos.AddRange(nuevosEventosRechazos);
                            model.Pesadas.AddRange(nuevosEventosPesadas);
                            model.Responsables.AddRange(nuevosResponsables);
                            model.CambiosRP.AddRange(nuevosCambiosRP);

                            // First save: inserts the actions, rejections, weighings, responsibles
                            // and RP changes inside the open transaction.
                            tasks.Add(model.SaveChangesAsync());
                            await Task.WhenAll(tasks);

                            System.Diagnostics.Trace.TraceInformation("Asignando IDs...");

                            // Links the keys generated by the first save to each change event.
                            foreach (var evento in nuevosCambioEstablecimientos)
                            {
                                // The row is found by animal and exact date. If two rows share
                                // both, the first row's action, rejection, responsible and weight
                                // choices are used for every matching event.
                                var entidad = CambioEstablecimientoACargar.FirstOrDefault(x => x.AnimalId == evento.AnimalId && x.Fecha == evento.Fecha);
                                if (entidad != null)
                                {
                                    // Buscar entidades derivadas y simplificar con Find
                                    if (entidad.AccionId > 0)
                                    {
                                        // Takes the first new action for the same animal and date.
                                        var accion = nuevosEventosAcciones.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evento.Fecha);
                                        if (accion != null) { evento.AccionASeguirId = accion.AccionASeguirId; }
                                    }

                                    if (entidad.RechazoId > 0)
                                    {
                                        var rechazo = nuevosEventosRechazos.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evento.Fecha);
                                        if (rechazo != null) { evento.AccionRechazoId = rechazo.AccionRechazoId; }
                                    }

                                    if (entidad.Responsable != null && !entidad.ResponsableId.HasValue)
                                    {
                                        // Matched by name, ignoring case, so every row naming the
                                        // same new responsible gets the same generated
                                        // ResponsableId.
                                        var responsable = nuevosResponsables.Find(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                        if (responsable != null) { evento.ResponsableId = responsable.ResponsableId; }
                                    }

                                    if (entidad.Peso > 0)
                                    {
                                        // The weighing is matched on the row's date, which is the
                                        // date it was created with at the weighing step above.
                                        var pesada = nuevosEventosPesadas.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == entidad.Fecha);
                                        if (pesada != null) { evento.PesadaId = pesada.PesadaId; }
                                    }
                                }
                            }

                            // Añadir entidades al contexto
                            model.CambiosEstablecimientos.AddRange(nuevosCambioEstablecimientos);

                            // Guardar cambios
                            tasks.Add(model.SaveChangesAsync());

                            // Second save: inserts the change events, now carrying the dependent
                            // keys, in the same transaction.
                            await Task.WhenAll(tasks);

                            // Rows are marked as inserted only after this commit, so a failed save
                            // leaves them ready to be retried.
                            dbContextTransaction.Commit();

                            foreach (var entidad in CambioEstablecimientoACargar)
                            {
                                // Actualizar la entidad VM_CargasCambioEstablecimiento
                                entidad.ErrorValidacion = "Insertado";
                                // Estado 1 excludes the row from the filter at the start of this
                                // method, so a later save of the same list does not insert it
                                // again.
                                entidad.Estado = 1;
                                entidad.Validacion = "Insertado";
                            }

                            // 1. Eliminar duplicados usando un HashSet.  Un HashSet solo mantiene valores únicos.  Esto elimina duplicados de forma eficiente.
                            var animalesUnicos = new HashSet<Animal>(animalesCambioEstablecimiento);

                            // 2. Vaciar la lista original y añadir los elementos únicos del HashSet
                            animalesCambioEstablecimiento.Clear();
                            // Collapsing the list through the HashSet removes repeated entries by
                            // Animal equality. An animal moved in several rows is then passed only
                            // once to the indicator update.
                            animalesCambioEstablecimiento.AddRange(animalesUnicos);

                            // Update animal indicadores
                            Indicadores.ActualizarMovimientosBovino(animalesCambioEstablecimiento);

                            // Reloads the responsibles cache from the database so newly created
                            // responsibles are found by later name lookups, such as the one in
                            // ValidaCarga_CambioLote.
                            RepositorioParametros.Responsables = (model.Responsables).ToList();


                            System.Diagnostics.Trace.TraceInformation("GuardarCargaCambioEstablecimiento completado con éxito.");

                            // Relederar la lista de Animales
                            CPrimario.MainForm.RecargarListaAnimales();
                            // The cursor is restored just before the successful return.
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception e)
                        {
                            // The rollback undoes both saves. Rows are marked "Insertado" only
                            // after the commit.
                            dbContextTransaction.Rollback();
                            Cursor.Current = Cursors.Default;
                            // This catch logs the chain of inner exceptions only, starting below
                            // the top-level exception.
                            var inner = e.InnerException;
                            while (inner != null)
                            {
                                System.Diagnostics.Trace.TraceError("Error en GuardarCambioEstablecimiento: " + inner.Message);  // Usando Trace
                                inner = inner.InnerException;
                            }
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Covers failures outside the transaction, such as the establishment lookup,
                // BuscarCarga or creating the context.
                System.Diagnostics.Trace.TraceError("Error en GuardarCargaCambioEstablecimiento: " + e.Message);  // Usando Trace
                return false;
            }
        }

    }
}
