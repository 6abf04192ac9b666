/*
 * A fixed dialog that lists every establishment in a lookup sorted by name and deletes the one the
 * user picks. PrepararFormulario fills the lookup and can preselect an entry, so it must run
 * before the dialog is shown; otherwise the list is empty. Eliminar asks for confirmation, then
 * passes the chosen id to DataBases.EliminarEstablecimiento. Success is signalled only by
 * DialogResult OK and closing; a failure shows an error and keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;

namespace DXApp.Forms.GestionEstablecimientos
{
    /// <summary>
    /// Deletes a whole establishment, with everything that hangs from it, through the database's
    /// EliminarEstablecimiento procedure.
    /// </summary>
    public partial class FrmBorrarEstablecimiento : XtraForm
    {
        /// <summary>
        /// Confirmation and error texts are read by key from the Dialogos resource set.
        /// </summary>
        private ComponentResourceManager resxOwnD;

        public FrmBorrarEstablecimiento()
        {
            InitializeComponent();
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
        }

        /// <summary>
        /// Lists every establishment and preselects the given one; with null nothing is chosen.
        /// </summary>
        public void PrepararFormulario(ref Establecimiento entidad)
        {
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Proxies are off so the listed rows are plain instances, not lazy-loading proxies
                // tied to a context that is disposed right after the query.
                ctx.Configuration.ProxyCreationEnabled = false;
                lueEstablecimiento.Properties.DataSource = ctx.Establecimientos.OrderBy(x => x.Nombre).ToList();
            }
            // With entidad null, EditValue becomes null and the lookup shows blank, since its
            // NullText is empty. The ref parameter is only read.
            lueEstablecimiento.EditValue = entidad?.EstablecimientoId;
        }

        private void sbEliminar_Click(object sender, EventArgs e)
        {
            // A chosen row gives a boxed int; null (nothing selected) fails the pattern, so the
            // click does nothing.
            if (!(lueEstablecimiento.EditValue is int establecimientoId))
            {
                return;
            }

            if (XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                DataBases.EliminarEstablecimiento(establecimientoId);
                // OK is set only after the delete returns without throwing, so the caller can tell
                // a completed deletion from Cancel or closing the window.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                // Any exception becomes one generic message; the form stays open and DialogResult
                // is left unchanged.
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
