// Stand-in for Aspose.Email (a paid library): only the members that Negocio's UserModel calls.
// The message and the SMTP client hand on to System.Net.Mail, so the mail really goes to the
// server the caller names.
using System.Collections.Generic;

namespace Aspose.Email
{
    public class MailAddress
    {
        public MailAddress(string address, string displayName)
        {
            Address = address;
            DisplayName = displayName;
        }

        public string Address { get; }
        public string DisplayName { get; }
    }

    public class MailMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public MailAddress From { get; set; }
        public List<MailAddress> To { get; } = new List<MailAddress>();
    }
}

namespace Aspose.Email.Clients
{
    public enum SecurityOptions
    {
        None,
        SSLExplicit
    }
}

namespace Aspose.Email.Clients.Smtp
{
    public class SmtpClient
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public SecurityOptions SecurityOptions { get; set; }

        public void Send(MailMessage message)
        {
            using (var mensaje = new System.Net.Mail.MailMessage())
            using (var cliente = new System.Net.Mail.SmtpClient(Host, Port))
            {
                mensaje.Subject = message.Subject;
                mensaje.Body = message.Body;
                mensaje.From = new System.Net.Mail.MailAddress(message.From.Address, message.From.DisplayName);
                foreach (var destino in message.To)
                    mensaje.To.Add(new System.Net.Mail.MailAddress(destino.Address, destino.DisplayName));
                // System.Net.Mail only speaks STARTTLS, which is what port 587 offers.
                cliente.EnableSsl = SecurityOptions != SecurityOptions.None;
                cliente.Credentials = new System.Net.NetworkCredential(Username, Password);
                cliente.Send(mensaje);
            }
        }
    }
}
