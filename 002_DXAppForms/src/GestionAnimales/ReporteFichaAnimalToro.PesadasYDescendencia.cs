/*
 * Fills the weighing section of an animal report. One line series gets a point for each recorded
 * weighing, with the date as argument and the weight as value. A binding source receives gain
 * figures computed from the animal's id. CompletaFichaPesada reads the report's Bovino property
 * and leaves the binding untouched when it is null. A helper builds a bordered 50 by 55 table cell
 * showing ">". Dispose releases the designer components before the base report.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Negocio.Clases;
using System.Drawing;
using System.Drawing.Imaging;
using System.Dynamic;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class ReporteFichaAnimalToro : DevExpress.XtraReports.UI.XtraReport
    {
        private void GraficarPesadas(Animal bovino)
        {
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series("Pesadas",
                DevExpress.XtraCharts.ViewType.Line);

            // With a null or empty Pesadas list the series is still added, so the chart gets an
            // empty "Pesadas" line rather than none.
            if (bovino.Pesadas != null && bovino.Pesadas.Count > 0)
            {
                foreach (var hito in bovino.Pesadas)
                {
                    series.Points.Add(new DevExpress.XtraCharts.SeriesPoint(hito.Fecha, new object[] { hito.Peso }));
                }
            }

            this.xrChartPesada.Series.Add(series);
        }

        private void CompletaFichaPesada() 
        {
            
            if (this.Bovino != null) 
            {
                VMPesada vmpesada = new VMPesada();

                // Gains come from Operatoria using only the animal id, not from the Pesadas list
                // that the chart plots.
                vmpesada=Operatoria.CalcularGanancias(Bovino.AnimalId);

                this.bindingSourcePesada.DataSource = vmpesada;

            }
        }
        private void GenerateDescendencia(Animal animal, DevExpress.XtraReports.UI.GroupHeaderBand parentBand, int nivel)
        {
        }

        private XRTableCell CreateEmptyCell()
        {
            // Define the formatting style.
            XRControlStyle formatEvenStyle = new XRControlStyle();
            // The style object only carries values and is never attached to the cell, so each
            // property is copied across by hand below.
            formatEvenStyle.Font = new Font("Segoe UI", 8f);
            formatEvenStyle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            formatEvenStyle.BorderColor = Color.Gainsboro;
            formatEvenStyle.TextAlignment = TextAlignment.MiddleLeft;

            // Create a cell and specify its text.
            XRTableCell EmptyCell = new XRTableCell();
            EmptyCell.Text = ">";

            // Apply the style to the cell.
            EmptyCell.Font = formatEvenStyle.Font;
            EmptyCell.Borders = formatEvenStyle.Borders;
            EmptyCell.BorderColor = formatEvenStyle.BorderColor;
            EmptyCell.TextAlignment = formatEvenStyle.TextAlignment;
            EmptyCell.WidthF = 50F;
            EmptyCell.HeightF = 55F;

            return EmptyCell;
        }

        private void GroupHeader3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created none; the base Dispose runs in
            // either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
