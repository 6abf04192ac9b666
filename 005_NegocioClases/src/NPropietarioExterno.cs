/*
 * Checks whether an external owner's name is already taken by a different record, using one
 * short-lived database context for a single query.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Linq;

namespace Negocio.Clases
{
    public class NPropietarioExterno
    {
        #region Operaciones
        /// <summary>
        /// Only the first record whose non-empty name matches is compared, so if several share the
        /// name, only that one's id is checked against id.
        /// </summary>
        public bool ColisionNombre(string MyNombre, int id)
        {
            PropietarioExterno propietario = null;

            using (Model B = ConexionActual.CrearDbContext())
            {
                propietario = B.PropietariosExternos
                    .FirstOrDefault(p => (!string.IsNullOrEmpty(p.Nombre)) &&//evito los nulos o vacios
                                         (p.Nombre.Equals(MyNombre, StringComparison.OrdinalIgnoreCase)));

            }

            if (propietario != null && propietario.PropietarioExternoId != id)
            {
                return true;
            }

            return false;
        }
        #endregion


    }
}
