using DevExpress.XtraEditors;
using Negocio.Clases;

namespace DXApp
{
    /// <summary>
    /// The indicators of the establishment being worked on, opened with F6.
    /// </summary>
    public partial class FrmIndicadores : XtraForm
    {
        public FrmIndicadores()
        {
            InitializeComponent();
            Text = "Indicadores: " + RepositorioParametros.EstablecimientoActual?.Nombre;
            ucIndicadoresEstablecimiento.Establecimiento = RepositorioParametros.EstablecimientoActual;
        }
    }
}
