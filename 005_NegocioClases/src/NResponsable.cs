/*
 * Detects duplicate names or numbers among responsables before a record is saved, opening a
 * separate short-lived context per check.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Linq;

namespace Negocio.Clases
{
    public class NResponsable
    {
        #region Operaciones
        /// <summary>
        /// Returns true only when the match belongs to another id; passing the record's own id lets
        /// an edit keep its current name.
        /// </summary>
        public bool ColisionNombre(string MyNombre, int id)
        {
            Responsable responsable = null;

            using (Model B = ConexionActual.CrearDbContext())
            {
                responsable = B.Responsables
                    .FirstOrDefault(p => (!string.IsNullOrEmpty(p.Nombre)) &&// evito nulos o vacios
                                         p.Nombre.Equals(MyNombre, StringComparison.OrdinalIgnoreCase));

            }

            if (responsable != null && responsable.ResponsableId != id)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Unlike the name check, Numero is compared by plain equality with no filter for empty
        /// values, and only the first matching record is checked against id.
        /// </summary>
        public bool ColisionNumero(string MyNumero, int id)
        {
            Responsable responsable = null;

            using (Model B = ConexionActual.CrearDbContext())
            {
                responsable = B.Responsables
                    .FirstOrDefault(p => p.Numero == MyNumero);
            }

            if (responsable != null && responsable.ResponsableId != id)
            {
                return true;
            }

            return false;
        }
        #endregion


    }
}
