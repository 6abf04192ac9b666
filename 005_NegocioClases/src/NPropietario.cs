/*
 * Checks whether a name or number is already held by a different owner, searching all owners
 * rather than any establishment or type.
 */
using System;
using System.Linq;
using CDatos;
using CDatos.DataModel;
using System.Data.Entity;

namespace Negocio.Clases
{
    public class NPropietario
    {
        public bool ColisionNombre(string MyNombre, int id)
        {
            Propietario EncontradaNombre = null;
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                // Owners with a null or empty Nombre never match.
                EncontradaNombre = ctx.Propietarios.Where(p => !string.IsNullOrEmpty(p.Nombre) && p.Nombre.Equals(MyNombre, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            }
            if (EncontradaNombre != null)
            {
                if (EncontradaNombre.PropietarioId != id) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Numero is a string here, compared by plain equality; a match on the owner whose
        /// PropietarioId equals id is not a collision.
        /// </summary>
        public bool ColisionNumero(string MyNumero, int id)
        {
            Propietario EncontradaNombre = null;
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                EncontradaNombre = ctx.Propietarios.Where(p => (p.Numero == MyNumero)).FirstOrDefault();
            }
            if (EncontradaNombre != null)
            {
                if (EncontradaNombre.PropietarioId != id) { return true; }
            }
            return false;
        }
    }
}
