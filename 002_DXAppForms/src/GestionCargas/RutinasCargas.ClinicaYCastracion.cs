/*
 * Validates imported clinical-record rows against one animal and the cached parameter catalogs,
 * and saves a batch of castration rows in a single database transaction. Validation resolves typed
 * names into catalog ids and marks each row with a status code. A hard error returns false, while
 * a missing catalog entry or a date collision becomes a warning that clears the related id. The
 * save routine creates or reuses a load header, registers responsible names not yet known, inserts
 * the castrations, then marks each saved row and refreshes the animal indicators and the
 * responsible cache. Rows flagged as errors or already saved are skipped.
 */
using CDatos;
using CDatos.DataModel;
using FluentFTP.Helpers;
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
        #region VALIDACIONES 

        /// <summary>
        /// Returns false for blocking errors (no animal, date after today, before birth, after the
        /// discard, or a clinical event already on that day). Warnings leave the result true but
        /// set CodigoValidacion to CELDAADVERTENCIA and ErrorValidacion to a message. Each later
        /// warning overwrites the message, so only the last one is shown.
        /// </summary>
        public static bool ValidaCarga_Clinica(VM_CargasClinica entidad, CDatos.DataModel.Animal bovino, int EstablecimientoId)
        {
            // Stays true unless an early return hits, so rows that are skipped or only warned
            // about both report true.
            bool V = true;

            // Only unsaved rows not already marked as cell errors are checked; any other row keeps
            // its status and the method returns true without touching it.
            if (entidad.Estado == (int)ConstantesRegistro.NOACTUALIZADO && entidad.CodigoValidacion != (int)ConstantesRegistro.CELDAERROR)
            {
                // Resets the status before the checks, so a row fixed by the user loses its
                // earlier warning.
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                V = true;

                // The context is used only for the lot lookup below; all other lookups read the
                // in-memory catalogs.
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    // A null animal returns at once, so every later check can read bovino's
                    // fields.
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAERROR;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    else
                    {
                        // Copies the resolved id into the row; the save step reads AnimalId from
                        // here.
                        entidad.AnimalId = bovino.AnimalId;
                    }

                    // Verificar que la fecha no sea posterior a la fecha actual
                    if (!Validaciones.ValidarFecha(entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                        entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAERROR;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    // Verificar si la fecha es mayor o igual a la fecha de nacimiento
                    if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                        entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAERROR;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    // Only applies to animals whose state is discard and that have at least one
                    // discard event. The first event's full DateTime is compared, so an event on
                    // the discard date passes unless its time of day is later.
                    if (bovino.EstadoAnimalId == (int)ConstantesRegistro.ESTADOANIMAL_DESCARTE && bovino.Descartes.Count() > 0)
                    {
                        EventoDescarte evDes = bovino.Descartes.First();
                        if (evDes.Fecha < entidad.Fecha)
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAERROR;
                            entidad.Validacion = "Error";
                            return false;
                        }
                    }

                    // DiagnosticoId here is the value the row held on entry, because the
                    // diagnosis-name lookup runs further down.
                    if (bovino.EventosSanitarios.Count() > 0)
                    {
                        if (entidad.DiagnosticoId > 0)
                        {
                            // Compares calendar days only: an existing event at 08:00 and a new
                            // row at 17:00 on the same day with the same diagnosis id collide.
                            EventoEvSanitario evSan = bovino.EventosSanitarios.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date && x.DiagnosticoId == entidad.DiagnosticoId);
                            if (evSan != null)
                            {
                                entidad.ErrorValidacion = "Hay Clinica en la fecha indicada.";
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAERROR;
                                entidad.Validacion = "Error";
                                return false;
                            }
                        }
                        else
                        {
                            // The predicate tests the row, not the event. With a null
                            // DiagnosticoId any sanitary event on that day collides; with
                            // DiagnosticoId 0 the condition is false for every event, so nothing
                            // matches.
                            EventoEvSanitario evSan = bovino.EventosSanitarios.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date && !entidad.DiagnosticoId.HasValue);
                            if (evSan != null)
                            {
                                entidad.ErrorValidacion = "Hay Clinica en la fecha indicada.";
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAERROR;
                                entidad.Validacion = "Error";
                                return false;
                            }
                        }
                    }

                    // Case-insensitive match on Descripcion, skipping catalog entries with an
                    // empty description; an unknown name clears the id and only warns.
                    if (!string.IsNullOrEmpty(entidad.Diagnostico))
                    {
                        Diagnostico diag = RepositorioParametros.Diagnosticos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Diagnostico, StringComparison.OrdinalIgnoreCase));
                        if (diag == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Diagnostico No Encontrado";
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                            entidad.DiagnosticoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.DiagnosticoId = diag.DiagnosticoId;
                        }
                    }

                    // A responsible name not found is kept as text with a null id; the castration
                    // save creates such names, and this warning message says it will be
                    // registered.
                    if (!string.IsNullOrEmpty(entidad.Responsable))
                    {
                        var response = RepositorioParametros.Responsables.FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                        if (response == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Responsable No Encontrado, se dara de alta";
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                            entidad.ResponsableId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.ResponsableId = response.ResponsableId;
                        }
                    }

                    // Same lookup pattern, on Descripcion, against the medicines catalog.
                    if (!string.IsNullOrEmpty(entidad.Medicamento))
                    {
                        var medic = RepositorioParametros.Medicamentos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Medicamento, StringComparison.OrdinalIgnoreCase));
                        if (medic == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Medicamento No Encontrado";
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                            entidad.MedicamentoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.MedicamentoId = medic.MedicamentoId;
                        }
                    }

                    // The text "0" counts as no action; other text is matched case-insensitively
                    // on Detalle.
                    if (!string.IsNullOrEmpty(entidad.Accion) && (entidad.Accion != "0"))
                    {
                        var acc = RepositorioParametros.Acciones.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Accion, StringComparison.OrdinalIgnoreCase));
                        if (acc == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Accion No Encontrada";
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                            entidad.AccionId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.AccionId = acc.AccionId;
                        }
                    }


                    // The text "0" counts as no rejection; other text is matched on Detalle like
                    // actions.
                    if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0")
                    {
                        var rec = RepositorioParametros.Rechazos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Rechazo, StringComparison.OrdinalIgnoreCase));
                        if (rec == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Rechazo No Encontrado";
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                            entidad.RechazoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RechazoId = rec.RechazoId;
                        }
                    }

                    // The lot is searched in the database within the given establishment, not in a
                    // cache; "0" means no lot change.
                    if (!string.IsNullOrEmpty(entidad.LoteNuevo) && (entidad.LoteNuevo != "0"))
                    {
                        Lote lot = null;

                        // Text that parses as an integer is taken as a lot number ("12" looks for
                        // Numero 12); any other text, such as "Recría", is matched against the
                        // description.
                        if (int.TryParse(entidad.LoteNuevo, out int numeroLote))
                        {
                            // Buscar por número si es un entero
                            lot = ctx.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Numero == numeroLote);
                        }
                        else
                        {
                            // Buscar por descripción si no es un entero
                            lot = ctx.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Descripcion.Equals(entidad.LoteNuevo, StringComparison.OrdinalIgnoreCase));
                        }

                        // An unknown lot only warns and leaves LoteDestinoId null, which also
                        // skips the loteo date checks below.
                        if (lot == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Lote No Encontrado";
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                            entidad.LoteDestinoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.LoteDestinoId = lot.LoteId;
                        }
                    }

                    // Repeats the diagnosis resolution; for a given name and catalog it gives the
                    // same DiagnosticoId or warning as the earlier pass.
                    if (!string.IsNullOrEmpty(entidad.Diagnostico))
                    {
                        Diagnostico diag = RepositorioParametros.Diagnosticos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Diagnostico, StringComparison.OrdinalIgnoreCase));
                        if (diag == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Diagnostico No Encontrado";
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                            entidad.DiagnosticoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.DiagnosticoId = diag.DiagnosticoId;
                        }
                    }


                    // Runs only for a resolved lot id. The checks are tried in order (same-day
                    // loteo, later loteos, animal already in the lot) and the first failure clears
                    // the lot, leaving the rest of the row valid.
                    if ((entidad.LoteDestinoId.HasValue) && (entidad.LoteDestinoId > 0))
                    {
                        if (bovino != null)
                        {
                            // Verificar si ya existe un loteo en la fecha seleccionada
                            if (!Validaciones.ValidaColisiondeFechaEnLoteo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Loteo " + resxOwnL.GetString("ColisionFecha");
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaLoteosPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Loteo " + resxOwnL.GetString("LoteosPosteriores");
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else
                            {
                                // The cast is safe here because the surrounding condition ensured
                                // LoteDestinoId has a value.
                                if (!Validaciones.ValidaLoteDestino(bovino, (int)entidad.LoteDestinoId, -1, entidad.Fecha))
                                {
                                    entidad.ErrorValidacion = "Advertencia-Loteo " + resxOwnL.GetString("AnimalEnLoteDestino");
                                    entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                    entidad.LoteDestinoId = null;
                                    entidad.Validacion = "Advertencia";
                                }
                            }
                        }
                    }

                    // A null AccionId makes the lifted comparison false, so this block runs only
                    // after a successful catalog match.
                    if (entidad.AccionId > 0)
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Acción " + resxOwnD.GetString("AccionASeguirPosterior");
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }

                    // Same pattern as actions: a same-day rejection or a later one clears only
                    // RechazoId.
                    if (entidad.RechazoId > 0)
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Rechazo " + resxOwnD.GetString("RechazoPosterior");
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }

                    // CC is checked against the minimum first and the maximum only if that passes;
                    // a value out of range is cleared instead of blocking the row.
                    if (entidad.CC > 0)
                    {
                        if (!Validaciones.ValidarValorMinimoCC((double)entidad.CC))
                        {
                            entidad.ErrorValidacion = "Advertencia-CC " + resxOwnD.GetString("ValidarMinimoCC");
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                            entidad.CC = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            if (!Validaciones.ValidarValorMaximoCC((double)entidad.CC))
                            {
                                entidad.ErrorValidacion = "Advertencia-CC " + resxOwnD.GetString("ValidarMaximoCC");
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                entidad.CC = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }

                    // Weight goes through minimum, then maximum, then a same-day weighing check;
                    // the first failure nulls Peso and stops the chain.
                    if (entidad.Peso > 0)
                    {

                        if (!Validaciones.ValidarPesoMinimoEnPesada((double)entidad.Peso))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso El Valor del Peso Mínimo incorrecto";
                            entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                            entidad.Peso = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            // The collision check runs only for a weight inside the allowed range.
                            if (!Validaciones.ValidarPesoMaximoEnPesada((double)entidad.Peso))
                            {
                                entidad.ErrorValidacion = "Advertencia-Peso El Valor del Peso Máximo incorrecto";
                                entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                entidad.Peso = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (bovino != null)
                            {
                                // Verificar si ya existe una pesada en la fecha seleccionada
                                if (!Validaciones.ValidaColisiondeFechaEnPesada(bovino, entidad.Fecha, -1))
                                {
                                    entidad.ErrorValidacion = "Advertencia-Peso Ya existe una pesada en la fecha";
                                    entidad.CodigoValidacion = (int)ConstantesRegistro.CELDAADVERTENCIA;
                                    entidad.Peso = null;
                                    entidad.Validacion = "Advertencia";
                                }
                            }
                        }
                    }

                }
            }
            // Reached after every warning path too; with no early return the value is still true.
            return V;
        }
        
        #endregion

        #region CASTRACIONES
        
        /// <summary>
        /// Returns true only after the commit. Rows saved in the batch are marked Insertado and
        /// ACTUALIZADO in the bound list, so a second call skips them. Any exception rolls back and
        /// returns false, leaving the rows unmarked.
        /// </summary>
        public static async Task<bool> GuardarCarga_CastracionAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasCastracion> listaEntidades_Castracion)
        {
            try
            {
                // The establishment is looked up only for the log line; if its id is not cached,
                // dereferencing Nombre throws and the outer catch returns false.
                var estableciemientoNombre = RepositorioParametros.Establecimientos.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId).Nombre;
                // BuscarCarga may replace the caller's id; the value it returns decides below
                // between creating and reusing a load header.
                idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);

                // The wait cursor is reset on success and in the inner catch; the outer catch does
                // not reset it.
                Cursor.Current = Cursors.WaitCursor;
                Trace.TraceInformation("Iniciando GuardarCargaCastracion..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + estableciemientoNombre);

                List<EventoCastracion> nuevasCastraciones = new List<EventoCastracion>();
                List<CDatos.DataModel.Animal> listaAnimalesCastracion = new List<CDatos.DataModel.Animal>();
                List<Responsable> nuevosResponsables = new List<Responsable>();

                // The header, new responsibles and castrations share one context and transaction,
                // so a failure at any step leaves none of them committed.
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    using (var transaction = ctx.Database.BeginTransaction())
                    {
                        try
                        {
                            // A non-positive id means no header exists for this date, type and
                            // establishment, so a new one is built.
                            bool isNewCarga = idCarga <= 0;
                            Carga carga = isNewCarga ? CrearCarga(ctx, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS) : ObtenerCargaExistente(ctx, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);

                            // A missing header rolls back before any rows are processed and
                            // reports failure.
                            if (carga == null)
                            {
                                transaction.Rollback();
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Deferred query: it is evaluated again by each later enumeration,
                            // always with the same two filters (not an error, not yet saved).
                            var castracionesACargar = listaEntidades_Castracion.Where(x => x.CodigoValidacion != (int)ConstantesRegistro.CELDAERROR && x.Estado == (int)ConstantesRegistro.NOACTUALIZADO);
                            // Shared by both saves; each await waits on every task added so far.
                            List<Task> tasks = new List<Task>();

                            int ind = 0;
                            // ind counts processed rows but is not read later.
                            foreach (var entidad in castracionesACargar)
                            {
                                ind++;

                                // CrearCastracion builds the event from the row and links it to
                                // the header.
                                var castracion = CrearCastracion(ctx, entidad, carga);

                                // Only rows whose responsible name did not resolve during
                                // validation reach here. Each distinct name, compared
                                // case-insensitively, yields one new Responsable: rows named
                                // "Equipo A" and "EQUIPO A" share it. Only the first such row gets
                                // the navigation property; the rest get the id after the first
                                // save.
                                if (!string.IsNullOrEmpty(entidad.Responsable) && !entidad.ResponsableId.HasValue)
                                {
                                    var estaEnLaLista = nuevosResponsables.FirstOrDefault(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                    if (estaEnLaLista == null)
                                    {
                                        Responsable responsable = CrearResponsable(entidad.Responsable);
                                        castracion.Responsable = responsable;
                                        nuevosResponsables.Add(responsable);
                                    }
                                }

                                nuevasCastraciones.Add(castracion);

                                // AnimalId must have been set by validation; a null value throws
                                // and the inner catch rolls back.
                                bovino = BuscarAnimalId((int)entidad.AnimalId.Value);

                                listaAnimalesCastracion.Add(bovino);
                            }

                            // The first save runs before the castrations are added to their set,
                            // so the new responsibles receive database ids used by the loop below.
                            ctx.Responsables.AddRange(nuevosResponsables);
                            tasks.Add(ctx.SaveChangesAsync());
                            await Task.WhenAll(tasks);

                            Trace.TraceInformation("Asignando IDs...");

                            // TRANSFERA DATOS IDS A OBJETOS:
                            foreach (var castracion in nuevasCastraciones)
                            {
                                {
                                    // Links a castration back to its row by animal and exact
                                    // date-time. Two rows for the same animal at the same moment
                                    // would resolve to the first row.
                                    var entidad = castracionesACargar.FirstOrDefault(x => x.AnimalId == castracion.AnimalId && x.Fecha == castracion.Fecha);
                                    if (entidad != null && !string.IsNullOrEmpty(entidad.Responsable) && !entidad.ResponsableId.HasValue)
                                    {
                                        var responsable = nuevosResponsables.FirstOrDefault(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                        if (responsable != null)
                                        {
                                            castracion.ResponsableId = responsable.ResponsableId;
                                        }
                                    }
                                }
                            }

                            // Castrations are added only after their ResponsableId values are set,
                            // so the second save inserts them with those ids.
                            ctx.Castraciones.AddRange(nuevasCastraciones);
                            tasks.Add(ctx.SaveChangesAsync());

                            await Task.WhenAll(tasks);
                            // Commit happens only after both saves finish; before this point the
                            // inner catch can still roll everything back.
                            transaction.Commit();

                            // ToList fixes the set of rows before their Estado changes, since the
                            // filter that selects them reads Estado.
                            foreach (var entidad in castracionesACargar.ToList())
                            {
                                entidad.ErrorValidacion = "Insertado";
                                entidad.Validacion = "Insertado";
                                entidad.Estado = (int)ConstantesRegistro.ACTUALIZADO;
                            }

                            // Indicators are recalculated after the commit, for every animal in
                            // the batch, including repeated animals.
                            Indicadores.ActualizarIndicadoresAnimal(listaAnimalesCastracion);
                            Trace.TraceInformation("GuardarCargaCastracion completado con éxito.");
                            // Reloads the responsible cache so names created in this batch resolve
                            // to ids in the next validation.
                            RepositorioParametros.Responsables = ctx.Responsables.ToList();
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Rolling back undoes both saves, including responsibles created in
                            // this call.
                            transaction.Rollback();
                            Cursor.Current = Cursors.Default;

                            // Registrar los mensajes de las excepciones internas
                            Exception exception = ex.InnerException;
                            // Logs the message of each inner exception, starting one level below
                            // the caught exception, down to the innermost.
                            while (exception != null)
                            {
                                Trace.TraceError("Error en GuardarCargaCastracion: " + exception.Message);
                                exception = exception.InnerException;
                            }
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by failures outside the transaction, such as an establishment not found
                // in the cache or an error from BuscarCarga.
                Trace.TraceError("Error en GuardarCargaCastracion: " + ex.Message);
                return false;
            }
        }
        #endregion
    }


}
