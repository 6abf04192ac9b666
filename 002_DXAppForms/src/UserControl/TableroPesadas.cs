/*
 * Builds a one-page weighings summary in code. The constructor stacks three labels in a single
 * detail band through Ubicar, and LlenarReporteConDatos later sets only their text, so calling it
 * again overwrites the earlier values.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// The printable summary of a weighings list: the establishment, the filters applied and the
    /// figures of the summary tab, printed once (the report has no data source, so its detail band
    /// is not repeated per weighing).
    /// </summary>
    public class TableroPesadas : XtraReport
    {
        private readonly DetailBand Detail = new DetailBand();
        private readonly XRLabel xlEstablecimiento = new XRLabel();
        private readonly XRLabel xlFiltro = new XRLabel();
        private readonly XRLabel xlResumen = new XRLabel();

        public TableroPesadas()
        {
            // The labels stack vertically at 0–25, 25–65 and 70–230, with a 5-unit gap above the
            // summary.
            Ubicar(xlEstablecimiento, 0, 0, 780, 25);
            Ubicar(xlFiltro, 0, 25, 780, 40);
            Ubicar(xlResumen, 0, 70, 780, 160);
            xlFiltro.Multiline = true;
            xlResumen.Multiline = true;
            // 240 covers the lowest label's bottom edge at 70 + 160 = 230, with 10 to spare.
            Detail.HeightF = 240F;
            Bands.Add(Detail);
        }

        /// <summary>
        /// Ubicar needs Detail to exist already; its field initializer runs before the constructor
        /// body.
        /// </summary>
        private void Ubicar(XRControl control, float x, float y, float ancho, float alto)
        {
            control.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            control.SizeF = new SizeF(ancho, alto);
            Detail.Controls.Add(control);
        }

        public void LlenarReporteConDatos(List<VM_ListadoPesadas> lista, string total, string promPeso, string promPeso2, string promGD, string promDias, string promGDN, string filtro, string establecimiento, string filtroAplicado)
        {
            // establecimiento, filtro and filtroAplicado are upper-cased, so a null in any of them
            // throws. The six figures are only concatenated, so a null one prints as empty text.
            xlEstablecimiento.Text = establecimiento.ToUpper();
            xlFiltro.Text = "BÚSQUEDA: " + filtro.ToUpper() + "\nFILTROS: " + filtroAplicado.ToUpper();
            xlResumen.Text = "Pesadas: " + total
                + "\nPeso promedio: " + promPeso
                + "\nPeso promedio anterior: " + promPeso2
                + "\nGanancia diaria promedio: " + promGD
                + "\nDías promedio: " + promDias
                + "\nGanancia diaria promedio desde el nacimiento: " + promGDN;
        }
    }
}
