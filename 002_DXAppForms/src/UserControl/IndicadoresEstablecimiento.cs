/*
 * Shows UCIndicadoresEstablecimiento filling an 830x690 window, given the current establishment
 * from RepositorioParametros and then prepared with PrepararFormulario.
 */
using DevExpress.XtraEditors;
using DXApp.Forms.UserControl;
using Negocio.Clases;

namespace DXApp.Forms
{
    /// <summary>
    /// The current establishment's indicators in a window of their own.
    /// </summary>
    public class IndicadoresEstablecimiento : XtraForm
    {
        public IndicadoresEstablecimiento()
        {
            UCIndicadoresEstablecimiento ucIndicadores = new UCIndicadoresEstablecimiento();
            ucIndicadores.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(ucIndicadores);
            ClientSize = new System.Drawing.Size(830, 690);
            Text = "Indicadores del Establecimiento";
            // Set before PrepararFormulario runs, so the control already holds the establishment
            // when it is prepared.
            ucIndicadores.Establecimiento = RepositorioParametros.EstablecimientoActual;
            ucIndicadores.PrepararFormulario();
        }
    }
}
