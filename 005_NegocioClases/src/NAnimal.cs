/*
 * Detects duplicate animal identifiers before an animal is saved, and checks whether an animal is
 * still referenced as a sire. Each collision method returns false at once for a null or empty
 * value without querying, and otherwise opens its own context for one query. An id of zero or less
 * means a new animal, while a positive id is excluded inside the query so the edited animal never
 * collides with itself. RP and Apodo can be narrowed to one establishment; the other identifiers
 * are checked across every animal.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;

using System.Linq;



namespace Negocio.Clases
{
    public static class NAnimal
    {
        public static bool ColisionIdentificadorElectronico(string IDElectronico, int id)
        {
            Animal animal = null;
            // Null or empty means no identifier was entered, so nothing is compared and animal
            // stays null, giving false.
            if (IDElectronico != "" && IDElectronico != null)
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // A new animal has no id yet, so any animal with the same
                    // IdentificadorElectronico, compared ignoring case, counts as a collision.
                    if (id <= 0)
                    {
                        animal = context.Animales.FirstOrDefault(x => !string.IsNullOrEmpty(x.IdentificadorElectronico) && x.IdentificadorElectronico.Equals(IDElectronico, StringComparison.OrdinalIgnoreCase));
                    }
                    else
                    {
                        // When editing, AnimalId != id removes the edited animal itself, so saving
                        // an unchanged value reports no collision.
                        animal = context.Animales.FirstOrDefault(x => !string.IsNullOrEmpty(x.IdentificadorElectronico) && x.IdentificadorElectronico.Equals(IDElectronico, StringComparison.OrdinalIgnoreCase) && x.AnimalId != id);
                    }
                }
            }
            // A non-null result means another animal already holds the identifier.
            if (animal != null)
                return true;
            else
                return false;
        }
        public static bool ColisionCaravana(string RP, int id, int idEst)
        {
            Animal animal = null;
            if (RP != "" && RP != null)
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // With a positive idEst the RP only has to be unique inside that
                    // establishment: RP "12" in establishment 1 and RP "12" in establishment 2 do
                    // not collide. With idEst 0 or less every establishment is searched.
                    if (idEst > 0)
                    {
                        if (id <= 0)
                        {
                            animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.RP) && p.RP.Equals(RP, StringComparison.OrdinalIgnoreCase) && p.EstablecimientoId == idEst).FirstOrDefault();
                        }
                        else
                        {
                            animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.RP) && p.RP.Equals(RP, StringComparison.OrdinalIgnoreCase) && p.EstablecimientoId == idEst && p.AnimalId != id).FirstOrDefault();
                        }
                    }
                    else
                    {
                        if (id <= 0)
                        {
                            animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.RP) && p.RP.Equals(RP, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        }
                        else
                        {
                            animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.RP) && p.RP.Equals(RP, StringComparison.OrdinalIgnoreCase) && p.AnimalId != id).FirstOrDefault();
                        }
                    }
                }
                // The result is decided inside the non-empty branch; a blank RP reaches the else
                // and returns false.
                if (animal != null)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        public static bool ColisionApodo(string apodo, int id, int idEst)
        {
            Animal animal = null;
            if (apodo != "" && apodo != null)
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // Apodo follows the same four cases as ColisionCaravana: scoped to idEst when
                    // it is positive, and excluding the edited animal when id is positive.
                    if (idEst > 0)
                    {
                        if (id <= 0)
                        {
                            animal = context.Animales.FirstOrDefault(x => !string.IsNullOrEmpty(x.Apodo) && x.Apodo.Equals(apodo, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == idEst);
                        }
                        else
                        {
                            animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.Apodo) && p.Apodo.Equals(apodo, StringComparison.OrdinalIgnoreCase) && p.EstablecimientoId == idEst && p.AnimalId != id).FirstOrDefault();
                        }
                    }
                    else
                    {
                        if (id <= 0)
                        {
                            animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.Apodo) && p.Apodo.Equals(apodo, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        }
                        else
                        {
                            animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.Apodo) && p.Apodo.Equals(apodo, StringComparison.OrdinalIgnoreCase) && p.AnimalId != id).FirstOrDefault();
                        }
                    }
                }
                if (animal != null)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        public static bool ColisionTrazabilidad(string traza, int id)
        {
            Animal animal = null;
            // Trazabilidad has no establishment filter, so one value may belong to only one animal
            // in the whole table.
            if (traza != "" && traza != null)
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    if (id <= 0)
                    {
                        animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.Trazabilidad) && p.Trazabilidad.Equals(traza, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    }
                    else
                    {
                        // For id 5, a stored animal 5 with the same value is ignored, while animal
                        // 8 holding it makes the result true.
                        animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.Trazabilidad) && p.Trazabilidad.Equals(traza, StringComparison.OrdinalIgnoreCase) && p.AnimalId != id).FirstOrDefault();
                    }
                }
            }
            if (animal != null)
                return true;
            else
                return false;
        }

        public static bool ColisionHBA(string HBA, int id)
        {
            Animal animal = null;
            // HBA is checked across every animal; a blank value returns false without a query.
            if (HBA != null && HBA != "")
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    if (id <= 0)
                    {
                        animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.HBA) && p.HBA.Equals(HBA, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    }
                    else
                    {
                        animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.HBA) && p.HBA.Equals(HBA, StringComparison.OrdinalIgnoreCase) && p.AnimalId != id).FirstOrDefault();
                    }
                }
                if (animal != null)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        public static bool ColisionHerbBook(string herbBook, int id)
        {
            Animal animal = null;
            // The value passed as herbBook is compared against the NumeroHerdBook column, with the
            // same new-versus-edit rule as the other checks.
            if (herbBook != null && herbBook != "")
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    if (id <= 0)
                    {
                        animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.NumeroHerdBook) && p.NumeroHerdBook.Equals(herbBook, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    }
                    else
                    {
                        animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.NumeroHerdBook) && p.NumeroHerdBook.Equals(herbBook, StringComparison.OrdinalIgnoreCase) && p.AnimalId != id).FirstOrDefault();
                    }
                }
                if (animal != null)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true when the animal with this id is still in use as a sire, either as PadreId
        /// of another animal or as ToroId of a service event. An id of zero or less returns false.
        /// </summary>
        public static bool BuscarParaBorrarToro(int id)
        {
            bool ok = false;
            using (Model context = ConexionActual.CrearDbContext())
            {
                if (id > 0)
                {
                    // Offspring are checked first; the service query only runs when no animal
                    // names this id as its father.
                    List<Animal> TEX = context.Animales.Where(a => a.PadreId == id).ToList();
                    if (TEX.Count > 0)
                    {
                        ok = true;
                    }
                    else
                    {

                        // Reaching this query means no offspring were found, so the result depends
                        // only on whether any EventoServicio uses this animal as ToroId.
                        List<EventoServicio> eventos = context.Servicios.Where(a => a.ToroId == id).ToList();
                        if (eventos.Count > 0)
                        {
                            ok = true;
                        }

                    }

                }

                return ok;
            }
        }

        public static bool ColisionRegistroInternacional(string traza, int id)
        {
            Animal animal = null;
            // Tor_NumeroRegistro is checked across every animal; null or empty input skips the
            // query and leaves animal null, giving false.
            if (traza != "" && traza != null)
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    if (id <= 0)
                    {
                        animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.Tor_NumeroRegistro) && p.Tor_NumeroRegistro.Equals(traza, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    }
                    else
                    {
                        animal = context.Animales.Where(p => !string.IsNullOrEmpty(p.Tor_NumeroRegistro) && p.Tor_NumeroRegistro.Equals(traza, StringComparison.OrdinalIgnoreCase) && p.AnimalId != id).FirstOrDefault();
                    }
                }
            }
            if (animal != null)
                return true;
            else
                return false;
        }

    }
}
