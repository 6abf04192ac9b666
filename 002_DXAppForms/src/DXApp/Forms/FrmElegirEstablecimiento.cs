using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms
{
    /// <summary>
    /// Chooses the establishment to work on. The choice is left in
    /// RepositorioParametros.EstablecimientoActual, with its parameters loaded; closing without a
    /// choice keeps the one there was.
    /// </summary>
    public partial class FrmElegirEstablecimiento : XtraForm
    {
        public FrmElegirEstablecimiento()
        {
            InitializeComponent();
            lueEstablecimientos.Properties.DataSource = RepositorioParametros.Establecimientos;
            lueEstablecimientos.Properties.DisplayMember = "Nombre";
            lueEstablecimientos.Properties.ValueMember = "EstablecimientoId";
            lueEstablecimientos.EditValue = RepositorioParametros.EstablecimientoActual?.EstablecimientoId;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            var establecimiento = RepositorioParametros.Establecimientos?.FirstOrDefault(x => Equals(x.EstablecimientoId, lueEstablecimientos.EditValue));
            if (establecimiento == null)
            {
                XtraMessageBox.Show("Debe elegir un establecimiento.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            RepositorioParametros.EstablecimientoActual = establecimiento;
            RepositorioParametros.CrearParametrosEstablecimiento(establecimiento.EstablecimientoId);
            RepositorioParametros.CargarParametrosEstablecimientoActual();
            // The animals of the former establishment are dropped; the next reader loads the new ones.
            AnimalCache.ClearCacheAnimalesActivos();
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
