/*
 * Looks up users in the database context from CDatos and sends them notice emails over SMTP; login
 * checks are passed straight to a UserCache. Both mail methods open a fresh context per call, look
 * up the Usuarios row whose Login equals the given name, and send only when that row exists and
 * has an Email. The recovery method returns a user-facing Spanish message describing the outcome.
 * The change-notice method returns nothing.
 */
using System;
using System.Linq;

namespace Negocio.Clases
{
    public class UserModel
    {
        /// <summary>
        /// Each UserModel creates its own UserCache when it is constructed, and LoginUser uses only
        /// that instance.
        /// </summary>
        CDatos.UserCache usercache = new CDatos.UserCache();

        /// <summary>
        /// Passes the credentials to UserCache.Login and returns its result unchanged, with no
        /// checks of its own.
        /// </summary>
        public bool LoginUser(string user, string pass)
        {
            return usercache.Login(user, pass);
        }

        /// <summary>
        /// Returns one of four texts: user not found, no email on file, check-your-email on a
        /// successful send, or the error text when sending throws.
        /// </summary>
        public string recoverPasswordMailMessage(string userRequesting)
        {
            var answer = string.Empty;

            using (var context = CDatos.ConexionActual.CrearDbContext())
            {
                // Matches Login by exact equality and takes the first row, so duplicate logins
                // resolve to whichever row the query returns first. No match gives null.
                var user = context.Usuarios.Where(t => t.Login == userRequesting).FirstOrDefault();
                if (user != null && user.Email != null)
                {
                    string loginUser = user.Login;
                    string emailUser = user.Email;
                    string password = user.Password;

                    //envio de email con Aspose
                    Aspose.Email.MailMessage msg = new Aspose.Email.MailMessage();

                    msg.Subject = "CRIA-R: Recuperación de Contraseña";
                    // The body is built from the Login and the Password value read from the
                    // matched row.
                    msg.Body = "Hola, " + loginUser + "\n" + "Usted solicitó recuperar su contraseña." + "\n" + "su actual contraseña es: " + password + "\n" + "Sin embargo, le pedimos que cambie su contraseña  " + "\n" + " una vez que ingrese al sistema.";
                    msg.From = new Aspose.Email.MailAddress("soporte@empresa.example", "CRIA-R");
                    msg.To.Add(new Aspose.Email.MailAddress(user.Email, user.Descripcion));

                    // This SMTP setup is repeated in cambioPasswordMailMessage, so any change to
                    // it must be made in both places. Port 587 with SSLExplicit starts in plain
                    // text and then upgrades the connection to TLS.
                    Aspose.Email.Clients.Smtp.SmtpClient client = new Aspose.Email.Clients.Smtp.SmtpClient();
                    client.Host = "mail.empresa.example";
                    client.Username = "soporte@empresa.example";
                    client.Password = "<SMTP_PASSWORD>";
                    client.Port = 587;
                    client.SecurityOptions = Aspose.Email.Clients.SecurityOptions.SSLExplicit;


                    //inicializo variabla de retorno de ejecucion de sentencia
                    answer = "Hola!, " + loginUser + 
                             "\n" + "Usted solicitó recuperar su contraseña." + 
                             "\n" + "Chequee su email: " + emailUser + 
                             "\n" + "Sin embargo, le pedimos que cambie su contraseña.";

                    // Try-catch para ejecutar sentencia de envio de email
                    try
                    {
                        // answer already holds the success text before this call, so a send that
                        // returns normally keeps it. Any exception replaces it with the error
                        // text.
                        client.Send(msg);
                    }
                    catch (Exception ex)
                    {
                       
                        answer = "Errores encontrados, no se pudo enviar el email.";
                    }
                } //fin de if si usuario existe y tiene email..?
                else
                {
                    // This branch runs only when the user is null or the Email is null, so one of
                    // these two returns always fires. The final return is reached only through the
                    // send path.
                    if (user == null)
                    {
                        return "El Usuario no se encuentra en el sistema";
                    }
                    if (user.Email == null)
                    {
                        return "Debe ingresar email para recuperar contraseña";
                    }
                }


            } // fin de using context crear conexion actual

            return answer;
        } // fin de recovery password mail message


        /// <summary>
        /// Sends a notice that the password was changed, without including the password. Because it
        /// returns void, a caller cannot tell whether the user was missing, had no email, or the
        /// send failed.
        /// </summary>
        public void cambioPasswordMailMessage(string userRequesting)
        {


            using (var context = CDatos.ConexionActual.CrearDbContext())
            {
                var user = context.Usuarios.Where(t => t.Login == userRequesting).FirstOrDefault();
                if (user != null && user.Email != null)
                {
                    string loginUser = user.Login;
                    string emailUser = user.Email;
                    string password = user.Password;

                    //envio de email con Aspose
                    Aspose.Email.MailMessage msg = new Aspose.Email.MailMessage();

                    msg.Subject = "CRIA-R: Cambio de Contraseña";
                    msg.Body = "Hola, " + loginUser + "\n" + "Usted realizó un cambio en su contraseña." + "\n\n" + "Si no fue ud., le pedimos que cambie su contraseña  " + "\n" + " una vez que ingrese al sistema.";
                    msg.From = new Aspose.Email.MailAddress("soporte@empresa.example", "CRIA-R");
                    msg.To.Add(new Aspose.Email.MailAddress(user.Email, user.Descripcion));

                    Aspose.Email.Clients.Smtp.SmtpClient client = new Aspose.Email.Clients.Smtp.SmtpClient();
                    client.Host = "mail.empresa.example";
                    client.Username = "soporte@empresa.example";
                    client.Password = "<SMTP_PASSWORD>";
                    client.Port = 587;
                    client.SecurityOptions = Aspose.Email.Clients.SecurityOptions.SSLExplicit;


 
                    // Try-catch para ejecutar sentencia de envio de email
                    try
                    {
                        // Exceptions from Send stop in the catch below, so the method still
                        // returns normally after a failed send.
                        client.Send(msg);
                    }
                    catch (Exception ex)
                    {

                    }
                } //fin de if si usuario existe y tiene email..?


            } // fin de using context crear conexion actual


        }


    }
}
