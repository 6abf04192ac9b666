/*
 * Keeps a process-wide static list of the current establishment's animals whose state id is 1,
 * loaded from the database when needed. Callers then add or remove entries themselves, and each
 * load passes the new list to CacheUpdated subscribers.
 */
using CDatos.DataModel;
using Negocio;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Negocio.Clases {
    public class AnimalCache {
        public static List<Animal> listaAnimalesEstablecimiento;
        public static event Action<List<Animal>> CacheUpdated;
        /// <summary>
        /// Does nothing if no establishment is set. The old list is emptied in place before the new
        /// one is assigned, so any code still holding it sees it empty.
        /// </summary>
        public static void CargarAnimalesActivosEstablecimiento() {
            if (RepositorioParametros.EstablecimientoActual != null) {
                ClearCacheAnimalesActivos();
                using (var ctx = CDatos.ConexionActual.CrearDbContext()) {
                    listaAnimalesEstablecimiento = ctx.Animales.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && x.EstadoAnimalId == 1).ToList();
                }
                CacheUpdated?.Invoke(listaAnimalesEstablecimiento);
            }
        }

        /// <summary>
        /// A null or empty list triggers a load, so an establishment with no matching animals
        /// queries on every call. With no establishment set, the list is returned as it is, which
        /// can be null.
        /// </summary>
        public static List<Animal> TomarAnimalesActivosEstablecimiento() {
            if (listaAnimalesEstablecimiento == null || listaAnimalesEstablecimiento.Count == 0) {
                CargarAnimalesActivosEstablecimiento();
            }
            return listaAnimalesEstablecimiento;
        }

        public static void ClearCacheAnimalesActivos() {
            listaAnimalesEstablecimiento?.Clear();
        }

        public static void AgregarAnimal(Animal bovino) {
            listaAnimalesEstablecimiento?.Add(bovino);
        }

        public static void BorrarAnimal(Animal bovino) {
            listaAnimalesEstablecimiento?.Remove(bovino);
        }

        /// <summary>
        /// Its signature matches CacheUpdated, so it can subscribe to that event and replace the
        /// list reference.
        /// </summary>
        public static void HandleCacheUpdated(List<Animal> updatedAnimales) {
            listaAnimalesEstablecimiento = updatedAnimales;
        }
    }
}
