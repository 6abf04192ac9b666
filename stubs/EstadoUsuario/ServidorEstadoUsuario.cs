// Stand-in for the remote user-state server that Variables.ComprobarEstadoUsuario asks whether a
// login may use the program. That server can't be had here, so this stand-in always refuses.
namespace DXApp
{
    internal static class ServidorEstadoUsuario
    {
        /// <summary>
        /// Returns an empty text when the login is authorized, else the reason; here always the
        /// refusal.
        /// </summary>
        internal static string ConsultarEstado(string login)
        {
            return ": el servidor de estado de usuarios no autoriza el login '" + login + "'.";
        }
    }
}
