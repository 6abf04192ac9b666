using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Windows.Forms;

namespace DXApp
{
    /// <summary>
    /// Login of the multi-user mode. A valid login leaves the user in Conexion.Cache.UsuarioActual
    /// and Validaciones.cancelo false; closing without one sets cancelo, which ends the start.
    /// </summary>
    public partial class FrmLogin : XtraForm
    {
        private bool ingreso;

        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties the fields before the dialog is shown again, as when the session is closed.
        /// </summary>
        public void Limpiar()
        {
            teUsuario.Text = "";
            tePassword.Text = "";
            ingreso = false;
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            if (teUsuario.Text.Trim() == "" || tePassword.Text == "")
            {
                XtraMessageBox.Show("Debe ingresar usuario y contraseña.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (new UserModel().LoginUser(teUsuario.Text.Trim(), tePassword.Text))
            {
                ingreso = true;
                Validaciones.cancelo = false;
                Close();
            }
            else
            {
                XtraMessageBox.Show("Usuario o contraseña incorrectos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tePassword.Text = "";
                tePassword.Focus();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblOlvidePassword_Click(object sender, EventArgs e)
        {
            if (teUsuario.Text.Trim() == "")
            {
                XtraMessageBox.Show("Ingrese su usuario para recuperar la contraseña.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraMessageBox.Show(new UserModel().recoverPasswordMailMessage(teUsuario.Text.Trim()), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ingreso)
                Validaciones.cancelo = true;
        }
    }
}
