using DevExpress.XtraEditors;

namespace DXApp
{
    /// <summary>
    /// The start screen that Program.Main holds while the database is being prepared.
    /// </summary>
    public partial class FrmInicioSplass : XtraForm
    {
        public FrmInicioSplass()
        {
            InitializeComponent();
        }
    }
}
