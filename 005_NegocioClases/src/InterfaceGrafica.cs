using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Negocio.Clases
{
    public static class InterfaceGrafica
    {   
        /// <summary>
        /// Width, height, left and top each get their own factor. Results are truncated, e.g. 150 ×
        /// 1.25 = 187.5 becomes 187.
        /// </summary>
        public static void EscalarPictureBox(PictureBox pictureBox, double factorEscalaW, double factorEscalaH, double factorEscalaL, double factorEscalaT)
        {
            // Ajusta el tamaño y ubicación del PictureBox
            Rectangle bounds = pictureBox.Bounds;
            int newWidth = (int)(bounds.Width * factorEscalaW);
            int newHeight = (int)(bounds.Height * factorEscalaH);
            int newLeft = (int)(bounds.Left * factorEscalaL);
            int newTop = (int)(bounds.Top * factorEscalaT);

            // Ajusta el PictureBox y mantén la imagen centrada
            pictureBox.Bounds = new Rectangle(newLeft, newTop, newWidth, newHeight);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom; // Ajuste para mantener el centrado y la relación de aspecto
        }
        /// <summary>
        /// The percentages are fractions of the form's client area: 0.5 on an 800-pixel-wide client
        /// area gives 400. Location is not changed.
        /// </summary>
        public static void EscalarPictureBox(PictureBox pictureBox, double porcentajeAncho, double porcentajeAlto)
        {
            // Obtener el formulario (ventana) en el que está la PictureBox
            Form form = pictureBox.FindForm();

            if (form != null)
            {
                // Obtén las dimensiones del área del formulario
                int anchoVentana = form.ClientSize.Width;
                int altoVentana = form.ClientSize.Height;

                // Calcula el nuevo ancho y alto en base al porcentaje
                int newWidth = (int)(anchoVentana * porcentajeAncho);
                int newHeight = (int)(altoVentana * porcentajeAlto);

                // Asigna las nuevas dimensiones al PictureBox
                pictureBox.Size = new Size(newWidth, newHeight);
            }
            else
            {
                // Without a form there is no client size to measure against.
                throw new System.Exception("La PictureBox debe estar contenida dentro de un formulario.");
            }
        }

        public static void EscalarPictureBox(SvgImageBox pictureBox, float factorEscalaW, float factorEstalaH, float factorEscalaL, float factorEstalaT)
        {
            pictureBox.Width = (int)(pictureBox.Width * factorEscalaW);
            pictureBox.Height = (int)(pictureBox.Height * factorEstalaH);
            pictureBox.Left = (int)(pictureBox.Left * factorEscalaL);
            pictureBox.Top = (int)(pictureBox.Top * factorEstalaT);
        }

        /// <summary>
        /// Child positions are relative to their parent, so the same factors are applied again at
        /// each nesting level. Truncation losses can accumulate with repeated calls.
        /// </summary>
        public static void EscalarControles(Control.ControlCollection controles, float factorEscalaW, float factorEscalaH, float factorEscalaL, float factorEscalaT)
        {
            foreach (Control control in controles)
            {
                control.Width = (int)(control.Width * factorEscalaW);
                control.Height = (int)(control.Height * factorEscalaH);
                control.Left = (int)(control.Left * factorEscalaL);
                control.Top = (int)(control.Top * factorEscalaT);

                // Esto es necesario para los controles que tienen subcontroles
                if (control.Controls.Count > 0)
                {
                    EscalarControles(control.Controls, factorEscalaW, factorEscalaH, factorEscalaL, factorEscalaT);
                }
            }
        }

        /// <summary>
        /// A new Font is created per control with the family and style kept, e.g. 9 × 1.2 = 10.8
        /// points. Children are visited first, while an inherited font is still the unscaled one,
        /// so each font is scaled once and inherited fonts are replaced by explicit ones.
        /// </summary>
        public static void EscalarFuentes(Control.ControlCollection controles, float factorEscala)
        {
            foreach (Control control in controles)
            {
                // Si el control tiene controles hijos, realiza la misma operación recursivamente
                if (control.Controls.Count > 0)
                {
                    EscalarFuentes(control.Controls, factorEscala);
                }

                // Escala la fuente del control actual
                control.Font = new Font(control.Font.FontFamily, control.Font.Size * factorEscala, control.Font.Style);
            }
        }
    }
}
