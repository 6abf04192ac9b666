using CDatos;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DXApp
{
    /// <summary>
    /// Changes the password of a login: the current one must match, and the new one is typed
    /// twice. The user is told of the change by e-mail.
    /// </summary>
    public partial class FrmCambiarPassWord : XtraForm
    {
        private readonly string login;

        public FrmCambiarPassWord(string login)
        {
            InitializeComponent();
            this.login = login;
            Text = "Cambiar Contraseña: " + login;
        }

        /// <summary>
        /// Returns the error text of a change, or an empty text when it may be saved. The new
        /// password has to fit the 50 characters of Usuario.Password.
        /// </summary>
        public static string ValidarCambio(string passwordGuardada, string passwordActual, string passwordNueva, string confirmacion)
        {
            if ((passwordGuardada ?? "") != passwordActual)
                return "La contraseña actual no es correcta.";
            if (string.IsNullOrEmpty(passwordNueva))
                return "Debe ingresar la nueva contraseña.";
            if (passwordNueva.Length > 50)
                return "La nueva contraseña no puede tener más de 50 caracteres.";
            if (passwordNueva != confirmacion)
                return "La confirmación no coincide con la nueva contraseña.";
            return "";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                var usuario = db.Usuarios.FirstOrDefault(u => u.Login == login);
                if (usuario == null)
                {
                    XtraMessageBox.Show("El usuario no se encuentra en el sistema.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string error = ValidarCambio(usuario.Password, tePasswordActual.Text, tePasswordNueva.Text, teConfirmacion.Text);
                if (error != "")
                {
                    XtraMessageBox.Show(error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                usuario.Password = tePasswordNueva.Text;
                db.SaveChanges();
            }

            if (RepositorioParametros.UsuarioActual != null && RepositorioParametros.UsuarioActual.Login == login)
                RepositorioParametros.UsuarioActual.Password = tePasswordNueva.Text;

            new UserModel().cambioPasswordMailMessage(login);
            XtraMessageBox.Show("La contraseña fue cambiada.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
