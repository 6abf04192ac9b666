/*
 * Searches bull records in a MySQL database and keeps a cached list of insemination centers in
 * RepositorioParametros.CentrosInseminacion. BuscarCentrosDeInseminacion fills that cache.
 * BuscarToros depends on it twice: to turn a center abbreviation into its numeric id for
 * filtering, and to map each row's ESe_ID back to an abbreviation for the Comercializa field. The
 * cache must therefore be loaded before any search that passes a center, and before any search
 * whose results should carry an abbreviation. Each method opens its own connection and closes it
 * through a using block.
 */
using CDatos.DataModel;
using MySql.Data.MySqlClient;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DXApp
{
    public static class MySQLService
    {

        /// <summary>
        /// A static field initializer runs once, on first use of the class, so a later change to
        /// the ServidorMySQL setting has no effect on the connection string already built here.
        /// </summary>
        private static string connectionString = "Server=" + Properties.Settings.Default.ServidorMySQL + ";Database=parametros_db;Uid=parametros_user;Pwd=YOUR_PASSWORD;";

        /// <summary>
        /// Builds one SELECT over Tor_Toros and returns at most 50 rows as VMToroWEB objects. The
        /// optional center abbreviation adds an ESe_ID filter, and criterio picks the single column
        /// that is matched as a substring. Values 0 to 6 each map to one column. Database and
        /// lookup errors are written to the console and rethrown to the caller.
        /// </summary>
        public static List<VMToroWEB> BuscarToros(string textoBusqueda, string centro, int criterio)
        {

            // The list is created before the query runs, so a search with no matching rows returns
            // an empty list, never null.
            List<VMToroWEB> torosEncontrados = new List<VMToroWEB>();

            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                try
                {
                    string query = null;
                    connection.Open();
                    // A null or empty center searches every center. Any other value must be an
                    // abbreviation found in the cached center list.
                    if (centro == "" || centro == null)
                    {
                        query = " SELECT Tor_IdToroSW,Tor_Nombre,Tor_NumeroIdentificacion,Tor_RP, Tor_HBA, Tor_Apodo, Tor_ApodoPadre, Tor_NumeroRegistro, ESe_ID, Tor_NAABPrimario, Tor_CodigoRaza,Tor_FechaNacimiento,Tor_NombreMadre, Tor_NombrePadre, Tor_NumeroRegistroAbuelaMaterna, Tor_NumeroRegistroAbueloMaterno, Tor_NumeroRegistroMadre, Tor_NumeroRegistroPadre, Tor_NumeroIdentificacionMadre, Tor_NumeroIdentificacionPadre, Tor_NombreAbuelaMaterna, Tor_NombreAbueloMaterno, Tor_NumeroIdentificacionAbuelaMaterna, Tor_NumeroIdentificacionAbueloMaterno, Tor_ApodoAbueloMaterno";

                        query += " FROM Tor_Toros WHERE  ";

                        // Construimos la condición de búsqueda dependiendo del criterio
                        if (criterio == 0)
                        {  // Búsqueda por Apodo
                            // CONCAT wraps the bound text in wildcards, so it matches anywhere in
                            // the column: searching "12" matches an Apodo of "A123". An empty
                            // search text turns the pattern into '%%', which matches every
                            // non-null value.
                            query += " Tor_Apodo LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 1)
                        {  // Búsqueda por RP
                            query += " Tor_RP LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 2)
                        {  // Búsqueda por HBA
                            query += " Tor_HBA LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 3)
                        {  // Búsqueda por Numero de Identificacion
                            query += " Tor_NumeroIdentificacion LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 4)
                        {  // Búsqueda por NAAB
                            query += " Tor_NAABPrimario LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 5)
                        {  // Búsqueda por Nombre Toro
                            query += " Tor_Nombre LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 6)
                        {  // Búsqueda por NroRegistro/NroIdentificacion
                            query += " Tor_NumeroRegistro LIKE CONCAT('%', @busqueda, '%')";
                        }
                        // The LIMIT caps the result at 50 rows. There is no ORDER BY, so when more
                        // than 50 bulls match, the query does not determine which 50 come back.
                        query += "LIMIT 50;";
                    }
                    else
                    {
                        // Find returns the first cached center whose abbreviation equals centro,
                        // so with duplicate abbreviations the earliest one loaded wins. If the
                        // cache was never filled, the list may be null and this call throws. The
                        // catch below reports that failure and rethrows it.
                        long idCentroInseminacion = RepositorioParametros.CentrosInseminacion.Find(x => x.ESe_Abreviatura == centro).ESe_ID;

                        query = " SELECT Tor_IdToroSW,Tor_Nombre,Tor_NumeroIdentificacion,Tor_RP, Tor_HBA, Tor_Apodo, Tor_ApodoPadre, Tor_NumeroRegistro, ESe_ID, Tor_NAABPrimario, Tor_CodigoRaza,Tor_FechaNacimiento,Tor_NombreMadre, Tor_NombrePadre, Tor_NumeroRegistroAbuelaMaterna, Tor_NumeroRegistroAbueloMaterno, Tor_NumeroRegistroMadre, Tor_NumeroRegistroPadre, Tor_NumeroIdentificacionMadre, Tor_NumeroIdentificacionPadre, Tor_NombreAbuelaMaterna, Tor_NombreAbueloMaterno, Tor_NumeroIdentificacionAbuelaMaterna, Tor_NumeroIdentificacionAbueloMaterno, Tor_ApodoAbueloMaterno";

                        // Only the numeric center id is concatenated into the SQL. The user's
                        // search text always travels as the @busqueda parameter.
                        query += " FROM Tor_Toros WHERE ESe_ID = " + idCentroInseminacion.ToString() + "  AND ";

                        // Construimos la condición de búsqueda dependiendo del criterio
                        if (criterio == 0)
                        {  // Búsqueda por Apodo
                            query += " Tor_Apodo LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 1)
                        {  // Búsqueda por RP
                            query += " Tor_RP LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 2)
                        {  // Búsqueda por HBA
                            query += " Tor_HBA LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 3)
                        {  // Búsqueda por Numero de Identificacion
                            query += " Tor_NumeroIdentificacion LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 4)
                        {  // Búsqueda por NAAB
                            query += " Tor_NAABPrimario LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 5)
                        {  // Búsqueda por Nombre Toro
                            query += " Tor_Nombre LIKE CONCAT('%', @busqueda, '%')";
                        }
                        else if (criterio == 6)
                        {  // Búsqueda por NroRegistro/NroIdentificacion
                            query += " Tor_NumeroRegistro LIKE CONCAT('%', @busqueda, '%')";
                        }
                        query += "LIMIT 50;";
                    }

                    // Both query branches share the one @busqueda placeholder, so a single
                    // parameter serves either form of the query.
                    using (MySqlCommand cmd = new MySqlCommand(query, connection))
                    {
                        // Añadimos el parámetro de búsqueda
                        cmd.Parameters.AddWithValue("@busqueda", textoBusqueda);

                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string Comercializa = null;
                                // The abbreviation is resolved for each row from the cache, not
                                // joined in SQL. A row whose ESe_ID is not in the cache gets a
                                // null Comercializa.
                                var c = RepositorioParametros.CentrosInseminacion.FirstOrDefault(x => x.ESe_ID == reader.GetInt32("ESe_ID"));
                                if (c != null)
                                    Comercializa = c.ESe_Abreviatura;

                                // Every nullable text column becomes an empty string when it is DB
                                // NULL. Tor_IdToroSW, ESe_ID and Tor_FechaNacimiento are read
                                // without that check.
                                VMToroWEB Toro = new VMToroWEB
                                {
                                    Tor_IdToroSW = reader.GetInt32("Tor_IdToroSW"),
                                    Tor_Nombre = reader.IsDBNull(reader.GetOrdinal("Tor_Nombre")) ? "" : reader.GetString("Tor_Nombre"),
                                    Tor_NumeroIdentificacion = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroIdentificacion")) ? "" : reader.GetString("Tor_NumeroIdentificacion"),
                                    Tor_RP = reader.IsDBNull(reader.GetOrdinal("Tor_RP")) ? "" : reader.GetString("Tor_RP"),
                                    Tor_HBA = reader.IsDBNull(reader.GetOrdinal("Tor_HBA")) ? "" : reader.GetString("Tor_HBA"),
                                    Tor_Apodo = reader.IsDBNull(reader.GetOrdinal("Tor_Apodo")) ? "" : reader.GetString("Tor_Apodo"),
                                    Tor_ApodoPadre = reader.IsDBNull(reader.GetOrdinal("Tor_ApodoPadre")) ? "" : reader.GetString("Tor_ApodoPadre"),
                                    Tor_NumeroRegistro = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroRegistro")) ? "" : reader.GetString("Tor_NumeroRegistro"),
                                    ESe_ID = reader.GetInt32("ESe_ID"),
                                    Comercializa = Comercializa,
                                    Tor_NAABPrimario = reader.IsDBNull(reader.GetOrdinal("Tor_NAABPrimario")) ? "" : reader.GetString("Tor_NAABPrimario"),
                                    Tor_CodigoRaza = reader.IsDBNull(reader.GetOrdinal("Tor_CodigoRaza")) ? "" : reader.GetString("Tor_CodigoRaza"),
                                    Tor_FechaNacimiento = reader.GetDateTime("Tor_FechaNacimiento"),
                                    Tor_NombreMadre = reader.IsDBNull(reader.GetOrdinal("Tor_NombreMadre")) ? "" : reader.GetString("Tor_NombreMadre"),
                                    Tor_NombrePadre = reader.IsDBNull(reader.GetOrdinal("Tor_NombrePadre")) ? "" : reader.GetString("Tor_NombrePadre"),
                                    Tor_NumeroRegistroAbuelaMaterna = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroRegistroAbuelaMaterna")) ? "" : reader.GetString("Tor_NumeroRegistroAbuelaMaterna"),
                                    Tor_NumeroRegistroAbueloMaterno = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroRegistroAbueloMaterno")) ? "" : reader.GetString("Tor_NumeroRegistroAbueloMaterno"),
                                    Tor_NumeroRegistroMadre = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroRegistroMadre")) ? "" : reader.GetString("Tor_NumeroRegistroMadre"),
                                    Tor_NumeroRegistroPadre = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroRegistroPadre")) ? "" : reader.GetString("Tor_NumeroRegistroPadre"),
                                    Tor_NumeroIdentificacionMadre = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroIdentificacionMadre")) ? "" : reader.GetString("Tor_NumeroIdentificacionMadre"),
                                    Tor_NumeroIdentificacionPadre = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroIdentificacionPadre")) ? "" : reader.GetString("Tor_NumeroIdentificacionPadre"),
                                    Tor_NombreAbuelaMaterna = reader.IsDBNull(reader.GetOrdinal("Tor_NombreAbuelaMaterna")) ? "" : reader.GetString("Tor_NombreAbuelaMaterna"),
                                    Tor_NombreAbueloMaterno = reader.IsDBNull(reader.GetOrdinal("Tor_NombreAbueloMaterno")) ? "" : reader.GetString("Tor_NombreAbueloMaterno"),
                                    Tor_NumeroIdentificacionAbuelaMaterna = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroIdentificacionAbuelaMaterna")) ? "" : reader.GetString("Tor_NumeroIdentificacionAbuelaMaterna"),
                                    Tor_NumeroIdentificacionAbueloMaterno = reader.IsDBNull(reader.GetOrdinal("Tor_NumeroIdentificacionAbueloMaterno")) ? "" : reader.GetString("Tor_NumeroIdentificacionAbueloMaterno"),
                                    Tor_ApodoAbueloMaterno = reader.IsDBNull(reader.GetOrdinal("Tor_ApodoAbueloMaterno")) ? "" : reader.GetString("Tor_ApodoAbueloMaterno"),

                                };

                                torosEncontrados.Add(Toro);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A bare throw rethrows the original exception with its stack trace, so the
                    // caller sees the real failure after it has been logged here.
                    Console.WriteLine("Error: " + ex.Message);
                    throw;
                }
            }
            // Returned only when the reader finished without an exception. Otherwise the exception
            // propagates and no list is returned.
            return torosEncontrados;
        }

        /// <summary>
        /// Reloads the whole center cache from Tor_EmpresasSemen. BuscarToros relies on this list
        /// for abbreviation-to-id lookups and for filling Comercializa.
        /// </summary>
        public static void BuscarCentrosDeInseminacion()
        {
                       

            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                // The cache is replaced before the connection opens. A failure at any point
                // therefore leaves an empty or partly filled list, never the previous contents.
                RepositorioParametros.CentrosInseminacion = new List<VMEmpresasSemen>();

                try
                {
                    connection.Open();

                    string query = @"
                    SELECT ESe_ID ,
                      ESe_Abreviatura ,
                      ESe_Nombre ,
                      ESe_Estado 
                    FROM Tor_EmpresasSemen";

                    using (MySqlCommand cmd = new MySqlCommand(query, connection))
                    {
                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                VMEmpresasSemen CentroInseminacion = new VMEmpresasSemen
                                {
                                    ESe_ID = reader.GetInt32("ESe_ID"),
                                    ESe_Abreviatura = reader.IsDBNull(reader.GetOrdinal("ESe_Abreviatura")) ? "" : reader.GetString("ESe_Abreviatura"),
                                    ESe_Nombre = reader.IsDBNull(reader.GetOrdinal("ESe_Nombre")) ? "" : reader.GetString("ESe_Nombre"),
                                    ESe_Estado = reader.GetInt32("ESe_Estado"),
                                };

                                RepositorioParametros.CentrosInseminacion.Add(CentroInseminacion);

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is only logged and not rethrown. The caller cannot tell a failed
                    // load from an empty table, except by the size of the cache.
                    Console.WriteLine("Error: " + ex.Message);
                }
            }
        }




    }
}
