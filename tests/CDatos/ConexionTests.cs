/*
 * Checks that the connection chosen through ConexionActual is the one every new context uses,
 * whether it comes from ModelFactory or from CrearDbContext.
 */
using CDatos;
using Xunit;

namespace Tests.CDatos
{
    public class ConexionTests
    {
        [Fact]
        public void LosContextosSiguenALaBaseElegida()
        {
            ConexionActual.EstablecerConexion("Campo Norte", "servidor1");

            using (var deFabrica = new ModelFactory().Create())
            using (var actual = ConexionActual.CrearDbContext())
            {
                Assert.Equal("servidor1", deFabrica.Database.Connection.DataSource);
                Assert.Equal("Campo Norte", deFabrica.Database.Connection.Database);
                Assert.Equal("Campo Norte", actual.Database.Connection.Database);
            }

            // Given only a database, the connection string uses the local server '.' with
            // integrated security.
            ConexionActual.EstablecerConexion("Campo Sur");
            Assert.Equal("Data Source=.;Initial Catalog=Campo Sur;Integrated Security=True;", ConexionActual.CadenaConexion);
        }
    }
}
