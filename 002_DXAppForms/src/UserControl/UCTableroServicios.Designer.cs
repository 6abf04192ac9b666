namespace DXApp.Forms.UserControl
{
    partial class UCTableroServicios
    {
        #region Component Designer generated code

        /// <summary>
        /// One tab per group of animals: all, heifers, first-calf and second-calf cows, each with
        /// its service and animal counts and its charts.
        /// </summary>
        private void InitializeComponent()
        {
            this.xcTipoAnimal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tlpTodo = new System.Windows.Forms.TableLayoutPanel();
            this.lcFiltro = new DevExpress.XtraEditors.LabelControl();
            this.lcTotaslServicios = new DevExpress.XtraEditors.LabelControl();
            this.lcTotalAnimales = new DevExpress.XtraEditors.LabelControl();
            this.graficoEstado = new DevExpress.XtraCharts.ChartControl();
            this.graficoDestino = new DevExpress.XtraCharts.ChartControl();
            this.graficoEficiencia = new DevExpress.XtraCharts.ChartControl();
            this.xtpVaquillona = new DevExpress.XtraTab.XtraTabPage();
            this.tlpVq = new System.Windows.Forms.TableLayoutPanel();
            this.lcP0 = new DevExpress.XtraEditors.LabelControl();
            this.lcA0 = new DevExpress.XtraEditors.LabelControl();
            this.lcTotaslServiciosV = new DevExpress.XtraEditors.LabelControl();
            this.lcTotalAnimalesV = new DevExpress.XtraEditors.LabelControl();
            this.graficoEstadoV = new DevExpress.XtraCharts.ChartControl();
            this.graficoDestinoV = new DevExpress.XtraCharts.ChartControl();
            this.graficoEficienciaV = new DevExpress.XtraCharts.ChartControl();
            this.graficoVq = new DevExpress.XtraCharts.ChartControl();
            this.xtpVaca1Parto = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.lcP1 = new DevExpress.XtraEditors.LabelControl();
            this.lcA1 = new DevExpress.XtraEditors.LabelControl();
            this.lcTotaslServiciosV1 = new DevExpress.XtraEditors.LabelControl();
            this.lcTotalAnimalesV1 = new DevExpress.XtraEditors.LabelControl();
            this.graficoEstadoV1 = new DevExpress.XtraCharts.ChartControl();
            this.graficoDestinoV1 = new DevExpress.XtraCharts.ChartControl();
            this.graficoEficienciaV1 = new DevExpress.XtraCharts.ChartControl();
            this.xtpVaca2Parto = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.lcP2 = new DevExpress.XtraEditors.LabelControl();
            this.lcA2 = new DevExpress.XtraEditors.LabelControl();
            this.lcTotaslServiciosV2 = new DevExpress.XtraEditors.LabelControl();
            this.lcTotalAnimalesV2 = new DevExpress.XtraEditors.LabelControl();
            this.graficoEstadoV2 = new DevExpress.XtraCharts.ChartControl();
            this.graficoDestinoV2 = new DevExpress.XtraCharts.ChartControl();
            this.graficoEficienciaV2 = new DevExpress.XtraCharts.ChartControl();
            this.SuspendLayout();
            // 
            // xcTipoAnimal
            // 
            this.xcTipoAnimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xcTipoAnimal.Name = "xcTipoAnimal";
            this.xcTipoAnimal.SelectedTabPage = this.xtpGeneral;
            this.xcTipoAnimal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGeneral,
            this.xtpVaquillona,
            this.xtpVaca1Parto,
            this.xtpVaca2Parto});
            // 
            // xtpGeneral
            // 
            this.xtpGeneral.Controls.Add(this.tlpTodo);
            this.xtpGeneral.Name = "xtpGeneral";
            this.xtpGeneral.Text = "General";
            // 
            // tlpTodo
            // 
            this.tlpTodo.AutoScroll = true;
            this.tlpTodo.ColumnCount = 2;
            this.tlpTodo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTodo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTodo.Controls.Add(this.lcFiltro);
            this.tlpTodo.Controls.Add(this.lcTotaslServicios);
            this.tlpTodo.Controls.Add(this.lcTotalAnimales);
            this.tlpTodo.Controls.Add(this.graficoEstado);
            this.tlpTodo.Controls.Add(this.graficoDestino);
            this.tlpTodo.Controls.Add(this.graficoEficiencia);
            this.tlpTodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTodo.Name = "tlpTodo";
            this.lcFiltro.Name = "lcFiltro";
            this.lcFiltro.Size = new System.Drawing.Size(200, 20);
            this.lcTotaslServicios.Name = "lcTotaslServicios";
            this.lcTotaslServicios.Size = new System.Drawing.Size(200, 20);
            this.lcTotalAnimales.Name = "lcTotalAnimales";
            this.lcTotalAnimales.Size = new System.Drawing.Size(200, 20);
            this.graficoEstado.Name = "graficoEstado";
            this.graficoEstado.Size = new System.Drawing.Size(400, 250);
            this.graficoDestino.Name = "graficoDestino";
            this.graficoDestino.Size = new System.Drawing.Size(400, 250);
            this.graficoEficiencia.Name = "graficoEficiencia";
            this.graficoEficiencia.Size = new System.Drawing.Size(400, 250);
            // 
            // xtpVaquillona
            // 
            this.xtpVaquillona.Controls.Add(this.tlpVq);
            this.xtpVaquillona.Name = "xtpVaquillona";
            this.xtpVaquillona.Text = "Vaquillonas";
            // 
            // tlpVq
            // 
            this.tlpVq.AutoScroll = true;
            this.tlpVq.ColumnCount = 2;
            this.tlpVq.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVq.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVq.Controls.Add(this.lcP0);
            this.tlpVq.Controls.Add(this.lcA0);
            this.tlpVq.Controls.Add(this.lcTotaslServiciosV);
            this.tlpVq.Controls.Add(this.lcTotalAnimalesV);
            this.tlpVq.Controls.Add(this.graficoEstadoV);
            this.tlpVq.Controls.Add(this.graficoDestinoV);
            this.tlpVq.Controls.Add(this.graficoEficienciaV);
            this.tlpVq.Controls.Add(this.graficoVq);
            this.tlpVq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVq.Name = "tlpVq";
            this.lcP0.Name = "lcP0";
            this.lcP0.Size = new System.Drawing.Size(200, 20);
            this.lcA0.Name = "lcA0";
            this.lcA0.Size = new System.Drawing.Size(200, 20);
            this.lcTotaslServiciosV.Name = "lcTotaslServiciosV";
            this.lcTotaslServiciosV.Size = new System.Drawing.Size(200, 20);
            this.lcTotalAnimalesV.Name = "lcTotalAnimalesV";
            this.lcTotalAnimalesV.Size = new System.Drawing.Size(200, 20);
            this.graficoEstadoV.Name = "graficoEstadoV";
            this.graficoEstadoV.Size = new System.Drawing.Size(400, 250);
            this.graficoDestinoV.Name = "graficoDestinoV";
            this.graficoDestinoV.Size = new System.Drawing.Size(400, 250);
            this.graficoEficienciaV.Name = "graficoEficienciaV";
            this.graficoEficienciaV.Size = new System.Drawing.Size(400, 250);
            this.graficoVq.Name = "graficoVq";
            this.graficoVq.Size = new System.Drawing.Size(400, 250);
            // 
            // xtpVaca1Parto
            // 
            this.xtpVaca1Parto.Controls.Add(this.tableLayoutPanel12);
            this.xtpVaca1Parto.Name = "xtpVaca1Parto";
            this.xtpVaca1Parto.Text = "Vacas 1 Parto";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoScroll = true;
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Controls.Add(this.lcP1);
            this.tableLayoutPanel12.Controls.Add(this.lcA1);
            this.tableLayoutPanel12.Controls.Add(this.lcTotaslServiciosV1);
            this.tableLayoutPanel12.Controls.Add(this.lcTotalAnimalesV1);
            this.tableLayoutPanel12.Controls.Add(this.graficoEstadoV1);
            this.tableLayoutPanel12.Controls.Add(this.graficoDestinoV1);
            this.tableLayoutPanel12.Controls.Add(this.graficoEficienciaV1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.lcP1.Name = "lcP1";
            this.lcP1.Size = new System.Drawing.Size(200, 20);
            this.lcA1.Name = "lcA1";
            this.lcA1.Size = new System.Drawing.Size(200, 20);
            this.lcTotaslServiciosV1.Name = "lcTotaslServiciosV1";
            this.lcTotaslServiciosV1.Size = new System.Drawing.Size(200, 20);
            this.lcTotalAnimalesV1.Name = "lcTotalAnimalesV1";
            this.lcTotalAnimalesV1.Size = new System.Drawing.Size(200, 20);
            this.graficoEstadoV1.Name = "graficoEstadoV1";
            this.graficoEstadoV1.Size = new System.Drawing.Size(400, 250);
            this.graficoDestinoV1.Name = "graficoDestinoV1";
            this.graficoDestinoV1.Size = new System.Drawing.Size(400, 250);
            this.graficoEficienciaV1.Name = "graficoEficienciaV1";
            this.graficoEficienciaV1.Size = new System.Drawing.Size(400, 250);
            // 
            // xtpVaca2Parto
            // 
            this.xtpVaca2Parto.Controls.Add(this.tableLayoutPanel13);
            this.xtpVaca2Parto.Name = "xtpVaca2Parto";
            this.xtpVaca2Parto.Text = "Vacas 2 Partos";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoScroll = true;
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Controls.Add(this.lcP2);
            this.tableLayoutPanel13.Controls.Add(this.lcA2);
            this.tableLayoutPanel13.Controls.Add(this.lcTotaslServiciosV2);
            this.tableLayoutPanel13.Controls.Add(this.lcTotalAnimalesV2);
            this.tableLayoutPanel13.Controls.Add(this.graficoEstadoV2);
            this.tableLayoutPanel13.Controls.Add(this.graficoDestinoV2);
            this.tableLayoutPanel13.Controls.Add(this.graficoEficienciaV2);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.lcP2.Name = "lcP2";
            this.lcP2.Size = new System.Drawing.Size(200, 20);
            this.lcA2.Name = "lcA2";
            this.lcA2.Size = new System.Drawing.Size(200, 20);
            this.lcTotaslServiciosV2.Name = "lcTotaslServiciosV2";
            this.lcTotaslServiciosV2.Size = new System.Drawing.Size(200, 20);
            this.lcTotalAnimalesV2.Name = "lcTotalAnimalesV2";
            this.lcTotalAnimalesV2.Size = new System.Drawing.Size(200, 20);
            this.graficoEstadoV2.Name = "graficoEstadoV2";
            this.graficoEstadoV2.Size = new System.Drawing.Size(400, 250);
            this.graficoDestinoV2.Name = "graficoDestinoV2";
            this.graficoDestinoV2.Size = new System.Drawing.Size(400, 250);
            this.graficoEficienciaV2.Name = "graficoEficienciaV2";
            this.graficoEficienciaV2.Size = new System.Drawing.Size(400, 250);
            // 
            // UCTableroServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xcTipoAnimal);
            this.Name = "UCTableroServicios";
            this.Size = new System.Drawing.Size(900, 600);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
