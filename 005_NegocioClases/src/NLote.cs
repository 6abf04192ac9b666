/*
 * Checks whether a lot's description or number is already used by another lot in the same
 * establishment, each method querying in its own short-lived context.
 */
using System;

using System.Linq;
using CDatos;
using CDatos.DataModel;
using System.Data;

namespace Negocio.Clases
{
    public class NLote
    {
        /// <summary>
        /// True only when a lot other than id has this non-empty description in EstabId. For
        /// example, editing lot 5 and finding lot 5 gives false, while finding lot 8 gives true.
        /// </summary>
        public bool ColisionNombre(string MyNombre, int id, int EstabId)
        {
            Lote Encontrado = null;
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                Encontrado = ctx.Lotes.Where(p => !string.IsNullOrEmpty(p.Descripcion) &&
                                                        p.Descripcion.Equals(MyNombre, StringComparison.OrdinalIgnoreCase)
                                                        && p.EstablecimientoId == EstabId).FirstOrDefault();
            }
            if (Encontrado != null)
            {
                if (Encontrado.LoteId != id) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Same rule for Numero within EstabId.
        /// </summary>
        public bool ColisionNumero(int MyNumero, int id, int EstabId)
        {
            Lote Encontrado = null;
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                Encontrado = ctx.Lotes.Where(p => (p.Numero == MyNumero) && p.EstablecimientoId == EstabId).FirstOrDefault();
            }
            if (Encontrado != null)
            {
                if (Encontrado.LoteId != id) { return true; }
            }
            return false;
        }

    }
}
