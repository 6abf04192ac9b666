/*
 * Checks the bull-catalogue search of MySQLService against a MySQL-compatible server on this
 * machine. The constructor points the service's ServidorMySQL setting at localhost. CrearCatalogo
 * then runs the schema script through the mysql client, and Ejecutar writes the rows the test
 * expects back. Only after that are BuscarCentrosDeInseminacion and BuscarToros called, so the
 * order of steps inside the test matters.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DXApp;
using MySql.Data.MySqlClient;
using Negocio.Clases;
using Xunit;

namespace Tests.Animales
{
    /// <summary>
    /// The bull card's web search (job C3) against the stand-in catalogue on this machine's
    /// MariaDB: the schema comes from stubs/CatalogoToros, the rows from the test.
    /// </summary>
    public class CatalogoTorosTests
    {
        public CatalogoTorosTests()
        {
            // MySQLService builds its connection string once, from the ServidorMySQL setting, so
            // the setting points at this machine before the service is first touched.
            var settings = (SettingsBase)typeof(MySQLService).Assembly.GetType("DXApp.Properties.Settings")
                .GetProperty("Default").GetValue(null);
            settings["ServidorMySQL"] = "localhost";
        }

        [Fact]
        public void BuscarToros_PorApodoYPorCentro_DevuelveLasFilasDelCatalogo()
        {
            CrearCatalogo();
            // Both tables are emptied first, so rows left by an earlier run don't change the
            // counts. Centres 1 and 2 are inserted before the bulls that point at them through
            // ESe_ID.
            Ejecutar("DELETE FROM Tor_Toros; DELETE FROM Tor_EmpresasSemen;" +
                " INSERT INTO Tor_EmpresasSemen (ESe_ID, ESe_Abreviatura, ESe_Nombre, ESe_Estado) VALUES (1, 'ABS', 'Centro Uno', 1), (2, 'SEL', 'Centro Dos', 1);" +
                " INSERT INTO Tor_Toros (Tor_IdToroSW, Tor_Nombre, Tor_RP, Tor_HBA, Tor_Apodo, ESe_ID, Tor_NAABPrimario, Tor_FechaNacimiento, Tor_NombreMadre)" +
                " VALUES (10, 'Pampa Negro', 'R10', 'H10', 'Negro', 1, '1AN10', '2015-03-01', 'Madre Uno')," +
                " (11, 'Pampa Negrito', 'R11', NULL, 'Negrito', 2, '2AN11', '2016-04-02', NULL)," +
                " (12, 'Colorado', 'R12', 'H12', 'Colorado', 2, '2AN12', '2017-05-03', NULL);");

            MySQLService.BuscarCentrosDeInseminacion();
            // The centre list lands in RepositorioParametros instead of being returned. The
            // abbreviations are sorted, so the server's row order doesn't matter.
            Assert.Equal(new[] { "ABS", "SEL" }, RepositorioParametros.CentrosInseminacion.Select(c => c.ESe_Abreviatura).OrderBy(a => a));

            // 'Negr' is part of the nicknames of bulls 10 and 11 but not of bull 12, so two rows
            // come back. They are sorted by id for the index checks below.
            var porApodo = MySQLService.BuscarToros("Negr", null, 0).OrderBy(t => t.Tor_IdToroSW).ToList();
            Assert.Equal(new[] { 10, 11 }, porApodo.Select(t => t.Tor_IdToroSW));
            Assert.Equal("ABS", porApodo[0].Comercializa);
            Assert.Equal("Madre Uno", porApodo[0].Tor_NombreMadre);
            Assert.Equal(new DateTime(2015, 3, 1), porApodo[0].Tor_FechaNacimiento);
            // Bull 11 was inserted with a NULL HBA and is read back as an empty string.
            Assert.Equal("", porApodo[1].Tor_HBA);

            // Adding the centre SEL keeps only bull 11, the one of the two 'Negr' bulls that
            // belongs to centre 2.
            var delCentro = MySQLService.BuscarToros("Negr", "SEL", 0);
            Assert.Equal(11, Assert.Single(delCentro).Tor_IdToroSW);

            // With 4 as the last argument, the text '2AN12' finds bull 12 alone, the only row
            // holding it as its primary NAAB code.
            Assert.Equal(12, Assert.Single(MySQLService.BuscarToros("2AN12", null, 4)).Tor_IdToroSW);
        }

        /// <summary>Runs the catalogue's schema script with the mysql client as the server's root.</summary>
        private static void CrearCatalogo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until a parent holds the script. If none does,
            // GetDirectoryName ends at null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "stubs", "CatalogoToros", "catalogo.sql")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            // The mysql client on the PATH runs as root, and only its stdin and stderr are
            // redirected.
            var info = new ProcessStartInfo("mysql", "-u root")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true
            };
            using (var mysql = Process.Start(info))
            {
                mysql.StandardInput.Write(File.ReadAllText(Path.Combine(dir, "stubs", "CatalogoToros", "catalogo.sql")));
                // Closing stdin ends the script, so the client can exit.
                mysql.StandardInput.Close();
                // Standard error is read to its end before WaitForExit, so a full pipe can't stall
                // the client while the test waits. Its text becomes the failure message when the
                // exit code isn't 0.
                string error = mysql.StandardError.ReadToEnd();
                mysql.WaitForExit();
                Assert.True(mysql.ExitCode == 0, error);
            }
        }

        private static void Ejecutar(string sql)
        {
            // Rows are written over a connection of their own to parametros_db, opened and
            // disposed on each call.
            using (var conexion = new MySqlConnection("Server=localhost;Database=parametros_db;Uid=parametros_user;Pwd=YOUR_PASSWORD;"))
            {
                conexion.Open();
                // The whole batch of DELETE and INSERT statements is sent as a single command.
                new MySqlCommand(sql, conexion).ExecuteNonQuery();
            }
        }
    }
}
