using CDatos;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Conexion
{
    /// <summary>
    /// Batch checks of the identifiers read from a birth sheet (mothers and crías) against the
    /// animals of the current establishment: each answer holds the identifiers of the list that no
    /// animal there carries.
    /// </summary>
    public static class DBConsultasValidaciones
    {
        public static Identificadores RPidValidaAnimal(List<string> rps)
        {
            return NoRegistrados(rps, (db, lista, est) => db.Animales.Where(x => x.EstablecimientoId == est && lista.Contains(x.RP)).Select(x => x.RP).ToList());
        }

        public static Identificadores IdidValidaAnimal(List<string> identificadores)
        {
            return NoRegistrados(identificadores, (db, lista, est) => db.Animales.Where(x => x.EstablecimientoId == est && lista.Contains(x.IdentificadorElectronico)).Select(x => x.IdentificadorElectronico).ToList());
        }

        public static Identificadores TrazabilidadValidaAnimal(List<string> trazabilidades)
        {
            return NoRegistrados(trazabilidades, (db, lista, est) => db.Animales.Where(x => x.EstablecimientoId == est && lista.Contains(x.Trazabilidad)).Select(x => x.Trazabilidad).ToList());
        }

        private static Identificadores NoRegistrados(List<string> valores, Func<Model, List<string>, int, List<string>> registrados)
        {
            var lista = valores.Where(x => !string.IsNullOrEmpty(x)).Distinct().ToList();
            using (Model db = ConexionActual.CrearDbContext())
            {
                var encontrados = new HashSet<string>(registrados(db, lista, RepositorioParametros.EstablecimientoActual.EstablecimientoId), StringComparer.OrdinalIgnoreCase);
                return new Identificadores(lista.Where(x => !encontrados.Contains(x)));
            }
        }

        /// <summary>The identifiers not registered; an empty or null identifier is never among them.</summary>
        public class Identificadores
        {
            private readonly HashSet<string> noRegistrados;

            public Identificadores(IEnumerable<string> valores)
            {
                noRegistrados = new HashSet<string>(valores, StringComparer.OrdinalIgnoreCase);
            }

            public bool TryGetValue(string identificador, out bool registrado)
            {
                registrado = false;
                return !string.IsNullOrEmpty(identificador) && noRegistrados.Contains(identificador);
            }
        }
    }
}
