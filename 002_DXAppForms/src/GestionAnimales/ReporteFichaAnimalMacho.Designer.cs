namespace DXApp.Forms.GestionAnimales
{
    partial class ReporteFichaAnimalMacho
    {
        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Creates every band and control the report fills; the controls stand in the detail band.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.baseControlStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.bindingSourceEventos = new System.Windows.Forms.BindingSource(this.components);
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.bindingSourcePesada = new System.Windows.Forms.BindingSource(this.components);
            this.oDataInstantFeedbackSource1 = new DevExpress.Data.ODataLinq.ODataInstantFeedbackSource();
            this.tlcBovino = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.labelEventos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrChartPesada = new DevExpress.XtraReports.UI.XRChart();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.sliBisAbueloPadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliAbueloPorPadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliBisAbuelaPadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliAbuelaPorPadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliBisAbueloMadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliAbueloPorMadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliBisAbuelaMadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliAbuelaPorMadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliPadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliMadre = new DevExpress.XtraReports.UI.XRLabel();
            this.sliPrincipal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.establecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTEventos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1,
            this.labelEventos,
            this.xrPageInfo1,
            this.xrTable5,
            this.xrLabel4,
            this.xrTable6,
            this.xrLabel10,
            this.xrTable1,
            this.xrTable3,
            this.xrLabel24,
            this.xrLabel5,
            this.xrLabel6,
            this.xrTable8,
            this.xrChartPesada,
            this.xrLabel34,
            this.xrLabel11,
            this.xrPanel2,
            this.sliBisAbueloPadre,
            this.sliAbueloPorPadre,
            this.sliBisAbuelaPadre,
            this.sliAbuelaPorPadre,
            this.sliBisAbueloMadre,
            this.sliAbueloPorMadre,
            this.sliBisAbuelaMadre,
            this.sliAbuelaPorMadre,
            this.sliPadre,
            this.sliMadre,
            this.sliPrincipal,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel1,
            this.establecimiento,
            this.xrPictureBox1,
            this.xrLabel7,
            this.xrTEventos,
            this.xrLabel2});
            this.Detail.Name = "Detail";
            // 
            // ReporteFichaAnimalMacho
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupHeader4,
            this.GroupHeader5,
            this.PageHeader});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.baseControlStyle});
        }

        #endregion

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
