using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

namespace DXApp.Helpers
{
public class TamañoDeFuente
{
    /// <summary>
    /// Sets an absolute font size only when the primary screen is narrower or shorter than the
    /// given minimum; otherwise the control is left unchanged.
    /// </summary>
    public static void AjustarTamañoDeFuente(Control control, int anchoMinimo, int altoMinimo, float nuevoTamaño)
    {
        // Obtener el ancho y alto de la resolución actual
        int anchoResolucionActual = Screen.PrimaryScreen.Bounds.Width;
        int altoResolucionActual = Screen.PrimaryScreen.Bounds.Height;

        // Si la resolución actual es menor que los valores mínimos, ajusta el tamaño de fuente
        if (anchoResolucionActual < anchoMinimo || altoResolucionActual < altoMinimo)
        {
            control.Font = new Font(control.Font.FontFamily, nuevoTamaño, control.Font.Style);
        }
    }


    /// <summary>
    /// Scales label and memo fonts by porcentaje, e.g. 80 makes a 10 pt font 8 pt, on small primary
    /// screens only.
    /// </summary>
    public static void AjustarTamañoDeFuentePorPorcentaje(XtraUserControl userControl, int anchoMinimo, int altoMinimo, float porcentaje)
    {
        // Obtener el ancho y alto de la resolución actual
        int anchoResolucionActual = Screen.PrimaryScreen.Bounds.Width;
        int altoResolucionActual = Screen.PrimaryScreen.Bounds.Height;

        // Si la resolución actual es menor que los valores mínimos
        if (anchoResolucionActual < anchoMinimo || altoResolucionActual < altoMinimo)
        {
            // Itera a través de todos los controles dentro del UserControl
            foreach (Control control in userControl.Controls)
            {
                AjustarTamañoDeFuenteRecursivamente(control, porcentaje);
            }
        }
    }

    private static void AjustarTamañoDeFuenteRecursivamente(Control control, float porcentaje)
    {
        // Si el control es un LabelControl, modifica su tamaño de fuente
        if (control is LabelControl labelControl)
        {
            // Zero or negative porcentaje gives a size that the Font constructor rejects with an
            // exception.
            float nuevoTamaño = labelControl.Font.Size * (porcentaje / 100);
            labelControl.Font = new Font(labelControl.Font.FontFamily, nuevoTamaño, labelControl.Font.Style);
        }

        // Si el control es un MemoEdit, modifica su tamaño de fuente
        else if (control is MemoEdit memoEdit)
        {
            float nuevoTamaño = memoEdit.Font.Size * (porcentaje / 100);
            memoEdit.Font = new Font(memoEdit.Font.FontFamily, nuevoTamaño, memoEdit.Font.Style);
        }

        // Itera a través de los controles hijos
        foreach (Control childControl in control.Controls)
        {
            AjustarTamañoDeFuenteRecursivamente(childControl, porcentaje);
        }
    }

}
}
