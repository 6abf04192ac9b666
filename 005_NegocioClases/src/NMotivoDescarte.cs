/*
 * Reports whether a discard reason description, compared ignoring case, already belongs to another
 * MotivoDescarte row. An id of 0 treats any match as a collision, while the edited row's own id
 * does not count.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Linq;


namespace Negocio.Clases
{
    public class NMotivoDescarte
    {
        public bool ColisionNombre(string MyNombre, int id)//el ID indica q estoy en proceso de modificación
        {
            MotivoDescarte TEX = null;

            using (Model context = ConexionActual.CrearDbContext())
            {
                TEX = context.MotivosDescate.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(MyNombre, StringComparison.OrdinalIgnoreCase));
            }
            if (TEX != null && TEX.MotivoDescarteId != id)
                return true;
            else
                return false;
        }
    }
}
