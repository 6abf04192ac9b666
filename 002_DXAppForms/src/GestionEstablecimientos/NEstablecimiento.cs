using System.Linq;
using CDatos;
using CDatos.DataModel;

namespace Negocio.Clases
{
    public class NEstablecimiento
    {
        /// <summary>
        /// True when another establishment already has this number; the establishment with this id
        /// may keep its own.
        /// </summary>
        public bool ColisionNumero(string MyNumero, int id)
        {
            Establecimiento encontrado = null;
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                encontrado = ctx.Establecimientos.Where(e => e.Numero == MyNumero).FirstOrDefault();
            }
            return encontrado != null && encontrado.EstablecimientoId != id;
        }
    }
}
