using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    partial class UCFiltrosSoloMachos
    {
    }
}
