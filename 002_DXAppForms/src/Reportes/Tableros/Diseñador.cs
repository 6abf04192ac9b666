// Stand-in: el diseñador de tableros de DevExpress Dashboards (un motor que diseña un tablero sobre los datos) no se
// rehace aquí; la ventana abre vacía para que el programa que la llama siga su camino.
using DevExpress.XtraEditors;

namespace DXApp.Forms.Tableros
{
    /// <summary>
    /// Diseñador de tableros. Su grupo del menú principal está oculto.
    /// </summary>
    public partial class Diseñador : XtraForm
    {
        public Diseñador()
        {
            InitializeComponent();
        }
    }
}
