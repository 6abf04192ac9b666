using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// A projected-births card for one month: the births expected in all, and how many of them
    /// are heifers (VQ), first-calf (V1) and older cows (V2).
    /// </summary>
    public class UCTarjetaProyectadoTipoAnimal : UCTarjetaProyectado
    {
        private readonly LabelControl lblDetalle;

        public UCTarjetaProyectadoTipoAnimal()
        {
            lblDetalle = new LabelControl { Dock = DockStyle.Bottom, Name = "lblDetalle" };
            Controls.Add(lblDetalle);
        }

        public void ActualizarDatos(string titulo, int vq, int v1, int v2)
        {
            ActualizarDatos(titulo, vq + v1 + v2);
            lblDetalle.Text = "VQ " + vq + " · V1 " + v1 + " · V2 " + v2;
        }
    }
}
