using Negocio.Clases;
using System;
using System.Configuration;

namespace DXApp
{
    /// <summary>
    /// The session values that Program.Main loads for the login of Criar.ini, before any database
    /// is chosen. Each method returns an empty text when it succeeds, or the text of the error.
    /// </summary>
    public class Variables : IDisposable
    {
        private readonly string login;

        public Variables(string login)
        {
            this.login = login;
        }

        /// <summary>
        /// Keeps the "Model" connection string of the configuration as it was at start, so the
        /// exception handlers of Program can put it back.
        /// </summary>
        public string CargarVariables()
        {
            ConnectionStringSettings cadena = ConfigurationManager.ConnectionStrings["Model"];
            if (cadena == null)
                return ": falta la cadena de conexión Model en la configuración.";

            RepositorioParametros.OriginalConnectionString = cadena.ConnectionString;
            return "";
        }

        /// <summary>
        /// Asks the user-state server whether this login may use the program.
        /// </summary>
        public string ComprobarEstadoUsuario()
        {
            return ServidorEstadoUsuario.ConsultarEstado(login);
        }

        public void Dispose()
        {
        }
    }
}
