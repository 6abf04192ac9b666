/*
 * Browsing fills in the backup path and proposes the database name read from that file. Restoring
 * passes the path, the target name and that original name to DataBases.RestoreDatabase, and closes
 * the form only when it reports success.
 */
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Windows.Forms;

namespace DXApp.Forms
{
    /// <summary>
    /// Restores a backup file (.bak) onto the server of Criar.ini, under the name of the database
    /// it holds or under another name.
    /// </summary>
    public partial class FrmRestoreDataBase : XtraForm
    {
        /// <summary>
        /// Null until a file is picked; the restore then falls back to the typed target name.
        /// </summary>
        private string nombreOriginal;

        public FrmRestoreDataBase()
        {
            InitializeComponent();
        }

        private void btnBuscarArchivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog { Filter = "Copias de seguridad (*.bak)|*.bak" })
            {
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return;

                teArchivo.Text = dialogo.FileName;
                nombreOriginal = DataBases.ObtenerNombre(dialogo.FileName);
                teNombre.Text = nombreOriginal;
            }
        }

        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            // The path box is read-only, so only browsing can fill it. The name is trimmed, so a
            // name of only spaces counts as empty.
            if (teArchivo.Text == "" || teNombre.Text.Trim() == "")
            {
                XtraMessageBox.Show("Debe elegir el archivo y el nombre de la base.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor = Cursors.WaitCursor;
            bool restaurada = DataBases.RestoreDatabase(teArchivo.Text, teNombre.Text.Trim(), nombreOriginal ?? teNombre.Text.Trim());
            Cursor = Cursors.Default;
            // On failure the form stays open, so the user can try again.
            if (restaurada)
                Close();
        }
    }
}
