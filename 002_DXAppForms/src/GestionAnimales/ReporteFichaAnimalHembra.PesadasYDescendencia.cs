using CDatos.DataModel;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Negocio.Clases;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class ReporteFichaAnimalHembra : DevExpress.XtraReports.UI.XtraReport
    {
        private void GraficarPesadas(CDatos.DataModel.Animal bovino)
        {

            Series series = new Series("Pesadas", ViewType.Line);

            if (bovino.Pesadas != null && bovino.Pesadas.Count > 0)
            {
                foreach (EventoPesada pesada in bovino.Pesadas)
                {
                    // One point per weighing, in the collection's order, with Fecha as the
                    // argument and Peso as the value.
                    series.Points.Add(new SeriesPoint(pesada.Fecha, pesada.Peso));
                }
            }

            // Each call adds a new series, so calling this twice charts the weighings twice. With
            // no weighings, an empty series is still added.
            xrChartPesada.Series.Add(series);

        }

        private void CompletaFichaPesada()
        {
            // Without an animal, the binding source keeps whatever data it already had.
            if (Bovino != null)
            {
                VMPesada pesadaGrid = new VMPesada();

                pesadaGrid = Operatoria.CalcularGanancias(Bovino.AnimalId);



                bindingSourcePesada.DataSource = pesadaGrid;

            }
        }

        private void GenerateDescendencia(Animal animal, GroupHeaderBand parentBand, int nivel)
        {


        }

        private XRTableCell CreateEmptyCell()
        {
            // Define un estilo similar al de las otras celdas de la tabla
            XRControlStyle cellStyle = new XRControlStyle();
            cellStyle.Font = new Font("Segoe UI", 8);  // Ajusta la fuente según sea necesario
            cellStyle.Borders = BorderSide.All;
            cellStyle.BorderColor = Color.Gainsboro;  // Asegúrate de que el color de borde sea el deseado
            cellStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            XRTableCell emptyCell = new XRTableCell();
            emptyCell.Text = ">";
            // The style's values are copied onto the cell one by one, and the style object itself
            // is never attached to the cell.
            emptyCell.Font = cellStyle.Font;
            emptyCell.Borders = cellStyle.Borders;
            emptyCell.BorderColor = cellStyle.BorderColor;
            emptyCell.TextAlignment = cellStyle.TextAlignment;
            emptyCell.WidthF = 50;  // Ajusta el ancho según tus necesidades
            emptyCell.HeightF = 55;  // Ajusta la altura según tus necesidades

            return emptyCell;
        }


        private void xrTableCell39_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
