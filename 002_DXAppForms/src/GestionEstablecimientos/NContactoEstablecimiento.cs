using System;
using System.Linq;
using CDatos;
using CDatos.DataModel;

namespace Negocio.Clases
{
    public class NContactoEstablecimiento
    {
        /// <summary>
        /// True when another contact of the same establishment already has this name, ignoring
        /// case; the contact with this id may keep its own.
        /// </summary>
        public bool ColisionNombre(string MyNombre, int id, int establecimientoId)
        {
            ContactoEstablecimiento encontrado = null;
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                encontrado = ctx.ContactosEstablecimiento.Where(c => c.EstablecimientoId == establecimientoId && !string.IsNullOrEmpty(c.Descripcion) && c.Descripcion.Equals(MyNombre, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            }
            return encontrado != null && encontrado.ContactoId != id;
        }
    }
}
