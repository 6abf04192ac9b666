namespace DXApp.Forms.UserControl
{
    public partial class UCTableroPartos : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView2 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend2 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView3 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView4 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend3 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView5 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView6 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle3 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend4 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView7 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView8 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle4 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend5 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView9 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView10 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle5 = new DevExpress.XtraCharts.ChartTitle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCTableroPartos));
            DevExpress.XtraCharts.Legend legend6 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView11 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView12 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle6 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend7 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView13 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView14 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle7 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend8 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView15 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView16 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle8 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend9 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView17 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView18 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle9 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend10 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView19 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView20 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle10 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend11 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView21 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView22 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle11 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend12 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView23 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView24 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle12 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend13 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView25 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView26 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle13 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend14 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView27 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView28 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle14 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Legend legend15 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView29 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView30 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle15 = new DevExpress.XtraCharts.ChartTitle();

            xcTipoAnimal = new DevExpress.XtraTab.XtraTabControl();
            xtpGeneral = new DevExpress.XtraTab.XtraTabPage();
            tlpTodo = new System.Windows.Forms.TableLayoutPanel();
            lcTitulo = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            graficoSexo = new DevExpress.XtraCharts.ChartControl();
            graficoEstado = new DevExpress.XtraCharts.ChartControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            graficoTipoParto = new DevExpress.XtraCharts.ChartControl();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            graficoDistribucionMachos = new DevExpress.XtraCharts.ChartControl();
            graficoDistribucionHembras = new DevExpress.XtraCharts.ChartControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lcTotalAnimales = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            lcTotaslServicios = new DevExpress.XtraEditors.LabelControl();
            lcA2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lcA1 = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            lcP1 = new DevExpress.XtraEditors.LabelControl();
            lcP2 = new DevExpress.XtraEditors.LabelControl();
            flpContenido = new System.Windows.Forms.FlowLayoutPanel();
            lcFiltro = new DevExpress.XtraEditors.LabelControl();

            xtpVaca1Parto = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tituloV1 = new DevExpress.XtraEditors.LabelControl();
            flpContenidoV1 = new System.Windows.Forms.FlowLayoutPanel();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            graficoSexoV1 = new DevExpress.XtraCharts.ChartControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            graficoEstadoV1 = new DevExpress.XtraCharts.ChartControl();
            graficoTipoPartoV1 = new DevExpress.XtraCharts.ChartControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            graficoDistribucionMachosV1 = new DevExpress.XtraCharts.ChartControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            graficoDistribucionHembrasV1 = new DevExpress.XtraCharts.ChartControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            lcTotaslPartosV1 = new DevExpress.XtraEditors.LabelControl();
            lcTotalAnimalesV1 = new DevExpress.XtraEditors.LabelControl();

            xtpVaca2Parto = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            flpContenidoV2 = new System.Windows.Forms.FlowLayoutPanel();
            tituloV2 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            graficoTipoPartoV2 = new DevExpress.XtraCharts.ChartControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            graficoEstadoV2 = new DevExpress.XtraCharts.ChartControl();
            graficoSexoV2 = new DevExpress.XtraCharts.ChartControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            graficoDistribucionMachosV2 = new DevExpress.XtraCharts.ChartControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            graficoDistribucionHembrasV2 = new DevExpress.XtraCharts.ChartControl();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            lcTotaslPartosV2 = new DevExpress.XtraEditors.LabelControl();
            lcTotalAnimalesV2 = new DevExpress.XtraEditors.LabelControl();

            ((System.ComponentModel.ISupportInitialize)xcTipoAnimal).BeginInit();
            xcTipoAnimal.SuspendLayout();
            xtpGeneral.SuspendLayout();
            tlpTodo.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)graficoSexo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graficoEstado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graficoTipoParto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView6).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)graficoDistribucionMachos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graficoDistribucionHembras).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView10).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).BeginInit();
            xtpVaca1Parto.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)graficoSexoV1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graficoEstadoV1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graficoTipoPartoV1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView16).BeginInit();
            tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)graficoDistribucionMachosV1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graficoDistribucionHembrasV1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView20).BeginInit();
            tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            xtpVaca2Parto.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)graficoTipoPartoV2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graficoEstadoV2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graficoSexoV2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView26).BeginInit();
            tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)graficoDistribucionMachosV2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graficoDistribucionHembrasV2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView30).BeginInit();
            tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // xcTipoAnimal
            // 
            this.xcTipoAnimal.AppearancePage.Header.Font = new System.Drawing.Font("Lato", 10F);
            this.xcTipoAnimal.AppearancePage.Header.Options.UseFont = true;
            this.xcTipoAnimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xcTipoAnimal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.xcTipoAnimal.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Vertical;
            this.xcTipoAnimal.Location = new System.Drawing.Point(0, 0);
            this.xcTipoAnimal.Margin = new System.Windows.Forms.Padding(5);
            this.xcTipoAnimal.Name = "xcTipoAnimal";
            this.xcTipoAnimal.SelectedTabPage = this.xtpGeneral;
            this.xcTipoAnimal.Size = new System.Drawing.Size(712, 909);
            this.xcTipoAnimal.TabIndex = 4;
            this.xcTipoAnimal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGeneral,
            this.xtpVaca1Parto,
            this.xtpVaca2Parto});
            // 
            // xtpGeneral
            // 
            this.xtpGeneral.Controls.Add(this.tlpTodo);
            this.xtpGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.xtpGeneral.Name = "xtpGeneral";
            this.xtpGeneral.Size = new System.Drawing.Size(684, 907);
            this.xtpGeneral.Text = "Todo";
            // 
            // tlpTodo
            // 
            this.tlpTodo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.tlpTodo.ColumnCount = 3;
            this.tlpTodo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlpTodo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpTodo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpTodo.Controls.Add(this.lcTitulo, 0, 1);
            this.tlpTodo.Controls.Add(this.tableLayoutPanel4, 0, 3);
            this.tlpTodo.Controls.Add(this.tableLayoutPanel5, 0, 4);
            this.tlpTodo.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tlpTodo.Controls.Add(this.flpContenido, 0, 2);
            this.tlpTodo.Controls.Add(this.lcFiltro, 0, 5);
            this.tlpTodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTodo.Location = new System.Drawing.Point(0, 0);
            this.tlpTodo.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTodo.Name = "tlpTodo";
            this.tlpTodo.Padding = new System.Windows.Forms.Padding(5);
            this.tlpTodo.RowCount = 6;
            this.tlpTodo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpTodo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpTodo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpTodo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpTodo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpTodo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpTodo.Size = new System.Drawing.Size(684, 907);
            this.tlpTodo.TabIndex = 0;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 14F);
            this.lcTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTitulo.Appearance.Options.UseBackColor = true;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.tlpTodo.SetColumnSpan(this.lcTitulo, 3);
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(8, 138);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(668, 27);
            this.lcTitulo.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tlpTodo.SetColumnSpan(this.tableLayoutPanel4, 3);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel4.Controls.Add(this.labelControl15, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.graficoSexo, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.graficoEstado, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelControl4, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.graficoTipoParto, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(5, 388);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(674, 256);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.Options.UseBackColor = true;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl15.Location = new System.Drawing.Point(451, 3);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(220, 33);
            this.labelControl15.TabIndex = 39;
            this.labelControl15.Text = "DISTRIBUCION POR TIPO DE PARTO";
            // 
            // graficoSexo
            // 
            this.graficoSexo.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoSexo.BackColor = System.Drawing.Color.Transparent;
            this.graficoSexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoSexo.IndicatorsPaletteName = "Aspect";
            this.graficoSexo.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoSexo.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoSexo.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend1.LegendID = 0;
            legend1.Name = "Leyenda1";
            this.graficoSexo.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend1});
            this.graficoSexo.Location = new System.Drawing.Point(3, 42);
            this.graficoSexo.Name = "graficoSexo";
            this.graficoSexo.PaletteName = "Blue Green";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.LegendName = "Leyenda1";
            series1.Name = "Serie1";
            series1.SeriesID = 0;
            series1.View = doughnutSeriesView1;
            this.graficoSexo.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.graficoSexo.SeriesTemplate.View = doughnutSeriesView2;
            this.graficoSexo.Size = new System.Drawing.Size(218, 211);
            this.graficoSexo.TabIndex = 38;
            chartTitle1.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle1.Text = "Distribución Animales";
            chartTitle1.TitleID = 0;
            this.graficoSexo.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // graficoEstado
            // 
            this.graficoEstado.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoEstado.BackColor = System.Drawing.Color.Transparent;
            this.graficoEstado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoEstado.IndicatorsPaletteName = "Aspect";
            this.graficoEstado.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoEstado.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoEstado.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend2.LegendID = 0;
            legend2.Name = "Leyenda1";
            this.graficoEstado.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend2});
            this.graficoEstado.Location = new System.Drawing.Point(227, 42);
            this.graficoEstado.Name = "graficoEstado";
            this.graficoEstado.PaletteName = "Blue Green";
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.LegendName = "Leyenda1";
            series2.Name = "Serie1";
            series2.SeriesID = 0;
            series2.View = doughnutSeriesView3;
            this.graficoEstado.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2};
            this.graficoEstado.SeriesTemplate.View = doughnutSeriesView4;
            this.graficoEstado.Size = new System.Drawing.Size(218, 211);
            this.graficoEstado.TabIndex = 34;
            chartTitle2.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle2.Text = "Distribución Animales";
            chartTitle2.TitleID = 0;
            this.graficoEstado.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(227, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(218, 33);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "DISTRIBUCION POR ESTADO";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(218, 33);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "DISTRIBUCION POR SEXO";
            // 
            // graficoTipoParto
            // 
            this.graficoTipoParto.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoTipoParto.BackColor = System.Drawing.Color.Transparent;
            this.graficoTipoParto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoTipoParto.IndicatorsPaletteName = "Aspect";
            this.graficoTipoParto.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoTipoParto.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoTipoParto.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend3.LegendID = 0;
            legend3.Name = "Leyenda1";
            this.graficoTipoParto.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend3});
            this.graficoTipoParto.Location = new System.Drawing.Point(451, 42);
            this.graficoTipoParto.Name = "graficoTipoParto";
            this.graficoTipoParto.PaletteName = "Blue Green";
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.LegendName = "Leyenda1";
            series3.Name = "Serie1";
            series3.SeriesID = 0;
            series3.View = doughnutSeriesView5;
            this.graficoTipoParto.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series3};
            this.graficoTipoParto.SeriesTemplate.View = doughnutSeriesView6;
            this.graficoTipoParto.Size = new System.Drawing.Size(220, 211);
            this.graficoTipoParto.TabIndex = 35;
            chartTitle3.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle3.Text = "Distribución Animales";
            chartTitle3.TitleID = 0;
            this.graficoTipoParto.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle3});
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tlpTodo.SetColumnSpan(this.tableLayoutPanel5, 3);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.graficoDistribucionMachos, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.graficoDistribucionHembras, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl6, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl5, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(8, 647);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(668, 250);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // graficoDistribucionMachos
            // 
            this.graficoDistribucionMachos.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoDistribucionMachos.BackColor = System.Drawing.Color.Transparent;
            this.graficoDistribucionMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoDistribucionMachos.IndicatorsPaletteName = "Aspect";
            this.graficoDistribucionMachos.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoDistribucionMachos.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoDistribucionMachos.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend4.LegendID = 0;
            legend4.Name = "Leyenda1";
            this.graficoDistribucionMachos.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend4});
            this.graficoDistribucionMachos.Location = new System.Drawing.Point(3, 42);
            this.graficoDistribucionMachos.Name = "graficoDistribucionMachos";
            this.graficoDistribucionMachos.PaletteName = "Blue Green";
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series4.LegendName = "Leyenda1";
            series4.Name = "Serie1";
            series4.SeriesID = 0;
            series4.View = doughnutSeriesView7;
            this.graficoDistribucionMachos.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series4};
            this.graficoDistribucionMachos.SeriesTemplate.View = doughnutSeriesView8;
            this.graficoDistribucionMachos.Size = new System.Drawing.Size(328, 205);
            this.graficoDistribucionMachos.TabIndex = 37;
            chartTitle4.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle4.Text = "Distribución Animales";
            chartTitle4.TitleID = 0;
            this.graficoDistribucionMachos.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle4});
            // 
            // graficoDistribucionHembras
            // 
            this.graficoDistribucionHembras.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoDistribucionHembras.BackColor = System.Drawing.Color.Transparent;
            this.graficoDistribucionHembras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoDistribucionHembras.IndicatorsPaletteName = "Aspect";
            this.graficoDistribucionHembras.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoDistribucionHembras.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoDistribucionHembras.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend5.LegendID = 0;
            legend5.Name = "Leyenda1";
            this.graficoDistribucionHembras.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend5});
            this.graficoDistribucionHembras.Location = new System.Drawing.Point(337, 42);
            this.graficoDistribucionHembras.Name = "graficoDistribucionHembras";
            this.graficoDistribucionHembras.PaletteName = "Blue Green";
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series5.LegendName = "Leyenda1";
            series5.Name = "Serie1";
            series5.SeriesID = 0;
            series5.View = doughnutSeriesView9;
            this.graficoDistribucionHembras.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series5};
            this.graficoDistribucionHembras.SeriesTemplate.View = doughnutSeriesView10;
            this.graficoDistribucionHembras.Size = new System.Drawing.Size(328, 205);
            this.graficoDistribucionHembras.TabIndex = 36;
            chartTitle5.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle5.Text = "Distribución Animales";
            chartTitle5.TitleID = 0;
            this.graficoDistribucionHembras.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle5});
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(337, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(328, 33);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "DISTRIBUCION DE PESOS AL NACIMIENTO (HEMBRAS)";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(328, 33);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "DISTRIBUCION DE PESOS AL NACIMIENTO (MACHOS)";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tlpTodo.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.lcTotalAnimales, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl13, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureEdit5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureEdit4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl30, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcTotaslServicios, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lcA2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcA1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl23, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcP1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lcP2, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(668, 124);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // lcTotalAnimales
            // 
            this.lcTotalAnimales.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.lcTotalAnimales.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcTotalAnimales.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTotalAnimales.Appearance.Options.UseBackColor = true;
            this.lcTotalAnimales.Appearance.Options.UseFont = true;
            this.lcTotalAnimales.Appearance.Options.UseForeColor = true;
            this.lcTotalAnimales.Appearance.Options.UseTextOptions = true;
            this.lcTotalAnimales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTotalAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTotalAnimales.Location = new System.Drawing.Point(513, 83);
            this.lcTotalAnimales.Margin = new System.Windows.Forms.Padding(1);
            this.lcTotalAnimales.Name = "lcTotalAnimales";
            this.lcTotalAnimales.Size = new System.Drawing.Size(154, 40);
            this.lcTotalAnimales.TabIndex = 55;
            this.lcTotalAnimales.Text = "0";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoEllipsis = true;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl13.Location = new System.Drawing.Point(357, 83);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(154, 40);
            this.labelControl13.TabIndex = 54;
            this.labelControl13.Text = "ANIMALES";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoEllipsis = true;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(357, 42);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(154, 39);
            this.labelControl7.TabIndex = 53;
            this.labelControl7.Text = "PARTOS/CRIAS";
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(1, 83);
            this.pictureEdit5.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit5.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.pictureEdit5.Properties.ZoomPercent = 18D;
            this.pictureEdit5.Size = new System.Drawing.Size(42, 40);
            this.pictureEdit5.TabIndex = 52;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(1, 42);
            this.pictureEdit4.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit4.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.pictureEdit4.Properties.ZoomPercent = 18D;
            this.pictureEdit4.Size = new System.Drawing.Size(42, 39);
            this.pictureEdit4.TabIndex = 51;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl30.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl30.Appearance.Options.UseBackColor = true;
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Appearance.Options.UseForeColor = true;
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl30.AutoEllipsis = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl30, 2);
            this.labelControl30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl30.Location = new System.Drawing.Point(3, 3);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(194, 35);
            this.labelControl30.TabIndex = 10;
            this.labelControl30.Text = "PARTOS/CRIAS";
            // 
            // lcTotaslServicios
            // 
            this.lcTotaslServicios.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.lcTotaslServicios.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcTotaslServicios.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTotaslServicios.Appearance.Options.UseBackColor = true;
            this.lcTotaslServicios.Appearance.Options.UseFont = true;
            this.lcTotaslServicios.Appearance.Options.UseForeColor = true;
            this.lcTotaslServicios.Appearance.Options.UseTextOptions = true;
            this.lcTotaslServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTotaslServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTotaslServicios.Location = new System.Drawing.Point(513, 42);
            this.lcTotaslServicios.Margin = new System.Windows.Forms.Padding(1);
            this.lcTotaslServicios.Name = "lcTotaslServicios";
            this.lcTotaslServicios.Size = new System.Drawing.Size(154, 39);
            this.lcTotaslServicios.TabIndex = 2;
            this.lcTotaslServicios.Text = "0";
            // 
            // lcA2
            // 
            this.lcA2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.lcA2.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcA2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcA2.Appearance.Options.UseBackColor = true;
            this.lcA2.Appearance.Options.UseFont = true;
            this.lcA2.Appearance.Options.UseForeColor = true;
            this.lcA2.Appearance.Options.UseTextOptions = true;
            this.lcA2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcA2.AutoEllipsis = true;
            this.lcA2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcA2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcA2.Location = new System.Drawing.Point(201, 83);
            this.lcA2.Margin = new System.Windows.Forms.Padding(1);
            this.lcA2.Name = "lcA2";
            this.lcA2.Size = new System.Drawing.Size(154, 40);
            this.lcA2.TabIndex = 8;
            this.lcA2.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoEllipsis = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(357, 1);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(310, 39);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "TOTALES";
            // 
            // lcA1
            // 
            this.lcA1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcA1.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcA1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcA1.Appearance.Options.UseBackColor = true;
            this.lcA1.Appearance.Options.UseFont = true;
            this.lcA1.Appearance.Options.UseForeColor = true;
            this.lcA1.Appearance.Options.UseTextOptions = true;
            this.lcA1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcA1.AutoEllipsis = true;
            this.lcA1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcA1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcA1.Location = new System.Drawing.Point(201, 42);
            this.lcA1.Margin = new System.Windows.Forms.Padding(1);
            this.lcA1.Name = "lcA1";
            this.lcA1.Size = new System.Drawing.Size(154, 39);
            this.lcA1.TabIndex = 7;
            this.lcA1.Text = "0";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Appearance.Options.UseBackColor = true;
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoEllipsis = true;
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl23.Location = new System.Drawing.Point(203, 3);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(150, 35);
            this.labelControl23.TabIndex = 6;
            this.labelControl23.Text = "ANIMALES";
            // 
            // lcP1
            // 
            this.lcP1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcP1.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcP1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcP1.Appearance.Options.UseBackColor = true;
            this.lcP1.Appearance.Options.UseFont = true;
            this.lcP1.Appearance.Options.UseForeColor = true;
            this.lcP1.Appearance.Options.UseTextOptions = true;
            this.lcP1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcP1.AutoEllipsis = true;
            this.lcP1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcP1.Location = new System.Drawing.Point(45, 42);
            this.lcP1.Margin = new System.Windows.Forms.Padding(1);
            this.lcP1.Name = "lcP1";
            this.lcP1.Size = new System.Drawing.Size(154, 39);
            this.lcP1.TabIndex = 5;
            this.lcP1.Text = "0";
            // 
            // lcP2
            // 
            this.lcP2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.lcP2.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcP2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcP2.Appearance.Options.UseBackColor = true;
            this.lcP2.Appearance.Options.UseFont = true;
            this.lcP2.Appearance.Options.UseForeColor = true;
            this.lcP2.Appearance.Options.UseTextOptions = true;
            this.lcP2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcP2.AutoEllipsis = true;
            this.lcP2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcP2.Location = new System.Drawing.Point(45, 83);
            this.lcP2.Margin = new System.Windows.Forms.Padding(1);
            this.lcP2.Name = "lcP2";
            this.lcP2.Size = new System.Drawing.Size(154, 40);
            this.lcP2.TabIndex = 3;
            this.lcP2.Text = "0";
            // 
            // flpContenido
            // 
            this.flpContenido.AutoScroll = true;
            this.flpContenido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.tlpTodo.SetColumnSpan(this.flpContenido, 3);
            this.flpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpContenido.Location = new System.Drawing.Point(8, 171);
            this.flpContenido.Name = "flpContenido";
            this.flpContenido.Size = new System.Drawing.Size(668, 214);
            this.flpContenido.TabIndex = 6;
            // 
            // lcFiltro
            // 
            this.lcFiltro.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcFiltro.Appearance.Options.UseFont = true;
            this.tlpTodo.SetColumnSpan(this.lcFiltro, 3);
            this.lcFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcFiltro.Location = new System.Drawing.Point(8, 903);
            this.lcFiltro.Name = "lcFiltro";
            this.lcFiltro.Size = new System.Drawing.Size(668, 1);
            this.lcFiltro.TabIndex = 7;
            this.lcFiltro.Text = "labelControl14";
            this.lcFiltro.Visible = false;
            // 
            // xtpVaca1Parto
            // 
            this.xtpVaca1Parto.Controls.Add(this.tableLayoutPanel2);
            this.xtpVaca1Parto.Name = "xtpVaca1Parto";
            this.xtpVaca1Parto.Size = new System.Drawing.Size(684, 907);
            this.xtpVaca1Parto.Text = "Vaca Primer Parto";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tituloV1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.flpContenidoV1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel9, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel10, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel11, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(684, 907);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tituloV1
            // 
            this.tituloV1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.tituloV1.Appearance.Font = new System.Drawing.Font("Roboto", 14F);
            this.tituloV1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tituloV1.Appearance.Options.UseBackColor = true;
            this.tituloV1.Appearance.Options.UseFont = true;
            this.tituloV1.Appearance.Options.UseForeColor = true;
            this.tituloV1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tituloV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tituloV1.Location = new System.Drawing.Point(6, 56);
            this.tituloV1.Margin = new System.Windows.Forms.Padding(1);
            this.tituloV1.Name = "tituloV1";
            this.tituloV1.Size = new System.Drawing.Size(672, 29);
            this.tituloV1.TabIndex = 8;
            // 
            // flpContenidoV1
            // 
            this.flpContenidoV1.AutoScroll = true;
            this.flpContenidoV1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.tableLayoutPanel2.SetColumnSpan(this.flpContenidoV1, 3);
            this.flpContenidoV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpContenidoV1.Location = new System.Drawing.Point(8, 89);
            this.flpContenidoV1.Name = "flpContenidoV1";
            this.flpContenidoV1.Size = new System.Drawing.Size(668, 238);
            this.flpContenidoV1.TabIndex = 7;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.Controls.Add(this.graficoSexoV1, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.graficoEstadoV1, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.graficoTipoPartoV1, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.labelControl8, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.labelControl9, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(5, 330);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(674, 285);
            this.tableLayoutPanel9.TabIndex = 1;
            // 
            // graficoSexoV1
            // 
            this.graficoSexoV1.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoSexoV1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoSexoV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoSexoV1.IndicatorsPaletteName = "Aspect";
            this.graficoSexoV1.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoSexoV1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoSexoV1.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoSexoV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend6.LegendID = 0;
            legend6.Name = "Leyenda1";
            this.graficoSexoV1.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend6});
            this.graficoSexoV1.Location = new System.Drawing.Point(3, 42);
            this.graficoSexoV1.Name = "graficoSexoV1";
            this.graficoSexoV1.PaletteName = "Blue Green";
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series6.LegendName = "Leyenda1";
            series6.Name = "Serie1";
            series6.SeriesID = 0;
            series6.View = doughnutSeriesView11;
            this.graficoSexoV1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series6};
            this.graficoSexoV1.SeriesTemplate.View = doughnutSeriesView12;
            this.graficoSexoV1.Size = new System.Drawing.Size(218, 240);
            this.graficoSexoV1.TabIndex = 39;
            chartTitle6.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle6.Text = "Distribución Animales";
            chartTitle6.TitleID = 0;
            this.graficoSexoV1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle6});
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(449, 1);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(224, 37);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "DISTRIBUCION POR TIPO DE PARTO";
            // 
            // graficoEstadoV1
            // 
            this.graficoEstadoV1.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoEstadoV1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoEstadoV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoEstadoV1.IndicatorsPaletteName = "Aspect";
            this.graficoEstadoV1.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoEstadoV1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoEstadoV1.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoEstadoV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend7.LegendID = 0;
            legend7.Name = "Leyenda1";
            this.graficoEstadoV1.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend7});
            this.graficoEstadoV1.Location = new System.Drawing.Point(227, 42);
            this.graficoEstadoV1.Name = "graficoEstadoV1";
            this.graficoEstadoV1.PaletteName = "Blue Green";
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series7.LegendName = "Leyenda1";
            series7.Name = "Serie1";
            series7.SeriesID = 0;
            series7.View = doughnutSeriesView13;
            this.graficoEstadoV1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series7};
            this.graficoEstadoV1.SeriesTemplate.View = doughnutSeriesView14;
            this.graficoEstadoV1.Size = new System.Drawing.Size(218, 240);
            this.graficoEstadoV1.TabIndex = 37;
            chartTitle7.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle7.Text = "Distribución Animales";
            chartTitle7.TitleID = 0;
            this.graficoEstadoV1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle7});
            // 
            // graficoTipoPartoV1
            // 
            this.graficoTipoPartoV1.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoTipoPartoV1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoTipoPartoV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoTipoPartoV1.IndicatorsPaletteName = "Aspect";
            this.graficoTipoPartoV1.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoTipoPartoV1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoTipoPartoV1.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoTipoPartoV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend8.LegendID = 0;
            legend8.Name = "Leyenda1";
            this.graficoTipoPartoV1.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend8});
            this.graficoTipoPartoV1.Location = new System.Drawing.Point(451, 42);
            this.graficoTipoPartoV1.Name = "graficoTipoPartoV1";
            this.graficoTipoPartoV1.PaletteName = "Blue Green";
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series8.LegendName = "Leyenda1";
            series8.Name = "Serie1";
            series8.SeriesID = 0;
            series8.View = doughnutSeriesView15;
            this.graficoTipoPartoV1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series8};
            this.graficoTipoPartoV1.SeriesTemplate.View = doughnutSeriesView16;
            this.graficoTipoPartoV1.Size = new System.Drawing.Size(220, 240);
            this.graficoTipoPartoV1.TabIndex = 36;
            chartTitle8.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle8.Text = "Distribución Animales";
            chartTitle8.TitleID = 0;
            this.graficoTipoPartoV1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle8});
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(225, 1);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(222, 37);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "DISTRIBUCION POR ESTADO";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(1, 1);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(222, 37);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "DISTRIBUCION POR SEXO";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Controls.Add(this.graficoDistribucionMachosV1, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.labelControl10, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.graficoDistribucionHembrasV1, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.labelControl16, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(5, 615);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(674, 287);
            this.tableLayoutPanel10.TabIndex = 2;
            // 
            // graficoDistribucionMachosV1
            // 
            this.graficoDistribucionMachosV1.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoDistribucionMachosV1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoDistribucionMachosV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoDistribucionMachosV1.IndicatorsPaletteName = "Aspect";
            this.graficoDistribucionMachosV1.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoDistribucionMachosV1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoDistribucionMachosV1.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoDistribucionMachosV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend9.LegendID = 0;
            legend9.Name = "Leyenda1";
            this.graficoDistribucionMachosV1.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend9});
            this.graficoDistribucionMachosV1.Location = new System.Drawing.Point(3, 42);
            this.graficoDistribucionMachosV1.Name = "graficoDistribucionMachosV1";
            this.graficoDistribucionMachosV1.PaletteName = "Blue Green";
            series9.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series9.LegendName = "Leyenda1";
            series9.Name = "Serie1";
            series9.SeriesID = 0;
            series9.View = doughnutSeriesView17;
            this.graficoDistribucionMachosV1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series9};
            this.graficoDistribucionMachosV1.SeriesTemplate.View = doughnutSeriesView18;
            this.graficoDistribucionMachosV1.Size = new System.Drawing.Size(331, 242);
            this.graficoDistribucionMachosV1.TabIndex = 38;
            chartTitle9.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle9.Text = "Distribución Animales";
            chartTitle9.TitleID = 0;
            this.graficoDistribucionMachosV1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle9});
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Location = new System.Drawing.Point(338, 1);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(335, 37);
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "DISTRIBUCION DE PESOS AL NACIMIENTO  (HEMBRAS)";
            // 
            // graficoDistribucionHembrasV1
            // 
            this.graficoDistribucionHembrasV1.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoDistribucionHembrasV1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoDistribucionHembrasV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoDistribucionHembrasV1.IndicatorsPaletteName = "Aspect";
            this.graficoDistribucionHembrasV1.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoDistribucionHembrasV1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoDistribucionHembrasV1.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoDistribucionHembrasV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend10.LegendID = 0;
            legend10.Name = "Leyenda1";
            this.graficoDistribucionHembrasV1.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend10});
            this.graficoDistribucionHembrasV1.Location = new System.Drawing.Point(340, 42);
            this.graficoDistribucionHembrasV1.Name = "graficoDistribucionHembrasV1";
            this.graficoDistribucionHembrasV1.PaletteName = "Blue Green";
            series10.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series10.LegendName = "Leyenda1";
            series10.Name = "Serie1";
            series10.SeriesID = 0;
            series10.View = doughnutSeriesView19;
            this.graficoDistribucionHembrasV1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series10};
            this.graficoDistribucionHembrasV1.SeriesTemplate.View = doughnutSeriesView20;
            this.graficoDistribucionHembrasV1.Size = new System.Drawing.Size(331, 242);
            this.graficoDistribucionHembrasV1.TabIndex = 36;
            chartTitle10.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle10.Text = "Distribución Animales";
            chartTitle10.TitleID = 0;
            this.graficoDistribucionHembrasV1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle10});
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.Options.UseBackColor = true;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl16.Location = new System.Drawing.Point(1, 1);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(335, 37);
            this.labelControl16.TabIndex = 3;
            this.labelControl16.Text = "DISTRIBUCION DE PESOS AL NACIMIENTO (MACHOS)";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanel11.ColumnCount = 5;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.Controls.Add(this.pictureEdit1, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.labelControl17, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.labelControl18, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.lcTotaslPartosV1, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.lcTotalAnimalesV1, 4, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(674, 50);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(1, 1);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.pictureEdit1.Properties.ZoomPercent = 18D;
            this.pictureEdit1.Size = new System.Drawing.Size(47, 48);
            this.pictureEdit1.TabIndex = 49;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Appearance.Options.UseBackColor = true;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl17.Location = new System.Drawing.Point(50, 1);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(154, 48);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "PARTOS/CRIAS";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseBackColor = true;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl18.Location = new System.Drawing.Point(362, 1);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(154, 48);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "ANIMALES";
            // 
            // lcTotaslPartosV1
            // 
            this.lcTotaslPartosV1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcTotaslPartosV1.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lcTotaslPartosV1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTotaslPartosV1.Appearance.Options.UseBackColor = true;
            this.lcTotaslPartosV1.Appearance.Options.UseFont = true;
            this.lcTotaslPartosV1.Appearance.Options.UseForeColor = true;
            this.lcTotaslPartosV1.Appearance.Options.UseTextOptions = true;
            this.lcTotaslPartosV1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTotaslPartosV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTotaslPartosV1.Location = new System.Drawing.Point(206, 1);
            this.lcTotaslPartosV1.Margin = new System.Windows.Forms.Padding(1);
            this.lcTotaslPartosV1.Name = "lcTotaslPartosV1";
            this.lcTotaslPartosV1.Size = new System.Drawing.Size(154, 48);
            this.lcTotaslPartosV1.TabIndex = 3;
            this.lcTotaslPartosV1.Text = "0";
            // 
            // lcTotalAnimalesV1
            // 
            this.lcTotalAnimalesV1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcTotalAnimalesV1.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lcTotalAnimalesV1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTotalAnimalesV1.Appearance.Options.UseBackColor = true;
            this.lcTotalAnimalesV1.Appearance.Options.UseFont = true;
            this.lcTotalAnimalesV1.Appearance.Options.UseForeColor = true;
            this.lcTotalAnimalesV1.Appearance.Options.UseTextOptions = true;
            this.lcTotalAnimalesV1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTotalAnimalesV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTotalAnimalesV1.Location = new System.Drawing.Point(518, 1);
            this.lcTotalAnimalesV1.Margin = new System.Windows.Forms.Padding(1);
            this.lcTotalAnimalesV1.Name = "lcTotalAnimalesV1";
            this.lcTotalAnimalesV1.Size = new System.Drawing.Size(155, 48);
            this.lcTotalAnimalesV1.TabIndex = 2;
            this.lcTotalAnimalesV1.Text = "0";
            // 
            // xtpVaca2Parto
            // 
            this.xtpVaca2Parto.Controls.Add(this.tableLayoutPanel12);
            this.xtpVaca2Parto.Name = "xtpVaca2Parto";
            this.xtpVaca2Parto.Size = new System.Drawing.Size(684, 907);
            this.xtpVaca2Parto.Text = "Vaca + 1 Parto";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.flpContenidoV2, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.tituloV2, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel14, 0, 4);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel15, 0, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel12.RowCount = 5;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(684, 907);
            this.tableLayoutPanel12.TabIndex = 2;
            // 
            // flpContenidoV2
            // 
            this.flpContenidoV2.AutoScroll = true;
            this.flpContenidoV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.tableLayoutPanel12.SetColumnSpan(this.flpContenidoV2, 3);
            this.flpContenidoV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpContenidoV2.Location = new System.Drawing.Point(8, 91);
            this.flpContenidoV2.Name = "flpContenidoV2";
            this.flpContenidoV2.Size = new System.Drawing.Size(668, 238);
            this.flpContenidoV2.TabIndex = 8;
            // 
            // tituloV2
            // 
            this.tituloV2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.tituloV2.Appearance.Font = new System.Drawing.Font("Roboto", 14F);
            this.tituloV2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tituloV2.Appearance.Options.UseBackColor = true;
            this.tituloV2.Appearance.Options.UseFont = true;
            this.tituloV2.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanel12.SetColumnSpan(this.tituloV2, 3);
            this.tituloV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tituloV2.Location = new System.Drawing.Point(6, 56);
            this.tituloV2.Margin = new System.Windows.Forms.Padding(1);
            this.tituloV2.Name = "tituloV2";
            this.tituloV2.Size = new System.Drawing.Size(672, 31);
            this.tituloV2.TabIndex = 4;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel13.Controls.Add(this.graficoTipoPartoV2, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.labelControl11, 2, 0);
            this.tableLayoutPanel13.Controls.Add(this.graficoEstadoV2, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.graficoSexoV2, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.labelControl21, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.labelControl22, 0, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(5, 332);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(674, 284);
            this.tableLayoutPanel13.TabIndex = 1;
            // 
            // graficoTipoPartoV2
            // 
            this.graficoTipoPartoV2.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoTipoPartoV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoTipoPartoV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoTipoPartoV2.IndicatorsPaletteName = "Aspect";
            this.graficoTipoPartoV2.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoTipoPartoV2.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoTipoPartoV2.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoTipoPartoV2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend11.LegendID = 0;
            legend11.Name = "Leyenda1";
            this.graficoTipoPartoV2.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend11});
            this.graficoTipoPartoV2.Location = new System.Drawing.Point(451, 42);
            this.graficoTipoPartoV2.Name = "graficoTipoPartoV2";
            this.graficoTipoPartoV2.PaletteName = "Blue Green";
            series11.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series11.LegendName = "Leyenda1";
            series11.Name = "Serie1";
            series11.SeriesID = 0;
            series11.View = doughnutSeriesView21;
            this.graficoTipoPartoV2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series11};
            this.graficoTipoPartoV2.SeriesTemplate.View = doughnutSeriesView22;
            this.graficoTipoPartoV2.Size = new System.Drawing.Size(220, 239);
            this.graficoTipoPartoV2.TabIndex = 40;
            chartTitle11.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle11.Text = "Distribución Animales";
            chartTitle11.TitleID = 0;
            this.graficoTipoPartoV2.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle11});
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl11.Location = new System.Drawing.Point(449, 1);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(224, 37);
            this.labelControl11.TabIndex = 39;
            this.labelControl11.Text = "DISTRIBUCION POR TIPO DE PARTO";
            // 
            // graficoEstadoV2
            // 
            this.graficoEstadoV2.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoEstadoV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoEstadoV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoEstadoV2.IndicatorsPaletteName = "Aspect";
            this.graficoEstadoV2.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoEstadoV2.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoEstadoV2.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoEstadoV2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend12.LegendID = 0;
            legend12.Name = "Leyenda1";
            this.graficoEstadoV2.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend12});
            this.graficoEstadoV2.Location = new System.Drawing.Point(227, 42);
            this.graficoEstadoV2.Name = "graficoEstadoV2";
            this.graficoEstadoV2.PaletteName = "Blue Green";
            series12.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series12.LegendName = "Leyenda1";
            series12.Name = "Serie1";
            series12.SeriesID = 0;
            series12.View = doughnutSeriesView23;
            this.graficoEstadoV2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series12};
            this.graficoEstadoV2.SeriesTemplate.View = doughnutSeriesView24;
            this.graficoEstadoV2.Size = new System.Drawing.Size(218, 239);
            this.graficoEstadoV2.TabIndex = 37;
            chartTitle12.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle12.Text = "Distribución Animales";
            chartTitle12.TitleID = 0;
            this.graficoEstadoV2.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle12});
            // 
            // graficoSexoV2
            // 
            this.graficoSexoV2.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoSexoV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoSexoV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoSexoV2.IndicatorsPaletteName = "Aspect";
            this.graficoSexoV2.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoSexoV2.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoSexoV2.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoSexoV2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend13.LegendID = 0;
            legend13.Name = "Leyenda1";
            this.graficoSexoV2.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend13});
            this.graficoSexoV2.Location = new System.Drawing.Point(3, 42);
            this.graficoSexoV2.Name = "graficoSexoV2";
            this.graficoSexoV2.PaletteName = "Blue Green";
            series13.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series13.LegendName = "Leyenda1";
            series13.Name = "Serie1";
            series13.SeriesID = 0;
            series13.View = doughnutSeriesView25;
            this.graficoSexoV2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series13};
            this.graficoSexoV2.SeriesTemplate.View = doughnutSeriesView26;
            this.graficoSexoV2.Size = new System.Drawing.Size(218, 239);
            this.graficoSexoV2.TabIndex = 36;
            chartTitle13.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle13.Text = "Distribución Animales";
            chartTitle13.TitleID = 0;
            this.graficoSexoV2.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle13});
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl21.Location = new System.Drawing.Point(225, 1);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(222, 37);
            this.labelControl21.TabIndex = 3;
            this.labelControl21.Text = "DISTRIBUCION POR ESTADO";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl22.Appearance.Options.UseBackColor = true;
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl22.Location = new System.Drawing.Point(1, 1);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(222, 37);
            this.labelControl22.TabIndex = 2;
            this.labelControl22.Text = "DISTRIBUCION POR SEXO";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Controls.Add(this.graficoDistribucionMachosV2, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.labelControl12, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.graficoDistribucionHembrasV2, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.labelControl24, 0, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(5, 616);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(674, 286);
            this.tableLayoutPanel14.TabIndex = 2;
            // 
            // graficoDistribucionMachosV2
            // 
            this.graficoDistribucionMachosV2.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoDistribucionMachosV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoDistribucionMachosV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoDistribucionMachosV2.IndicatorsPaletteName = "Aspect";
            this.graficoDistribucionMachosV2.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoDistribucionMachosV2.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoDistribucionMachosV2.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoDistribucionMachosV2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend14.LegendID = 0;
            legend14.Name = "Leyenda1";
            this.graficoDistribucionMachosV2.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend14});
            this.graficoDistribucionMachosV2.Location = new System.Drawing.Point(3, 42);
            this.graficoDistribucionMachosV2.Name = "graficoDistribucionMachosV2";
            this.graficoDistribucionMachosV2.PaletteName = "Blue Green";
            series14.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series14.LegendName = "Leyenda1";
            series14.Name = "Serie1";
            series14.SeriesID = 0;
            series14.View = doughnutSeriesView27;
            this.graficoDistribucionMachosV2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series14};
            this.graficoDistribucionMachosV2.SeriesTemplate.View = doughnutSeriesView28;
            this.graficoDistribucionMachosV2.Size = new System.Drawing.Size(331, 241);
            this.graficoDistribucionMachosV2.TabIndex = 38;
            chartTitle14.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle14.Text = "Distribución Animales";
            chartTitle14.TitleID = 0;
            this.graficoDistribucionMachosV2.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle14});
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl12.Location = new System.Drawing.Point(338, 1);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(335, 37);
            this.labelControl12.TabIndex = 37;
            this.labelControl12.Text = "DISTRIBUCION DE PESOS AL NACIMIENTO  (HEMBRAS)";
            // 
            // graficoDistribucionHembrasV2
            // 
            this.graficoDistribucionHembrasV2.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoDistribucionHembrasV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoDistribucionHembrasV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoDistribucionHembrasV2.IndicatorsPaletteName = "Aspect";
            this.graficoDistribucionHembrasV2.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            this.graficoDistribucionHembrasV2.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoDistribucionHembrasV2.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AlwaysShowTextAndMarker;
            this.graficoDistribucionHembrasV2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(248)))), ((int)(((byte)(212)))), ((int)(((byte)(225)))));
            legend15.LegendID = 0;
            legend15.Name = "Leyenda1";
            this.graficoDistribucionHembrasV2.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend15});
            this.graficoDistribucionHembrasV2.Location = new System.Drawing.Point(340, 42);
            this.graficoDistribucionHembrasV2.Name = "graficoDistribucionHembrasV2";
            this.graficoDistribucionHembrasV2.PaletteName = "Blue Green";
            series15.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series15.LegendName = "Leyenda1";
            series15.Name = "Serie1";
            series15.SeriesID = 0;
            series15.View = doughnutSeriesView29;
            this.graficoDistribucionHembrasV2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series15};
            this.graficoDistribucionHembrasV2.SeriesTemplate.View = doughnutSeriesView30;
            this.graficoDistribucionHembrasV2.Size = new System.Drawing.Size(331, 241);
            this.graficoDistribucionHembrasV2.TabIndex = 36;
            chartTitle15.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle15.Text = "Distribución Animales";
            chartTitle15.TitleID = 0;
            this.graficoDistribucionHembrasV2.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle15});
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl24.Appearance.Options.UseBackColor = true;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl24.Location = new System.Drawing.Point(1, 1);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(335, 37);
            this.labelControl24.TabIndex = 3;
            this.labelControl24.Text = "DISTRIBUCION DE PESOS AL NACIMIENTO (MACHOS)";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 5;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel15.Controls.Add(this.pictureEdit2, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.labelControl25, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.labelControl26, 3, 0);
            this.tableLayoutPanel15.Controls.Add(this.lcTotaslPartosV2, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.lcTotalAnimalesV2, 4, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(674, 50);
            this.tableLayoutPanel15.TabIndex = 0;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(1, 1);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.pictureEdit2.Properties.ZoomPercent = 18D;
            this.pictureEdit2.Size = new System.Drawing.Size(52, 48);
            this.pictureEdit2.TabIndex = 50;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl25.Appearance.Options.UseBackColor = true;
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl25.Location = new System.Drawing.Point(55, 1);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(153, 48);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Text = "PARTOS/CRIAS";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl26.Appearance.Options.UseBackColor = true;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl26.Location = new System.Drawing.Point(365, 1);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(153, 48);
            this.labelControl26.TabIndex = 4;
            this.labelControl26.Text = "ANIMALES";
            // 
            // lcTotaslPartosV2
            // 
            this.lcTotaslPartosV2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.lcTotaslPartosV2.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lcTotaslPartosV2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTotaslPartosV2.Appearance.Options.UseBackColor = true;
            this.lcTotaslPartosV2.Appearance.Options.UseFont = true;
            this.lcTotaslPartosV2.Appearance.Options.UseForeColor = true;
            this.lcTotaslPartosV2.Appearance.Options.UseTextOptions = true;
            this.lcTotaslPartosV2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTotaslPartosV2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcTotaslPartosV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTotaslPartosV2.Location = new System.Drawing.Point(210, 1);
            this.lcTotaslPartosV2.Margin = new System.Windows.Forms.Padding(1);
            this.lcTotaslPartosV2.Name = "lcTotaslPartosV2";
            this.lcTotaslPartosV2.Size = new System.Drawing.Size(153, 48);
            this.lcTotaslPartosV2.TabIndex = 3;
            this.lcTotaslPartosV2.Text = "0";
            // 
            // lcTotalAnimalesV2
            // 
            this.lcTotalAnimalesV2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.lcTotalAnimalesV2.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lcTotalAnimalesV2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTotalAnimalesV2.Appearance.Options.UseBackColor = true;
            this.lcTotalAnimalesV2.Appearance.Options.UseFont = true;
            this.lcTotalAnimalesV2.Appearance.Options.UseForeColor = true;
            this.lcTotalAnimalesV2.Appearance.Options.UseTextOptions = true;
            this.lcTotalAnimalesV2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTotalAnimalesV2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcTotalAnimalesV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTotalAnimalesV2.Location = new System.Drawing.Point(520, 1);
            this.lcTotalAnimalesV2.Margin = new System.Windows.Forms.Padding(1);
            this.lcTotalAnimalesV2.Name = "lcTotalAnimalesV2";
            this.lcTotalAnimalesV2.Size = new System.Drawing.Size(153, 48);
            this.lcTotalAnimalesV2.TabIndex = 2;
            this.lcTotalAnimalesV2.Text = "0";
            // 
            // UCTableroPartos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.xcTipoAnimal);
            this.Name = "UCTableroPartos";
            this.Size = new System.Drawing.Size(712, 909);
            ((System.ComponentModel.ISupportInitialize)(this.xcTipoAnimal)).EndInit();
            this.xcTipoAnimal.ResumeLayout(false);
            this.xtpGeneral.ResumeLayout(false);
            this.tlpTodo.ResumeLayout(false);
            this.tlpTodo.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(legend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoSexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(legend2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(legend3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoTipoParto)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(legend4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDistribucionMachos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(legend5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDistribucionHembras)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.xtpVaca1Parto.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(legend6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoSexoV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(legend7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEstadoV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(legend8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoTipoPartoV1)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(legend9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDistribucionMachosV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(legend10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDistribucionHembrasV1)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.xtpVaca2Parto.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(legend11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoTipoPartoV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(legend12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEstadoV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(legend13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoSexoV2)).EndInit();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(legend14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDistribucionMachosV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(legend15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDistribucionHembrasV2)).EndInit();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
