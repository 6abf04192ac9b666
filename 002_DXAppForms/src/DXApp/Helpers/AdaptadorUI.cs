using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp
{
    /// <summary>
    /// Fits forms and user controls to the current screen once InitializeComponent has created
    /// their controls; the sizing rule itself is Operatoria's.
    /// </summary>
    public static class AdaptadorUI
    {
        public static void AplicarAdaptacionVisual(Form form)
        {
            Operatoria.AdjustFormSizeAndFont(form);
        }

        public static void AplicarEscaladoAUserControl(UserControl control)
        {
            Operatoria.AdjustUserControlSizeAndFont(control);
        }
    }
}
