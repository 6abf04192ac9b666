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
            // 
            // Tables: the header (RP, state), the identification, establishment and lot, origin and weaning,
            // the weighings and the events' heading; the events' rows are added by CargarListaEventos.
            // 
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow18 });
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell31, this.xrTableCell32 });
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow19, this.xrTableRow22, this.xrTableRow23, this.xrTableRow24, this.xrTableRow25, this.xrTableRow26 });
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell33, this.xrTableCell1 });
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell35, this.xrTableCell2 });
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell37, this.xrTableCell38 });
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell41, this.xrTableCell43 });
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell44, this.xrTableCell45 });
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell3, this.xrTableCell4 });
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2, this.xrTableRow3 });
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell7, this.xrTableCell8 });
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell18, this.xrTableCell20 });
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4, this.xrTableRow5 });
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell10, this.xrTableCell11, this.xrTableCell12 });
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell13, this.xrTableCell14 });
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow9, this.xrTableRow1, this.xrTableRow10, this.xrTableRow20, this.xrTableRow21, this.xrTableRow6 });
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell46, this.xrTableCell47 });
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell5, this.xrTableCell6 });
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell48, this.xrTableCell50 });
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell51, this.xrTableCell52 });
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell53, this.xrTableCell54 });
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell9, this.xrTableCell15 });
            this.xrTEventos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow8 });
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell24, this.xrTableCell49, this.xrTableCell25, this.xrTableCell42 });
            // 
            // Captions
            // 
            this.xrLabel1.Text = "FICHA DE ANIMALES: (MACHO)";
            this.xrLabel7.Text = "Documento generado automáticamente por Cria-R Gestión de Rodeos";
            this.xrTableCell33.Text = "Trazabilidad";
            this.xrTableCell35.Text = "ID. Electr.";
            this.xrTableCell37.Text = "Tipo Animal";
            this.xrTableCell41.Text = "F. Nacimiento";
            this.xrTableCell44.Text = "Edad";
            this.xrTableCell3.Text = "Raza";
            this.xrTableCell7.Text = "Establecimiento";
            this.xrTableCell18.Text = "Lote";
            this.xrTableCell10.Text = "Origen";
            this.xrTableCell13.Text = "Destete";
            this.xrLabel10.Text = "ULT. CLINICA";
            this.xrLabel24.Text = "CASTRACIÓN";
            this.xrLabel12.Text = "PESADAS";
            this.xrLabel4.Text = "ULT. PESADA";
            this.xrTableCell46.Text = "Peso al Nacimiento";
            this.xrTableCell5.Text = "Ganacia Diaria desde el Nacimiento";
            this.xrTableCell48.Text = "Peso al Destete";
            this.xrTableCell51.Text = "Días Parto/Destete";
            this.xrTableCell53.Text = "Ganacia Diaria Parto/Destete";
            this.xrTableCell9.Text = "Ganacia Diaria desde el Destete";
            this.xrTableCell24.Text = "Fecha";
            this.xrTableCell49.Text = "Evento";
            this.xrTableCell25.Text = "Valor de Referencia";
            this.xrTableCell42.Text = "Detalle";
            // 
            // Values: the animal's fields from the report's DataSource (VMAnimalMacho), the weighings' from bindingSourcePesada
            // 
            this.xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RP") });
            this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Estado") });
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Trazabilidad") });
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "IDElectronico") });
            this.xrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoAnimal") });
            this.xrTableCell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "FechaNacimiento") });
            this.xrTableCell45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Edad") });
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RazaPredominante") });
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstablecimientoActual") });
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "LoteActual") });
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Origen") });
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrigenBiologico") });
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Destete") });
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UltClinica") });
            this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Castracion") });
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "IR") });
            this.xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UltPesaje") });
            this.xrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourcePesada, "PesoNacimiento") });
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourcePesada, "GDNacimiento") });
            this.xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourcePesada, "PesoDestete") });
            this.xrTableCell52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourcePesada, "DPartoDestete") });
            this.xrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourcePesada, "GDPartoDestete") });
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourcePesada, "GDDestete") });
            this.bindingSource.DataSource = typeof(CDatos.DataModel.VMAnimalMacho);
            this.bindingSourcePesada.DataSource = typeof(CDatos.DataModel.VMPesada);
            this.bindingSourceEventos.DataSource = typeof(CDatos.DataModel.VMEventoReporte);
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
            this.DataSource = this.bindingSource;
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
