/*
 * Checks whether a name is already taken by a stored Accion or Rechazo, comparing Detalle ignoring
 * case. Each method opens its own short-lived context, and the caller passes the edited record's
 * id so that the record's own name does not count as a collision.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Linq;
using System.Data.Entity.Validation;
using System.Data.SqlClient;

namespace Negocio.Clases
{
    public class NAccion
    {

        public bool ColisionNombre(string MyNombre, int id)//el ID indica q estoy en proceso de modificación
        {
            Accion TEX = null;

            using (Model context = ConexionActual.CrearDbContext())
            {
                TEX = context.Acciones.FirstOrDefault(x => !String.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(MyNombre, StringComparison.OrdinalIgnoreCase));
            }
            // Only the first matching row is fetched. If AccionId 7 holds the name, id 7 gives
            // false and id 0 gives true.
            if (TEX != null && TEX.AccionId != id)
                return true;
            else
                return false;
        }
        public bool ColisionNombreRechazo(string MyNombre, int id)//el ID indica q estoy en proceso de modificación
        {
            Rechazo TEX = null;

            using (Model context = ConexionActual.CrearDbContext())
            {
                TEX = context.Rechazos.FirstOrDefault(x => !String.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(MyNombre, StringComparison.OrdinalIgnoreCase));
            }
            if (TEX != null && TEX.RechazoId != id)
                return true;
            else
                return false;
        }

    }
}
