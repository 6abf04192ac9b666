namespace DXApp.Forms.GestionAnimales
{
    partial class ReporteFichaAnimalMacho
    {
        private void GraficarPesadas(CDatos.DataModel.Animal bovino)
        {
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series("Pesadas", DevExpress.XtraCharts.ViewType.Line);
            if (bovino.Pesadas != null && bovino.Pesadas.Count > 0)
            {
                foreach (CDatos.DataModel.EventoPesada pesada in bovino.Pesadas)
                {
                    series.Points.Add(new DevExpress.XtraCharts.SeriesPoint(pesada.Fecha, new object[] { pesada.Peso }));
                }
            }
            this.xrChartPesada.Series.Add(series);
        }

        private void CompletaFichaPesada()
        {
            if (this.Bovino != null)
            {
                CDatos.DataModel.VMPesada vmp = new CDatos.DataModel.VMPesada();
                vmp = Negocio.Clases.Operatoria.CalcularGanancias(this.Bovino.AnimalId);
                this.bindingSourcePesada.DataSource = vmp;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
