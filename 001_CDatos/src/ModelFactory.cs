using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

using System.Data.Entity.Infrastructure; // para IDbContextFactory

namespace CDatos
{
    /// <summary>
    /// Entity Framework design-time tools and migrations use this factory to build Model, so they
    /// reach the database chosen at runtime.
    /// </summary>
    public class ModelFactory : IDbContextFactory<Model>
    {
        /// <summary>
        /// Reads ConexionActual on every call, so each context follows the current server
        /// and database selection.
        /// </summary>
        public Model Create()
        {
            // Construir string de conexión con los valores de ConexionActual
            string connectionString = $"Data Source={ConexionActual.Servidor};" +
                                      $"Initial Catalog={ConexionActual.BaseSeleccionada};" +
                                      $"Integrated Security=True;";

            return new Model(connectionString);
        }
    }


}
