/*
 * Keeps one user's id, login, access level, password and email in static properties that all code
 * in the process reads and writes.
 */
namespace Conexion.Cache
{
    public static class UsuarioActual
    {
        public static int UsuarioId { get; set; }
        public static string Descripcion { get; set; }
        public static string Login { get; set; }
        /// <summary>
        /// Nullable, so it stays null until assigned, while UsuarioId starts at zero.
        /// </summary>
        public static int? UsuarioNivelAccesoId { get; set; }
        public static string UsuarioNivelAcceso { get; set; }
        public static string Password { get; set; }
        public static string Email { get; set; }

    }
}
