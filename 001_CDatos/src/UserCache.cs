/*
 * Checks a login and password against the Usuarios table and, on a match, copies the user's data
 * into Conexion.Cache.UsuarioActual. It reports through its bool result whether a user was found.
 */
using CDatos.DataModel;
using System.Data.Entity;
using System.Linq;

namespace CDatos
{
    public class UserCache
    {
        public bool Login(string user, string pass)
        {
            bool toRet;
            // Opens a new context for this call only, and it is disposed before the method
            // returns.
            using (Model m = ConexionActual.CrearDbContext())
            {
                Usuario r = new Usuario();
                // Include loads the access level in the same query, so its Descripcion can be read
                // below. FirstOrDefault gives null when no row matches, which replaces the Usuario
                // created just above.
                r = m.Usuarios.Include(n => n.UsuarioNivelAcceso).Where(t => t.Login == user && t.Password == pass).FirstOrDefault();
                if (r != null)
                {
                    Conexion.Cache.UsuarioActual.UsuarioId = r.UsuarioId;
                    Conexion.Cache.UsuarioActual.Descripcion = r.Descripcion;
                    Conexion.Cache.UsuarioActual.Login = r.Login;
                    Conexion.Cache.UsuarioActual.Password = r.Password;
                    Conexion.Cache.UsuarioActual.UsuarioNivelAccesoId = r.UsuarioNivelAccesoId;
                    Conexion.Cache.UsuarioActual.UsuarioNivelAcceso = r.UsuarioNivelAcceso.Descripcion;
                    Conexion.Cache.UsuarioActual.Email = r.Email;

                    toRet = true;
                }
                else toRet = false;
            }
            return toRet;
        }
    }
}
