/*
 * Reports whether a login, compared ignoring case, is already held by another user. Passing the
 * edited user's UsuarioId keeps that user's own login from counting, and id 0 makes any match a
 * collision.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Linq;


namespace Negocio.Clases
{
    public class NUsuario
    {
        public bool Colisionlogin(string MyNombre, int id)//el ID indica q estoy en proceso de modificación
        {
            Usuario usuario = null;

            using (Model context = ConexionActual.CrearDbContext())
            {
                usuario = context.Usuarios.Where(p => !string.IsNullOrEmpty(p.Login) && p.Login.Equals(MyNombre, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            }
            if (usuario != null && usuario.UsuarioId != id)
                return true;
            else
                return false;
        }

    }
}
