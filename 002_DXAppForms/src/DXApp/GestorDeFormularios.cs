/*
 * Declares an internal class that has nothing but an empty public constructor.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace DXApp
{
    internal class GestorDeFormularios
    {
        public GestorDeFormularios()
        {

        }
    }
}
