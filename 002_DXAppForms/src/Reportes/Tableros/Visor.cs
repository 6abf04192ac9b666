// Stand-in: el visor de tableros de DevExpress Dashboards (un motor que muestra un tablero sobre los datos) no se
// rehace aquí; la ventana abre vacía para que el programa que la llama siga su camino.
using DevExpress.XtraEditors;

namespace DXApp.Forms.Tableros
{
    /// <summary>
    /// Visor de tableros. Su grupo del menú principal está oculto.
    /// </summary>
    public partial class Visor : XtraForm
    {
        public Visor()
        {
            InitializeComponent();
        }
    }
}
