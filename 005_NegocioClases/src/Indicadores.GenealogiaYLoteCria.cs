/*
 * Links birth (parto) records to calf animal records and places unassigned calves in their
 * mother's latest lot, working directly on the database through a fresh context per method.
 * ActualizarGenealogia reads calf identifiers from each parto, finds an animal with a matching
 * identifier born on the parto date, and links the two both ways, saving everything once at the
 * end. ActualizarLoteCria only considers calves whose MadreId is already set, for example by
 * ActualizarGenealogia. For each such calf it copies the mother's most recent lot change into a
 * new lot-change event for the calf. ActualizarGenealogia_old links calves slot by slot with a
 * fixed identifier priority and saves after every change. Every method catches its own exceptions,
 * so callers never see a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CDatos.DataModel;

using System.Windows.Forms;
using Negocio.Clases;
using System.Reflection;
using System.Data.Entity;

namespace Negocio.Clases
{
    public static partial class Indicadores
    {
        /// <summary>
        /// Sets Cria1Id to Cria3Id on each parto and PartoId, MadreId and PadreId on each matched
        /// calf, using reflection so the same code serves every numbered slot.
        /// </summary>
        public static void ActualizarGenealogia()
        {
            try
            {
                // All changes are tracked in this one context and written by the single
                // SaveChanges after the loop, so an exception before it leaves the database
                // untouched.
                using (var context = CDatos.ConexionActual.CrearDbContext())
                {
                    // Obtener los eventos de parto que pueden tener crías sin asignar
                    var partos = context.Partos.Where(x => x.RPCria1 != null || x.RPCria2 != null || x.RPCria3 != null || x.RPCria4 != null || x.RPCria5 != null ||
                                    x.TrazabilidadCria1 != null || x.TrazabilidadCria2 != null || x.TrazabilidadCria3 != null || x.TrazabilidadCria4 != null || x.TrazabilidadCria5 != null ||
                                    x.IdentificadorElectronicoCria1 != null || x.IdentificadorElectronicoCria2 != null || x.IdentificadorElectronicoCria3 != null || x.IdentificadorElectronicoCria4 != null || x.IdentificadorElectronicoCria5 != null
                             ).ToList();

                    // The HashSet is recreated per parto, so duplicates are only checked within
                    // one parto: if slots 1 and 2 both resolve to animal 40, only slot 1 gets it
                    // and slot 2 stays unset.
                    foreach (var parto in partos)
                    {
                        // Variable para evitar procesar varias veces la misma cría
                        var crRelacionadas = new HashSet<int>();

                        // Property names are built from i, so i = 2 reads RPCria2,
                        // TrazabilidadCria2 and IdentificadorElectronicoCria2 and later writes
                        // Cria2Id.
                        for (int i = 1; i <= 3; i++)
                        {
                            // The casts assume these properties hold strings; a slot counts as
                            // empty only when all three of its values are null.
                            string rpCria = (string)parto.GetType().GetProperty($"RPCria{i}").GetValue(parto);
                            string trazabilidadCria = (string)parto.GetType().GetProperty($"TrazabilidadCria{i}").GetValue(parto);
                            string identificadorCria = (string)parto.GetType().GetProperty($"IdentificadorElectronicoCria{i}").GetValue(parto);

                            // Si todos los valores son nulos, no hay que procesar
                            if (rpCria == null && trazabilidadCria == null && identificadorCria == null)
                                continue;

                            // Buscar la cría asociada a este parto
                            var cria = context.Animales
                                .FirstOrDefault(x => ((x.RP != null && x.RP != "" && x.RP.Equals(rpCria, StringComparison.OrdinalIgnoreCase))
                                                    || (x.Trazabilidad != null && x.Trazabilidad != "" && x.Trazabilidad.Equals(trazabilidadCria, StringComparison.OrdinalIgnoreCase))
                                                    || (x.IdentificadorElectronico != null && x.IdentificadorElectronico != "" && x.IdentificadorElectronico.Equals(identificadorCria, StringComparison.OrdinalIgnoreCase)))
                                                    && x.FechaNacimiento == parto.Fecha);

                            // Si no existe, no hacemos nada
                            if (cria == null)
                                continue;

                            // Si ya la hemos relacionado, no la tocamos
                            if (crRelacionadas.Contains(cria.AnimalId))
                                continue;

                            // Marcar esta cría como relacionada para evitar doble asignación
                            crRelacionadas.Add(cria.AnimalId);

                            // Asignar la cría encontrada a la propiedad dinámica
                            parto.GetType().GetProperty($"Cria{i}Id").SetValue(parto, cria.AnimalId);

                            // Actualizar datos de la cría
                            cria.PartoId = parto.PartoId;
                            // The mother is the animal that owns the parto record.
                            cria.MadreId = parto.AnimalId;
                            // When the parto has no Servicio, PadreId is set to null, overwriting
                            // any father already stored on the calf.
                            cria.PadreId = parto.Servicio?.ToroId;

                            // Marcar el objeto como modificado
                            context.Partos.Attach(parto);
                            // Setting the state to Modified marks every property for update, not
                            // just the ones changed above, so the whole row is written.
                            context.Entry(parto).State = EntityState.Modified;

                            // The calf's own new values are written the same way, as a full-row
                            // update.
                            context.Animales.Attach(cria);
                            context.Entry(cria).State = EntityState.Modified;
                        }
                    }

                    // Guardar cambios en la BD
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Errors only reach the console; the caller gets no exception and nothing is
                // saved.
                Console.WriteLine("Error al actualizar genealogía: " + ex.Message);
            }
        }

        /// <summary>
        /// Puts each calf that has a mother but no current lot into the lot the mother most
        /// recently moved to, and records that move as a lot-change event for the calf.
        /// </summary>
        public static void ActualizarLoteCria()
        {
            try
            {
                // The query keeps only animals with no LoteActualId and a MadreId, further limited
                // by the two type-code conditions.
                using (var context = CDatos.ConexionActual.CrearDbContext())
                {
                    // Obtener las crías con madre que no tienen lote asignado
                    var crias = context.Animales.Where(x => x.LoteActualId == null && x.MadreId != null && ((x.TipoAnimalCRIARId == 4) || (x.TipoAnimalId == 9))).ToList();

                    foreach (var cria in crias)
                    {
                        // MadreId is never null here because the query excludes it, so this check
                        // only skips zero or negative ids.
                        if (cria.MadreId > 0)
                        {


                            // This stays null when the mother has no lot-change history, and the
                            // calf is then left unchanged.
                            int? loteId = null;

                            // Buscar el último lote asignado a la madre
                            var cambioLote = context.CambiosLote.Where(x => x.AnimalId == cria.MadreId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                            // The latest change is chosen by Fecha; if two changes share that
                            // date, the query gives them no further order.
                            if (cambioLote != null)
                            {
                                loteId = cambioLote.LoteDestinoId;

                                // A null loteId makes this comparison false, so a change with no
                                // destination assigns nothing.
                                if (loteId > 0)
                                {
                                    // Example: mother 12's latest change moved her to lot 5 on
                                    // date D. The calf gets an event with Fecha D, LoteDestinoId 5
                                    // and the note "Cría al Pie", and its LoteActualId becomes 5.
                                    EventoCambioLote evento = new EventoCambioLote();
                                    evento.AnimalId = cria.AnimalId;
                                    // The event reuses the mother's change date rather than the
                                    // current date, so the calf's lot history starts when the
                                    // mother moved.
                                    evento.Fecha = cambioLote.Fecha;
                                    // The update date, user and establishment come from the calf
                                    // record, not from the mother's event.
                                    evento.FechaActualizacion = cria.FechaActualizacion;
                                    evento.LoteDestinoId = loteId;
                                    evento.UsuarioId = cria.UsuarioId;
                                    evento.EstablecimientoId = cria.EstablecimientoId;
                                    evento.Observaciones = "Cría al Pie";
                                    context.CambiosLote.Add(evento);
                                    // This save runs inside the loop. It writes the new event and
                                    // any calf updates marked on earlier passes, so a later
                                    // failure does not undo them.
                                    context.SaveChanges();

                                    // The calf update is written by the next save, either the one
                                    // on a following pass or the final one after the loop.
                                    cria.LoteActualId = loteId;
                                    context.Animales.Attach(cria);
                                    context.Entry(cria).State = EntityState.Modified;
                                }
                            }
                        }
                    }

                    // Guardar cambios en la BD
                    context.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                // As in the genealogy method, errors only reach the console.
                Console.WriteLine($"Error al actualizar genealogía: {ex.Message}");
            }
        }


        /// <summary>
        /// Links calves for slots 1 to 3 separately, with no duplicate check across slots, so one
        /// animal can fill several slots of the same parto.
        /// </summary>
        public static void ActualizarGenealogia_old()
        {
            try
            {
                // Each link is saved as soon as it is made, so work done before an exception stays
                // in the database.
                using (var context = CDatos.ConexionActual.CrearDbContext())
                {
                    // Obtener los eventos de parto que pueden tener crías sin asignar
                    var partos = context.Partos.Where(x => x.RPCria1 != null || x.RPCria2 != null || x.RPCria3 != null || x.RPCria4 != null || x.RPCria5 != null ||
                                    x.TrazabilidadCria1 != null || x.TrazabilidadCria2 != null || x.TrazabilidadCria3 != null || x.TrazabilidadCria4 != null || x.TrazabilidadCria5 != null ||
                                    x.IdentificadorElectronicoCria1 != null || x.IdentificadorElectronicoCria2 != null || x.IdentificadorElectronicoCria3 != null || x.IdentificadorElectronicoCria4 != null || x.IdentificadorElectronicoCria5 != null
                             ).ToList();

                    // Recorrer todos los partos y buscar las crías correspondientes
                    foreach (var parto in partos)
                    {
                        if (parto.PartoId == 387)
                        {
                            MessageBox.Show("387");
                        }

                        // Crria 1
                        if (parto.RPCria1 != null || parto.TrazabilidadCria1 != null || parto.IdentificadorElectronicoCria1 != null)
                        {
                            // Buscar si hay una cria 1 asociada
                            var cria1 = context.Animales
                                .Include(x => x.Servicios)
                                .FirstOrDefault(x => (x.RP != null && x.RP != "" && x.RP.Equals(parto.RPCria1, StringComparison.OrdinalIgnoreCase)
                                                        && x.FechaNacimiento == parto.Fecha)) ??
                                            context.Animales
                                                .Include(x => x.Servicios)
                                                .FirstOrDefault(x => (x.IdentificadorElectronico != null && x.IdentificadorElectronico != "" && x.IdentificadorElectronico.Equals(parto.IdentificadorElectronicoCria1, StringComparison.OrdinalIgnoreCase)
                                                        && x.FechaNacimiento == parto.Fecha)) ??
                                            context.Animales
                                                .Include(x => x.Servicios)
                                                .FirstOrDefault(x => (x.Trazabilidad != null && x.Trazabilidad != "" && x.Trazabilidad.Equals(parto.TrazabilidadCria1, StringComparison.OrdinalIgnoreCase)
                                                        && x.FechaNacimiento == parto.Fecha));

                            // Si existe, asignamos los valores
                            if (cria1 != null)
                            {
                                // The parto link is saved before the calf is updated, so the two
                                // writes are separate round trips.
                                parto.Cria1Id = cria1.AnimalId;

                                context.Partos.Attach(parto);
                                context.Entry(parto).State = EntityState.Modified;

                                context.SaveChanges();

                                cria1.PartoId = parto.PartoId;
                                cria1.MadreId = parto.AnimalId;
                                // parto.Servicio must be non-null here, otherwise the exception
                                // ends the whole run at the empty catch below, with only earlier
                                // saves kept.
                                cria1.PadreId = parto.Servicio.ToroId;

                                context.Animales.Attach(cria1);
                                context.Entry(cria1).State = EntityState.Modified;

                                context.SaveChanges();
                            }
                        }

                        // Crria 2
                        if (parto.RPCria2 != null || parto.TrazabilidadCria2 != null || parto.IdentificadorElectronicoCria2 != null)
                        {
                            // Buscar si hay una cria 2 asociada
                            var cria2 = context.Animales
                                .Include(x => x.Servicios)
                                .FirstOrDefault(x => (x.RP != null && x.RP.Equals(parto.RPCria2, StringComparison.OrdinalIgnoreCase)
                                                        && x.FechaNacimiento == parto.Fecha)) ??
                                            context.Animales
                                                .Include(x => x.Servicios)
                                                .FirstOrDefault(x => (x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(parto.IdentificadorElectronicoCria2, StringComparison.OrdinalIgnoreCase)
                                                        && x.FechaNacimiento == parto.Fecha)) ??
                                            context.Animales
                                                .Include(x => x.Servicios)
                                                .FirstOrDefault(x => (x.Trazabilidad != null && x.Trazabilidad.Equals(parto.TrazabilidadCria2, StringComparison.OrdinalIgnoreCase)
                                                        && x.FechaNacimiento == parto.Fecha));

                            // Si existe, asignamos los valores
                            if (cria2 != null)
                            {
                                // Slot 2 follows the same order as slot 1: RP first, then
                                // electronic identifier, then trazabilidad, each also requiring
                                // the birth date to equal the parto date.
                                parto.Cria2Id = cria2.AnimalId;

                                context.Partos.Attach(parto);
                                context.Entry(parto).State = EntityState.Modified;

                                // Each slot's parto update is committed before the next slot is
                                // searched.
                                context.SaveChanges();

                                cria2.PartoId = parto.PartoId;
                                cria2.MadreId = parto.AnimalId;
                                cria2.PadreId = parto.Servicio.ToroId;

                                context.Animales.Attach(cria2);
                                context.Entry(cria2).State = EntityState.Modified;

                                context.SaveChanges();
                            }
                        }

                        // Crria 3
                        if (parto.RPCria3 != null || parto.TrazabilidadCria3 != null || parto.IdentificadorElectronicoCria3 != null)
                        {
                            // Buscar si hay una cria 3 asociada
                            var cria3 = context.Animales
                                .Include(x => x.Servicios)
                                .FirstOrDefault(x => (x.RP != null && x.RP.Equals(parto.RPCria3, StringComparison.OrdinalIgnoreCase)
                                                        && x.FechaNacimiento == parto.Fecha)) ??
                                            context.Animales
                                                .Include(x => x.Servicios)
                                                .FirstOrDefault(x => (x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(parto.IdentificadorElectronicoCria3, StringComparison.OrdinalIgnoreCase)
                                                        && x.FechaNacimiento == parto.Fecha)) ??
                                            context.Animales
                                                .Include(x => x.Servicios)
                                                .FirstOrDefault(x => (x.Trazabilidad != null && x.Trazabilidad.Equals(parto.TrazabilidadCria3, StringComparison.OrdinalIgnoreCase)
                                                        && x.FechaNacimiento == parto.Fecha));

                            // Si existe, asignamos los valores
                            if (cria3 != null)
                            {
                                // Slot 3 repeats the same steps, saving the parto and then the
                                // calf.
                                parto.Cria3Id = cria3.AnimalId;

                                context.Partos.Attach(parto);
                                context.Entry(parto).State = EntityState.Modified;

                                context.SaveChanges();

                                cria3.PartoId = parto.PartoId;
                                cria3.MadreId = parto.AnimalId;
                                cria3.PadreId = parto.Servicio.ToroId;

                                context.Animales.Attach(cria3);
                                context.Entry(cria3).State = EntityState.Modified;

                                // After slot 3 the loop moves to the next parto. No changes remain
                                // pending at this point, because each one was already saved.
                                context.SaveChanges();
                            }
                        }
                    }
                }

            }
            catch
            {

            }
        }
    }
}
