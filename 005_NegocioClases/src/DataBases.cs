/*
 * Runs SQL Server maintenance from the client: full backups of the current database (optionally
 * zipped and sent over FTP), restoring a .bak under a chosen name, and calling named stored
 * procedures that recompute stored data. Backups and procedure calls use the connection string
 * held in CDatos.ConexionActual, while reading a backup header and restoring connect to master on
 * the server named in the Criar.ini file beside the executable, using Windows authentication. A
 * restore follows a fixed order: existence check, in-use check with user confirmation, closing
 * sessions, detach, file-list read, then RESTORE WITH MOVE. The backup, restore and header methods
 * report failures in a MessageBox and return false or null instead of throwing. The
 * stored-procedure wrappers let exceptions reach the caller, except ActualizarDatosToros, which
 * catches them.
 */
using System;
using System.IO;
using System.Net;
using System.IO.Compression;
using System.Threading.Tasks;
using Negocio;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.Remoting.Contexts;

namespace Negocio.Clases
{
    public static class DataBases
    {
        /// <summary>
        /// Writes a full backup of the database named by the current connection into a Backup
        /// folder under the process working directory, which need not be the executable's folder.
        /// SQL Server itself writes the file at the path it is given, so the folder created here is
        /// only the one used when the server runs on this machine. Returns true only after BACKUP
        /// completes; any error is shown in a dialog and gives false.
        /// </summary>
        public static bool BackUpBase()
        {
            //Devuelve false si no se ha creado un Backup
            //Devuelve true si se ha creado un Backup
            bool res = false;
            try
            {

                string connectionString = CDatos.ConexionActual.CadenaConexion;
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
                // InitialCatalog only feeds the file name; the BACKUP statement below uses
                // connection.Database, read after the connection opens.
                string databaseName = builder.InitialCatalog;
                string backupDirectory = Directory.GetCurrentDirectory() + "\\Backup"; // Especifica el directorio de copia de seguridad

                if (!Directory.Exists(backupDirectory))
                {
                    Directory.CreateDirectory(backupDirectory);
                }

                // Date and time parts are joined without zero padding, and the only separator is
                // one hyphen, so the name length varies; for instance hour 9, minute 5, second 7
                // contributes '957'.
                string backupFileName = databaseName + DateTime.Now.Day.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + ".bak";
                string backupFilePath = backupDirectory + "\\" + backupFileName;

                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    // Doubling ']' keeps a database name that contains that character valid inside
                    // the bracketed identifier, while the file path travels as a parameter.
                    string backupCommand = "BACKUP DATABASE [" + connection.Database.Replace("]", "]]") + "] TO DISK = @backupFilePath";

                    using (SqlCommand command = new SqlCommand(backupCommand, connection))
                    {
                        command.Parameters.AddWithValue("@backupFilePath", backupFilePath);
                        command.ExecuteNonQuery();
                    }

                    res = true;

                    MessageBox.Show("Copia de Base de Datos creada exitosamente en: " + backupFilePath, "Copiar Base de Datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al crear la copia de la Base de Datos: " + ex.Message, "Copiar Base de Datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return res;
        }

        /// <summary>
        /// Counts server sessions whose current database is the named one and reports it in use
        /// only from two sessions up: a count of 1 returns false, 2 returns true. The calling
        /// connection counts only if it is itself using that database; RestoreDatabase calls this
        /// from a master connection.
        /// </summary>
        public static bool IsDatabaseInUse(SqlConnection connection, string databaseName)
        {
            string query = @"
        SELECT COUNT(*) 
        FROM sys.dm_exec_sessions 
        WHERE DB_NAME(database_id) = @databaseName";

            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddWithValue("@databaseName", (object)databaseName ?? DBNull.Value);
                // COUNT(*) comes back as a SQL int, which is why the direct cast to int works.
                int sessionCount = (int)command.ExecuteScalar();
                return sessionCount > 1;
            }
        }

        /// <summary>
        /// Puts the database in single-user mode; ROLLBACK IMMEDIATE rolls back the open
        /// transactions of other sessions and disconnects them at once instead of waiting. The
        /// database remains single-user afterwards, and StopAndDetachDatabase runs the same
        /// statement again before detaching.
        /// </summary>
        public static void CloseConnections(SqlConnection connection, string databaseName)
        {
            string query = @"
        ALTER DATABASE [" + databaseName?.Replace("]", "]]") + @"] 
        SET SINGLE_USER WITH ROLLBACK IMMEDIATE";

            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Returns the database name recorded in a .bak header. It returns null when the header has
        /// no rows, or shows a dialog and returns null when any step fails. It connects to master
        /// on the Criar.ini server, and that server, not this process, resolves backupFilePath.
        /// </summary>
        public static string ObtenerNombre(string backupFilePath)
        {
            string IniFileName = "Criar.ini";
            string ServerName = null;
            string IniFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, IniFileName);

            if (File.Exists(IniFilePath))
            {
                using (StreamReader reader = new StreamReader(IniFilePath))
                {
                    string line;
                    // Every ServerName= line overwrites the previous value, so the last one in the
                    // file wins; the key must start the line exactly and the match is
                    // case-sensitive.
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.StartsWith("ServerName="))
                        {
                            // Only the text between the first and second '=' is kept, so
                            // 'ServerName=a=b' yields 'a'.
                            ServerName = line.Split('=')[1].Trim();
                        }
                    }
                }
            }

            // Abre el archivo de configuración
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Define la cadena de conexión al servidor (usando la conexión a la base de datos "master")
            string connectionString = "Server=" + ServerName + ";Database=master;Integrated Security=True;";
            string dbName = null;

            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    // Comando para leer el encabezado del archivo .bak
                    string command = "RESTORE HEADERONLY FROM DISK = @backupFilePath";

                    using (SqlCommand cmd = new SqlCommand(command, connection))
                    {
                        cmd.Parameters.AddWithValue("@backupFilePath", (object)backupFilePath ?? DBNull.Value);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Lee la información del encabezado y extrae el nombre de la base de datos
                            if (reader.Read())
                            {
                                // RESTORE HEADERONLY returns one row per backup set stored in the
                                // file; only the first set's DatabaseName is used.
                                dbName = reader["DatabaseName"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al extraer el nombre de la base de datos: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return dbName;
        }



        /// <summary>
        /// Restores a .bak into a database called nombre on the Criar.ini server and places its
        /// data and log files in an ArchivosBaseSQL folder under the common application data path.
        /// An existing database of that name is detached first. Returns true after success; any
        /// exception not handled deeper down is shown and gives false.
        /// </summary>
        public static bool RestoreDatabase(string backupFilePath, string nombre, string nombreOriginal)
        {
            try
            {

                string IniFileName = "Criar.ini";
                string ServerName = null;
                string IniFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, IniFileName);

                if (File.Exists(IniFilePath))
                {
                    using (StreamReader reader = new StreamReader(IniFilePath))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            if (line.StartsWith("ServerName="))
                            {
                                ServerName = line.Split('=')[1].Trim();
                            }
                        }
                    }
                }

                // Abre el archivo de configuración
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // Define la cadena de conexión al servidor (usando la conexión a la base de datos "master")
                string connectionString = "Server=" + ServerName + ";Database=master;Integrated Security=True;";

                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    // Determina el nombre de la base de datos a restaurar
                    string databaseName = nombreOriginal;
                    // Both branches leave databaseName equal to the value of nombre.
                    if (nombre != databaseName) { databaseName = nombre; }

                    // Verifica si la base de datos ya existe
                    if (DatabaseExists(connection, databaseName))
                    {
                        // Verifica si la base de datos está en uso
                        if (IsDatabaseInUse(connection, databaseName))
                        {
                            // Pide confirmación al usuario
                            if (!ConfirmDatabaseOverwrite())
                            {
                                // Declining returns before anything is changed, so the existing
                                // database stays attached. A database with fewer than two sessions
                                // skips the question and goes straight to detaching.
                                return false; // El usuario no confirmó sobrescribir
                            }

                            // Cierra todas las conexiones activas
                            CloseConnections(connection, databaseName);
                        }

                        // Desconecta la base de datos existente
                        StopAndDetachDatabase(connection, databaseName);
                    }




                    // Ruta donde guardar la base de datos y el registro
                    string appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ArchivosBaseSQL");

                    // This folder is created by the client, but the MOVE paths in RESTORE are
                    // opened by the SQL Server service, so creating it here prepares the server's
                    // target only when both run on the same machine.
                    if (!Directory.Exists(appDataPath))
                    {
                        Directory.CreateDirectory(appDataPath);
                    }



                    // Lee los archivos lógicos del archivo .bak para obtener los nombres lógicos originales
                    string fileListCommand = "RESTORE FILELISTONLY FROM DISK = @backupFilePath";
                    // RESTORE FILELISTONLY returns one row per database file in the backup, and
                    // the table keeps them in the order returned.
                    System.Data.DataTable fileListTable = new System.Data.DataTable();
                    using (SqlCommand fileListCmd = new SqlCommand(fileListCommand, connection))
                    {
                        fileListCmd.Parameters.AddWithValue("@backupFilePath", (object)backupFilePath ?? DBNull.Value);
                        using (SqlDataAdapter adapter = new SqlDataAdapter(fileListCmd))
                        {
                            adapter.Fill(fileListTable);
                        }
                    }

                    // Aquí obtenemos los nombres lógicos originales
                    string logicalMdfName = fileListTable.Rows[0]["LogicalName"].ToString();  // Primer archivo suele ser .mdf
                    // Rows are taken by position: row 0 is moved to the .mdf path and row 1 to the
                    // .ldf path. A backup with fewer than two files throws here and ends in the
                    // catch below, and files beyond the second receive no new location.
                    string logicalLdfName = fileListTable.Rows[1]["LogicalName"].ToString();  // Segundo suele ser .ldf

                    // Define las rutas de los archivos restaurados
                    string mdfFilePath = Path.Combine(appDataPath, databaseName + ".mdf");
                    // Paths are built from the target database name, so restoring the same backup
                    // under another database name targets different physical files.
                    string ldfFilePath = Path.Combine(appDataPath, databaseName + "_log.ldf");

                    // Comando de restauración 
                    ExecuteRestoreCommand(connection, backupFilePath, databaseName, logicalMdfName, mdfFilePath, logicalLdfName, ldfFilePath);


                    MessageBox.Show("Restauración exitosa de la base de datos '" + databaseName + "' desde '" + backupFilePath + "'.", "Restaurar la base de datos", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return true;
                }

            }
            catch (Exception ex)
            {
                // Errors from the ini read, connection, checks, file list and RESTORE all end
                // here; detach errors do not, because StopAndDetachDatabase shows and absorbs its
                // own.
                MessageBox.Show(ex.Message, "Error al restaurar la base de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// REPLACE lets the restore overwrite an existing database of that name, and the two MOVE
        /// clauses relocate the logical files to the given physical paths. MOVE takes names and
        /// paths as parameters, but the database name has to be bracket-quoted into the text. STATS
        /// = 10 asks the server for a progress message every 10 percent. The command keeps
        /// SqlCommand's default 30-second timeout, so a longer restore ends in a timeout exception
        /// that reaches RestoreDatabase's catch.
        /// </summary>
        private static void ExecuteRestoreCommand(SqlConnection connection, string backupFilePath, string databaseName, string logicalMdfName, string mdfFilePath, string logicalLdfName, string ldfFilePath)
        {
            // Comando SQL para restaurar con los nombres lógicos correctos
            string restoreCommand = "RESTORE DATABASE [" + databaseName?.Replace("]", "]]") + "] " +
                                    "FROM DISK = @backupFilePath " +
                                    "WITH REPLACE, " +
                                    "MOVE @logicalMdfName TO @mdfFilePath, " +
                                    "MOVE @logicalLdfName TO @ldfFilePath, " +
                                    "STATS = 10 ";

            using (SqlCommand command = new SqlCommand(restoreCommand, connection))
            {
                command.Parameters.AddWithValue("@backupFilePath", (object)backupFilePath ?? DBNull.Value);
                command.Parameters.AddWithValue("@logicalMdfName", (object)logicalMdfName ?? DBNull.Value);
                command.Parameters.AddWithValue("@mdfFilePath", (object)mdfFilePath ?? DBNull.Value);
                command.Parameters.AddWithValue("@logicalLdfName", (object)logicalLdfName ?? DBNull.Value);
                command.Parameters.AddWithValue("@ldfFilePath", (object)ldfFilePath ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Compares the name against sys.databases under the server's collation rules and treats
        /// any count above zero as existing.
        /// </summary>
        private static bool DatabaseExists(SqlConnection connection, string databaseName)
        {
            string checkDbExistsQuery = "SELECT COUNT(*) FROM sys.databases WHERE name = @databaseName";
            using (SqlCommand command = new SqlCommand(checkDbExistsQuery, connection))
            {
                command.Parameters.AddWithValue("@databaseName", (object)databaseName ?? DBNull.Value);
                int count = (int)command.ExecuteScalar();
                return count > 0;
            }
        }

        /// <summary>
        /// Any answer other than Yes counts as refusal.
        /// </summary>
        private static bool ConfirmDatabaseOverwrite()
        {
            DialogResult result = MessageBox.Show("La base de datos ya existe. ¿Desea sobrescribirla?", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return result == DialogResult.Yes;
        }

        /// <summary>
        /// Removes the database from the server while sp_detach_db leaves its files on disk.
        /// Single-user mode comes first so other sessions cannot block the detach. USE master
        /// follows so this connection is not itself inside the database being detached. Errors are
        /// shown and not rethrown, so the caller continues even if the database is still attached.
        /// </summary>
        public static void StopAndDetachDatabase(SqlConnection connection, string databaseName)
        {
            try
            {
                // Comando para poner la base de datos en modo de usuario único y cerrar conexiones
                string setSingleUserCommand = @"
            ALTER DATABASE [" + databaseName?.Replace("]", "]]") + @"] 
            SET SINGLE_USER WITH ROLLBACK IMMEDIATE;";

                using (SqlCommand singleUserCmd = new SqlCommand(setSingleUserCommand, connection))
                {
                    singleUserCmd.ExecuteNonQuery();
                }

                // Cambia a la base de datos master antes de desconectar
                string useMasterCommand = "USE master;";
                using (SqlCommand useMasterCmd = new SqlCommand(useMasterCommand, connection))
                {
                    useMasterCmd.ExecuteNonQuery();
                }

                // Comando para desconectar la base de datos
                string detachCommand = "EXEC sp_detach_db @databaseName;";
                using (SqlCommand detachCmd = new SqlCommand(detachCommand, connection))
                {
                    detachCmd.Parameters.AddWithValue("@databaseName", (object)databaseName ?? DBNull.Value);
                    detachCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Mostrar el error
                MessageBox.Show("Error al desconectar la base de datos '" + databaseName + "': " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Read on every call, so each wrapper uses whatever connection CDatos.ConexionActual holds
        /// when it runs; in the async wrappers that is when the task starts.
        /// </summary>
        private static string ObtenerCadenaDeConexion()
        {
            return CDatos.ConexionActual.CadenaConexion;
        }

        /// <summary>
        /// Runs the per-animal procedure synchronously on the caller's thread; ids of zero or less
        /// return without contacting the server.
        /// </summary>
        public static void CargarIndicadoresAnimalIndividual(int animalId)
        {
            if (animalId > 0)
            {
                using (SqlConnection connection = new SqlConnection(ObtenerCadenaDeConexion()))
                {
                    connection.Open();

                    using (var command = new SqlCommand("ActualizaIndicadoresAnimalIndividual", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@AnimalId", animalId);
                        command.ExecuteNonQuery();
                    }

                    connection.Close();
                }

            }
        }


        /// <summary>
        /// Runs the procedure on a thread-pool thread so awaiting it does not block the UI thread.
        /// Any exception, including a timeout, is caught here, so the returned task always
        /// completes normally.
        /// </summary>
        public static async System.Threading.Tasks.Task ActualizarDatosToros()
        {
            try
            {
                await Task.Run(() =>
                {
                    using (SqlConnection connection = new SqlConnection(ObtenerCadenaDeConexion()))
                    {
                        connection.Open();

                        using (var command = new SqlCommand("ActualizarIndicadoresTorosRango", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            // After 300 seconds the client cancels the call and the catch below
                            // absorbs the timeout exception.
                            command.CommandTimeout = 300; // 5 minutos
                            command.ExecuteNonQuery();
                        }

                        connection.Close();
                    }
                });
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Does nothing when no current establishment is set. Otherwise it runs the procedure on a
        /// thread-pool thread with the default 30-second timeout, and any failure surfaces through
        /// the returned task.
        /// </summary>
        public static async System.Threading.Tasks.Task CargarIndicadoresAnimales()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                await Task.Run(() =>
                {
                    using (SqlConnection connection = new SqlConnection(ObtenerCadenaDeConexion()))
                    {
                        connection.Open();

                        using (var command = new SqlCommand("ActualizaIndicadoresAnimal", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            // The id is read when the task runs, not at the null check above, so
                            // it comes from the establishment current at that moment.
                            command.Parameters.AddWithValue("@EstablecimientoId", RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            command.ExecuteNonQuery();
                        }

                        connection.Close();
                    }
                });
            }
        }

        /// <summary>
        /// Runs one parameterless procedure on a thread-pool thread with the default timeout;
        /// exceptions propagate to whoever awaits the task, as in the wrappers that follow.
        /// </summary>
        public static async System.Threading.Tasks.Task ActualizarGenealogia()
        {
            await Task.Run(() =>
            {
                using (SqlConnection connection = new SqlConnection(ObtenerCadenaDeConexion()))
                {
                    connection.Open();

                    using (var command = new SqlCommand("ActualizarGenealogia", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.ExecuteNonQuery();
                    }

                    connection.Close();
                }
            });
        }

        public static async System.Threading.Tasks.Task ActualizarMadreIdDesdeMadreX()
        {
            await Task.Run(() =>
            {
                using (SqlConnection connection = new SqlConnection(ObtenerCadenaDeConexion()))
                {
                    connection.Open();

                    using (var command = new SqlCommand("ActualizarMadreIdDesdeMadreX", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.ExecuteNonQuery();

                    }

                    connection.Close();
                }
            });
        }

        public static async System.Threading.Tasks.Task ActualizarGenealogiaDesdeAnimal()
        {
            await Task.Run(() =>
            {
                using (SqlConnection connection = new SqlConnection(ObtenerCadenaDeConexion()))
                {
                    connection.Open();

                    using (var command = new SqlCommand("ActualizarGenealogiaDesdeAnimal", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.ExecuteNonQuery();

                    }

                    connection.Close();
                }
            });
        }

        /// <summary>
        /// Takes no parameters and, unlike CargarIndicadoresAnimales, runs without checking for a
        /// current establishment.
        /// </summary>
        public static async System.Threading.Tasks.Task CargarIndicadoresEstablecimientos()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                using (SqlConnection connection = new SqlConnection(ObtenerCadenaDeConexion()))
                {
                    connection.Open();

                    using (var command = new SqlCommand("ActualizarIndicadoresEstablecimientos", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.ExecuteNonQuery();
                    }

                    connection.Close();
                }
            });
        }



        /// <summary>
        /// Synchronous, so the caller's thread waits for the server; ids of zero or less are
        /// ignored. The stored procedure alone decides which rows are removed.
        /// </summary>
        public static void EliminarEstablecimiento(int establecimientoId)
        {
            if (establecimientoId > 0)
            {
                using (SqlConnection connection = new SqlConnection(ObtenerCadenaDeConexion()))
                {
                    connection.Open();

                    using (var command = new SqlCommand("EliminarEstablecimiento", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@EstablecimientoId", establecimientoId);
                        command.ExecuteNonQuery();
                    }

                    connection.Close();
                }
            }
        }


        /// <summary>
        /// Passes ServicioId on without the positive-id check that the synchronous id methods above
        /// apply.
        /// </summary>
        public static async System.Threading.Tasks.Task CargarIndicadorServicio(int ServicioId)
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                using (SqlConnection connection = new SqlConnection(ObtenerCadenaDeConexion()))
                {
                    connection.Open();

                    using (var command = new SqlCommand("CalcularIndicadoresServicio", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@ServicioId", ServicioId);
                        command.ExecuteNonQuery();
                    }

                    connection.Close();
                }
            });
        }


        /// <summary>
        /// Runs the same backup as BackUpBase without its success dialog, then zips the .bak and
        /// uploads the zip over FTP. The return value reflects only the backup: compression or
        /// upload failures show their own dialogs but leave it true.
        /// </summary>
        public static bool BackUpBaseAndUpLoad()
        {
            //Devuelve false si no se ha creado un Backup
            //Devuelve true si se ha creado un Backup
            bool res = false;
            try
            {
                string connectionString = CDatos.ConexionActual.CadenaConexion;
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
                string databaseName = builder.InitialCatalog;
                string backupDirectory = Directory.GetCurrentDirectory() + "\\Backup"; // Especifica la ruta de copia de seguridad

                if (!Directory.Exists(backupDirectory))
                {
                    Directory.CreateDirectory(backupDirectory);
                }

                var backupFileName = databaseName + DateTime.Now.Day.ToString() + DateTime.Now.Month.ToString() +
                    DateTime.Now.Year.ToString() + "-" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() +
                    DateTime.Now.Second.ToString() + ".bak";
                // CompressBackupFile opens this path from the client, so zipping works only when
                // the server wrote the file somewhere this process can reach.
                string backupFilePath = Path.Combine(backupDirectory, backupFileName);

                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    string backupCommand = "BACKUP DATABASE [" + connection.Database.Replace("]", "]]") + "] TO DISK = @backupFilePath";

                    using (SqlCommand command = new SqlCommand(backupCommand, connection))
                    {
                        command.Parameters.AddWithValue("@backupFilePath", backupFilePath);
                        command.ExecuteNonQuery();
                    }

                    res = true;
                }

                // Comprimir el archivo de respaldo
                string zipFilePath = CompressBackupFile(backupFilePath);

                // Subir el archivo a un FTP
                if (res && !string.IsNullOrEmpty(zipFilePath))
                {
                    // The URL must end with '/', because UploadFileToFtp appends the file name to
                    // it directly.
                    string ftpUrl = "ftp://usuario%2540ftp.example@ftp.example/BasesCriar/"; // URL del FTP
                    string ftpUsername = @"usuario@ftp.example"; // Usuario FTP
                    string ftpPassword = @"FTP_PASSWORD"; // Contraseña FTP

                    UploadFileToFtp(zipFilePath, ftpUrl, ftpUsername, ftpPassword);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al crear la copia de la Base de Datos: " + ex.Message, "Copiar Base de Datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return res;
        }


        /// <summary>
        /// Replaces the .bak with a zip of the same base name that holds one entry named after the
        /// original file; for example 'Base-957.bak' becomes 'Base-957.zip'. FileMode.Create
        /// overwrites an existing zip. The .bak is deleted only after the using block closes the
        /// archive, so a failure before that keeps the .bak. Any error shows a dialog and returns
        /// null.
        /// </summary>
        private static string CompressBackupFile(string filePath)
        {
            try
            {
                string zipFilePath = Path.ChangeExtension(filePath, ".zip");

                using (FileStream zipToOpen = new FileStream(zipFilePath, FileMode.Create))
                using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Create))
                {
                    archive.CreateEntryFromFile(filePath, Path.GetFileName(filePath));
                }

                // Eliminar el archivo original para ahorrar espacio
                File.Delete(filePath);

                return zipFilePath;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al comprimir el archivo: " + ex.Message, "Error de Compresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }


        /// <summary>
        /// Uploads the file under its own name to ftpUrl as an FTP upload, reading the whole file
        /// into memory first, so memory use grows with the zip's size. Success and failure are
        /// reported only through dialogs; nothing is returned or thrown.
        /// </summary>
        private static void UploadFileToFtp(string filePath, string ftpUrl, string ftpUsername, string ftpPassword)
        {
            try
            {
                string fileName = Path.GetFileName(filePath);
                string ftpFullPath = ftpUrl + fileName;

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpFullPath);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(ftpUsername, ftpPassword);

                byte[] fileContent;
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // The buffer is sized from the stream length, so the request below sends
                    // exactly the bytes read from the file.
                    fileContent = new byte[fileStream.Length];
                    fileStream.Read(fileContent, 0, fileContent.Length);
                }

                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(fileContent, 0, fileContent.Length);
                }


                MessageBox.Show("Archivo subido exitosamente! : " + ftpFullPath, "Subir Base de Datos a la WEB", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al subir el archivo : " + ex.Message, "Error Subir Base de Datos a la WEB", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

    }
}
