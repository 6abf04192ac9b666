/*
 * Reports whether a Poblacion description is already used, ignoring case, within the same
 * establishment. The row whose PoblacionId equals id is not reported, and other establishments are
 * not checked.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Linq;


namespace Negocio.Clases
{
    public class NPoblacion
    {
        public bool ColisionNombre(string MyNombre, int id, int EstId)//el ID indica q estoy en proceso de modificación
        {
            Poblacion TEX = null;

            using (Model context = ConexionActual.CrearDbContext())
            {
                TEX = context.Poblaciones.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(MyNombre, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == EstId);
            }
            if (TEX != null && TEX.PoblacionId != id)
                return true;
            else
                return false;
        }
    }
}
