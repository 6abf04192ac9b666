/*
 * Checks whether a Campania description is already used by another campaign of the same
 * establishment and year, ignoring case. The same description in another year or establishment
 * does not collide.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Linq;


namespace Negocio.Clases
{
    public class NCampania
    {

        public bool ColisionNombre(string MyNombre, int id, int EstId, int anio)//el ID indica q estoy en proceso de modificación
        {
            Campania TEX = null;

            using (Model context = ConexionActual.CrearDbContext())
            {
                TEX = context.Campanias.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(MyNombre, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == EstId && x.Anio == anio);
            }
            // Passing the edited campaign's id keeps its own row from counting.
            if (TEX != null && TEX.CampaniaId != id)
                return true;
            else
                return false;
        }


    }
}
