/*
 * Loads and saves the mobile group configuration kept in the Access file swmovil.mdb beside the
 * executable, and sets the mobile database identifier from the application's internal parameters.
 * Reading goes through SW_GruposMovil and, for each group, queries SW_EmailsGrupo over the same
 * open connection, appending each group to the class's gruposMovil list. Groups are linked to
 * their emails by code: reading uses Grp_Codigo as GrupoId, and saving writes the code into the
 * email rows' Grp_IdGrupoMovil. Saving replaces the whole content of both tables inside one
 * transaction. Failures are reported through message boxes or the console instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.Movil.Configurar;

namespace DXApp.Movil
{
    public static partial class RutinasMovil
    {
        #region Declaraciones

        /// <summary>
        /// Seven-digit, zero-padded form of ParametrosInternos.IDMovil, set at the end of
        /// LeerGruposMovil only when that value parses as an integer.
        /// </summary>
        public static string BDMovil;

        public static string HOSTMovil;

        public static string PuertoMovil;

        public static string CarpetaMovil;

        public static string ServidorMovil;

        public static int NroSecuencia;

        public static float BeginTransfer;
        #endregion
        /// <summary>
        /// Appends to gruposMovil without clearing it first, so each call adds every row again to
        /// whatever the list already holds.
        /// </summary>
        public static void LeerGruposMovil()
        {
            // Ruta al archivo MDB
            string rutaArchivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "swmovil.mdb");
            
            // Verificar si el archivo existe
            if (File.Exists(rutaArchivo))
            {
                // Cadena de conexión
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + rutaArchivo;

                // Conectar y leer datos
                using (System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(connectionString))
                {
                    // Any failure while opening or reading is shown to the user and stops the
                    // loop, so groups added before the error stay in the list.
                    try
                    {
                        connection.Open();

                        // Grp_IdGrupoMovil is selected as column 0 but never read; the columns
                        // used are by position, 1 to 3.
                        string query = "SELECT Grp_IdGrupoMovil, Grp_Nombre,Grp_Codigo,Grp_EmailVerificador FROM SW_GruposMovil";
                        using (System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(query, connection))
                        {
                            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    string nombre = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                                    int codigo = reader.IsDBNull(2) ? 0 : reader.GetInt32(2);
                                    string email = reader.IsDBNull(3) ? string.Empty : reader.GetString(3);

                                    GrupoMovil grupo = new GrupoMovil();
                                    grupo.Nombre = nombre;
                                    grupo.Codigo = codigo;
                                    grupo.emailPrincipal = email;
                                    // The group id is taken from the code, not from
                                    // Grp_IdGrupoMovil, because that is the value
                                    // GuardarGruposMovil stores in SW_EmailsGrupo.
                                    grupo.GrupoId = codigo;

                                    // Runs a second query on the connection while this reader is
                                    // still open, so the emails for each group are fetched as that
                                    // group is read.
                                    grupo.emails = LeerEmailsPorGrupo(grupo.GrupoId, connection);
                                    gruposMovil.Add(grupo);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error al leer datos de SW_GruposMovil: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show("Falta base de grupos móvil, Comuníquese con mesa de ayuda!","Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

			// This part runs even when the Access file is missing or unreadable, so BDMovil is
			// still set from the main database.
			using (var dbContext = ConexionActual.CrearDbContext() )
			{
				// Obtener el único registro de la tabla
				ParametrosInternos parametrosInternos = dbContext.ParametrosInternos.First();

				// First() throws when the table has no rows and never returns null here.
				if (parametrosInternos != null)
				{
					// Obtener el IDMovil
					if (int.TryParse(parametrosInternos.IDMovil, out int nullableIdMovil))
					{
						// D7 pads with leading zeros to seven digits, for example IDMovil "42"
						// becomes "0000042". A value that does not parse leaves BDMovil unchanged.
						RutinasMovil.BDMovil = string.Format("{0:D7}", nullableIdMovil);
					}
				}
			}
		}

		/// <summary>
		/// Expects an already open connection from the caller and does not close it. Errors are
		/// written only to the console, and the emails read up to that point are returned, so a
		/// failing group yields a short or empty list.
		/// </summary>
		public static List<EmailGrupo> LeerEmailsPorGrupo(int grupoId, System.Data.OleDb.OleDbConnection connection)
        {
            List<EmailGrupo> emails = new List<EmailGrupo>();

            try
            {
                string query = "SELECT Grp_IdGrupoMovil, Grp_Email FROM SW_EmailsGrupo WHERE Grp_IdGrupoMovil = @IdGrupo";
                using (System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(query, connection))
                {
                    // OLE DB binds parameters by position, not by name, so this single value fills
                    // the one placeholder in the query even though the names differ.
                    command.Parameters.AddWithValue("@Grp_IdGrupoMovil", grupoId);

                    using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            EmailGrupo email = new EmailGrupo
                            {
                                GrupoId = reader.IsDBNull(0) ? 0 : reader.GetInt32(0),
                                Email = reader.IsDBNull(1) ? string.Empty : reader.GetString(1),
                            };
                            emails.Add(email);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error al leer los correos electrónicos para el grupo {grupoId}: {ex.Message}");
            }

            return emails;
        }
		#region Movil
		/// <summary>
		/// Replaces the stored groups with listaGrupos: both tables are emptied and refilled in one
		/// transaction, so either the whole list is saved or nothing changes.
		/// </summary>
		public static void GuardarGruposMovil(List<GrupoMovil> listaGrupos)
        {
            string rutaArchivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "swmovil.mdb");
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + rutaArchivo;

            using (System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(connectionString))
            {
                try
                {
                    connection.Open();
                    // Every command below must be given this transaction, because OLE DB will not
                    // run a command on a connection that has a pending transaction unless that
                    // transaction is attached.
                    using (System.Data.OleDb.OleDbTransaction transaction = connection.BeginTransaction())
                    {
                        try
                        {
                            // Primero, borrar todo el contenido de la tabla SW_EmailsGrupo
                            string deleteEmailsQuery = "DELETE FROM SW_EmailsGrupo";
                            using (System.Data.OleDb.OleDbCommand deleteEmailsCommand = new System.Data.OleDb.OleDbCommand(deleteEmailsQuery, connection, transaction))
                            {
                                // Email rows are deleted before group rows, and each group's
                                // emails are inserted after the group itself, so an email row is
                                // never left without its group while this runs.
                                deleteEmailsCommand.ExecuteNonQuery();
                            }

                            // Luego, borrar todo el contenido de la tabla SW_GruposMovil sin eliminar su estructura
                            string deleteGruposQuery = "DELETE FROM SW_GruposMovil";
                            using (System.Data.OleDb.OleDbCommand deleteGruposCommand = new System.Data.OleDb.OleDbCommand(deleteGruposQuery, connection, transaction))
                            {
                                deleteGruposCommand.ExecuteNonQuery();
                            }

                            // Insertar datos en SW_GruposMovil y SW_EmailsGrupo
                            foreach (GrupoMovil grupo in listaGrupos)
                            {
                                // Grp_IdGrupoMovil is not supplied, so the database assigns it.
                                // The saved emails point to Grp_Codigo instead, which is the value
                                // the read path uses as GrupoId.
                                string insertGrupoQuery = "INSERT INTO SW_GruposMovil ( Grp_Nombre, Grp_Codigo, Grp_EmailVerificador) VALUES (@NombreGrupo, @Codigo, @EmailPrincipal)";
                                using (System.Data.OleDb.OleDbCommand insertGrupoCommand = new System.Data.OleDb.OleDbCommand(insertGrupoQuery, connection, transaction))
                                {
                                    insertGrupoCommand.Parameters.AddWithValue("@NombreGrupo", grupo.Nombre);
                                    insertGrupoCommand.Parameters.AddWithValue("@Codigo", grupo.Codigo);
                                    // A null principal email is stored as a database null instead
                                    // of being passed as a null parameter value. A null group name
                                    // is not converted this way.
                                    insertGrupoCommand.Parameters.AddWithValue("@EmailPrincipal", grupo.emailPrincipal ?? (object)DBNull.Value);
                                    insertGrupoCommand.ExecuteNonQuery();
                                }

                                // grupo.emails must not be null; a null list throws here and the
                                // whole save is rolled back.
                                foreach (EmailGrupo email in grupo.emails)
                                {
                                    string insertEmailQuery = "INSERT INTO SW_EmailsGrupo (Grp_IdGrupoMovil, Grp_Email) VALUES (@IdGrupo, @Email)";
                                    using (System.Data.OleDb.OleDbCommand insertEmailCommand = new System.Data.OleDb.OleDbCommand(insertEmailQuery, connection, transaction))
                                    {
                                        // The group's code, not the generated id, links the email
                                        // to its group.
                                        insertEmailCommand.Parameters.AddWithValue("@IdGrupo", grupo.Codigo);
                                        insertEmailCommand.Parameters.AddWithValue("@Email", email.Email);
                                        insertEmailCommand.ExecuteNonQuery();
                                    }
                                }
                            }

                            // Confirmar la transacción
                            transaction.Commit();
                            Console.WriteLine("Los datos se limpiaron y guardaron correctamente en la base de datos Access.");
                        }
                        catch (Exception ex)
                        {
                            // Revertir la transacción en caso de error
                            transaction.Rollback();
                            // After a rollback the failure is shown to the user, since nothing was
                            // saved.
                            Console.WriteLine("Error al guardar los datos: " + ex.Message);
                            MessageBox.Show("Error al guardar los datos: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ey)
                {
                    // Reached when the file cannot be opened or a transaction cannot be started.
                    // Nothing has been written at that point.
                    Console.WriteLine("Error al conectar con la base de datos: " + ey.Message);
                    MessageBox.Show("Error al conectar con la base de datos: " + ey.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
		#endregion
	}
}
