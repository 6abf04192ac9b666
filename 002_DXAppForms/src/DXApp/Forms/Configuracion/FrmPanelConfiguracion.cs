/*
 * Lets the user pick a colour palette. The constructor shows the saved choice. Accepting writes
 * the choice to the database, copies it into the cached parameters and applies it.
 */
using CDatos;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Linq;

namespace DXApp.Forms.Configuracion
{
    /// <summary>
    /// Chooses the colour palette of the program; the choice is kept in the internal parameters
    /// and applied at once.
    /// </summary>
    public partial class FrmPanelConfiguracion : XtraForm
    {
        public FrmPanelConfiguracion()
        {
            InitializeComponent();
            var parametros = RepositorioParametros.ParametrosInternos;
            // A choice made by the user takes priority over the default; when no cached parameters
            // exist, the combo starts empty.
            cboPaleta.EditValue = parametros?.PaletaSeleccionadaPorElUsuario ?? parametros?.PaletaPorDefecto;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            string paleta = cboPaleta.EditValue as string;
            using (var db = ConexionActual.CrearDbContext())
            {
                // First throws if no row has Id 1, so nothing below runs in that case.
                var parametros = db.ParametrosInternos.First(p => p.Id == 1);
                parametros.PaletaSeleccionadaPorElUsuario = paleta;
                db.SaveChanges();
            }
            // Keeps the cached parameters in step with the saved row, so later reads need no
            // reload.
            if (RepositorioParametros.ParametrosInternos != null)
                RepositorioParametros.ParametrosInternos.PaletaSeleccionadaPorElUsuario = paleta;
            RepositorioParametros.CargarVariablesConPaletaSeleccionada(paleta);
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
