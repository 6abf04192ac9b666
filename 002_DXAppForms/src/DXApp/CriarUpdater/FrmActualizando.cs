using System.Windows.Forms;

namespace CriarUpdater
{
    /// <summary>
    /// Shows the progress of the installer download that Program.VerificarActualizacion starts;
    /// Program moves progressBar1 and closes the form.
    /// </summary>
    public partial class FrmActualizando : Form
    {
        public FrmActualizando()
        {
            InitializeComponent();
        }
    }
}
