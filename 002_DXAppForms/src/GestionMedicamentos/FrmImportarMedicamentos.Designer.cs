namespace DXApp.Forms.GestionMedicamentos
{
    partial class FrmImportarMedicamentos
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiCabeceraExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarSW = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tPGeneral = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.flpChecks = new System.Windows.Forms.FlowLayoutPanel();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbCorrectos = new System.Windows.Forms.RadioButton();
            this.rbConError = new System.Windows.Forms.RadioButton();
            this.rbConAdvertencia = new System.Windows.Forms.RadioButton();
            this.tpReproductivo = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.gcMedicamentoReproductivo = new DevExpress.XtraGrid.GridControl();
            this.gvMedicamentoReproductivo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcReproductivo = new DevExpress.XtraGrid.GridControl();
            this.gvReproductivo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbAReproductivo = new DevExpress.XtraEditors.SimpleButton();
            this.sbAMedicamentoReproductivo = new DevExpress.XtraEditors.SimpleButton();
            this.tpUbre = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.gcMedicamentosUbre = new DevExpress.XtraGrid.GridControl();
            this.gvMedicamentosUbre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUbre = new DevExpress.XtraGrid.GridControl();
            this.gvUbre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbAUbre = new DevExpress.XtraEditors.SimpleButton();
            this.sbAMedicamentoUbre = new DevExpress.XtraEditors.SimpleButton();
            this.tpPata = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.gcMedicamentosPata = new DevExpress.XtraGrid.GridControl();
            this.gvMedicamentosPata = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPata = new DevExpress.XtraGrid.GridControl();
            this.gvPata = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbAPata = new DevExpress.XtraEditors.SimpleButton();
            this.sbAMedicamentoPata = new DevExpress.XtraEditors.SimpleButton();
            this.tpCastracion = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.gcMedicamentosCastracion = new DevExpress.XtraGrid.GridControl();
            this.gvMedicamentosCastracion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCastracion = new DevExpress.XtraGrid.GridControl();
            this.gvCastracion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbACastracion = new DevExpress.XtraEditors.SimpleButton();
            this.sbAMedicamentoCastracion = new DevExpress.XtraEditors.SimpleButton();
            this.tPDesparacitado = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.gcMedicamentosDesparacitado = new DevExpress.XtraGrid.GridControl();
            this.gvMedicamentosDesparacitado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDesparacitado = new DevExpress.XtraGrid.GridControl();
            this.gvDesparacitado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbADesparacitado = new DevExpress.XtraEditors.SimpleButton();
            this.sbAMedicamentoDesparacitado = new DevExpress.XtraEditors.SimpleButton();
            this.tPProfilaxis = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.gcMedicamentosProfilaxis = new DevExpress.XtraGrid.GridControl();
            this.gvMedicamentosProfilaxis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProfilaxis = new DevExpress.XtraGrid.GridControl();
            this.gvProfilaxis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbAProfilaxis = new DevExpress.XtraEditors.SimpleButton();
            this.sbAMedicamentoProfilaxis = new DevExpress.XtraEditors.SimpleButton();
            this.tPSuplemento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gcMedicamentosSuplemento = new DevExpress.XtraGrid.GridControl();
            this.gvMedicamentosSuplemento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSuplemento = new DevExpress.XtraGrid.GridControl();
            this.gvSuplemento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbASuplemento = new DevExpress.XtraEditors.SimpleButton();
            this.sbAMedicamentoSuplemento = new DevExpress.XtraEditors.SimpleButton();
            this.tPGeneralM = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gcMedicamentosGeneral = new DevExpress.XtraGrid.GridControl();
            this.gvMedicamentosGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGeneral = new DevExpress.XtraGrid.GridControl();
            this.gvGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbAGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.sbAMedicamentoGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.flpMensaje = new System.Windows.Forms.FlowLayoutPanel();
            this.lcMensaje = new DevExpress.XtraEditors.LabelControl();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.sbSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tabPane1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flpMensaje, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.flpBotones, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Buttons.Add(this.bbiCabeceraExcel);
            this.tileNavPane1.Buttons.Add(this.bbiImportarExcel);
            this.tileNavPane1.Buttons.Add(this.bbiImportarSW);
            this.tileNavPane1.Buttons.Add(this.navButton1);
            this.tileNavPane1.Buttons.Add(this.navButton2);
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Name = "tileNavPane1";
            // 
            // bbiCabeceraExcel
            // 
            this.bbiCabeceraExcel.Caption = "Cabecera Excel";
            this.bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            this.bbiCabeceraExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiCabeceraExcel_ElementClick);
            // 
            // bbiImportarExcel
            // 
            this.bbiImportarExcel.Caption = "Importar Excel";
            this.bbiImportarExcel.Name = "bbiImportarExcel";
            this.bbiImportarExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExcel_ElementClick);
            // 
            // bbiImportarSW
            // 
            this.bbiImportarSW.Caption = "Importar SW";
            this.bbiImportarSW.Name = "bbiImportarSW";
            this.bbiImportarSW.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSW_ElementClick);
            // 
            // navButton1
            // 
            this.navButton1.Caption = "Imprimir";
            this.navButton1.Name = "navButton1";
            this.navButton1.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // navButton2
            // 
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton2.Caption = "Cerrar";
            this.navButton2.Name = "navButton2";
            this.navButton2.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
            // 
            // lcTitulo
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Text = "Importar Medicamentos";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tPGeneral);
            this.tabPane1.Controls.Add(this.tpReproductivo);
            this.tabPane1.Controls.Add(this.tpUbre);
            this.tabPane1.Controls.Add(this.tpPata);
            this.tabPane1.Controls.Add(this.tpCastracion);
            this.tabPane1.Controls.Add(this.tPDesparacitado);
            this.tabPane1.Controls.Add(this.tPProfilaxis);
            this.tabPane1.Controls.Add(this.tPSuplemento);
            this.tabPane1.Controls.Add(this.tPGeneralM);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tPGeneral,
            this.tpReproductivo,
            this.tpUbre,
            this.tpPata,
            this.tpCastracion,
            this.tPDesparacitado,
            this.tPProfilaxis,
            this.tPSuplemento,
            this.tPGeneralM});
            this.tabPane1.SelectedPage = this.tPGeneral;
            // 
            // tPGeneral
            // 
            this.tPGeneral.Caption = "General";
            this.tPGeneral.Controls.Add(this.gcResultadosDeBusqueda);
            this.tPGeneral.Controls.Add(this.flpChecks);
            this.tPGeneral.Name = "tPGeneral";
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.Enabled = false;
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda});
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_RowStyle);
            this.gvResultadosDeBusqueda.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_EndSorting);
            // 
            // flpChecks
            // 
            this.flpChecks.Controls.Add(this.rbTodos);
            this.flpChecks.Controls.Add(this.rbCorrectos);
            this.flpChecks.Controls.Add(this.rbConError);
            this.flpChecks.Controls.Add(this.rbConAdvertencia);
            this.flpChecks.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpChecks.Name = "flpChecks";
            this.flpChecks.Size = new System.Drawing.Size(800, 28);
            this.flpChecks.Visible = false;
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Text = "Todos";
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbCorrectos
            // 
            this.rbCorrectos.AutoSize = true;
            this.rbCorrectos.Name = "rbCorrectos";
            this.rbCorrectos.Text = "Correctos";
            this.rbCorrectos.Click += new System.EventHandler(this.rbCorrectos_Click);
            // 
            // rbConError
            // 
            this.rbConError.AutoSize = true;
            this.rbConError.Name = "rbConError";
            this.rbConError.Text = "Con error";
            this.rbConError.CheckedChanged += new System.EventHandler(this.rbConError_CheckedChanged);
            // 
            // rbConAdvertencia
            // 
            this.rbConAdvertencia.AutoSize = true;
            this.rbConAdvertencia.Name = "rbConAdvertencia";
            this.rbConAdvertencia.Text = "Con advertencia";
            this.rbConAdvertencia.CheckedChanged += new System.EventHandler(this.rbConAdvertencia_CheckedChanged);
            // 
            // tpReproductivo
            // 
            this.tpReproductivo.Caption = "Reproductivo";
            this.tpReproductivo.Controls.Add(this.tableLayoutPanel22);
            this.tpReproductivo.Name = "tpReproductivo";
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 3;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.Controls.Add(this.gcMedicamentoReproductivo, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.sbAReproductivo, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.sbAMedicamentoReproductivo, 1, 1);
            this.tableLayoutPanel22.Controls.Add(this.gcReproductivo, 2, 0);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 2;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.SetRowSpan(this.gcMedicamentoReproductivo, 2);
            this.tableLayoutPanel22.SetRowSpan(this.gcReproductivo, 2);
            // 
            // gcMedicamentoReproductivo
            // 
            this.gcMedicamentoReproductivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentoReproductivo.MainView = this.gvMedicamentoReproductivo;
            this.gcMedicamentoReproductivo.Name = "gcMedicamentoReproductivo";
            this.gcMedicamentoReproductivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentoReproductivo});
            // 
            // gvMedicamentoReproductivo
            // 
            this.gvMedicamentoReproductivo.GridControl = this.gcMedicamentoReproductivo;
            this.gvMedicamentoReproductivo.Name = "gvMedicamentoReproductivo";
            this.gvMedicamentoReproductivo.OptionsBehavior.Editable = false;
            this.gvMedicamentoReproductivo.OptionsSelection.MultiSelect = true;
            // 
            // gcReproductivo
            // 
            this.gcReproductivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReproductivo.MainView = this.gvReproductivo;
            this.gcReproductivo.Name = "gcReproductivo";
            this.gcReproductivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReproductivo});
            // 
            // gvReproductivo
            // 
            this.gvReproductivo.GridControl = this.gcReproductivo;
            this.gvReproductivo.Name = "gvReproductivo";
            this.gvReproductivo.OptionsBehavior.Editable = false;
            this.gvReproductivo.OptionsSelection.MultiSelect = true;
            // 
            // sbAReproductivo
            // 
            this.sbAReproductivo.Name = "sbAReproductivo";
            this.sbAReproductivo.Size = new System.Drawing.Size(44, 23);
            this.sbAReproductivo.Text = ">>";
            this.sbAReproductivo.Click += new System.EventHandler(this.sbAReproductivo_Click);
            // 
            // sbAMedicamentoReproductivo
            // 
            this.sbAMedicamentoReproductivo.Name = "sbAMedicamentoReproductivo";
            this.sbAMedicamentoReproductivo.Size = new System.Drawing.Size(44, 23);
            this.sbAMedicamentoReproductivo.Text = "<<";
            this.sbAMedicamentoReproductivo.Click += new System.EventHandler(this.sbAMedicamentoReproductivo_Click);
            // 
            // tpUbre
            // 
            this.tpUbre.Caption = "Ubre";
            this.tpUbre.Controls.Add(this.tableLayoutPanel19);
            this.tpUbre.Name = "tpUbre";
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.Controls.Add(this.gcMedicamentosUbre, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.sbAUbre, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.sbAMedicamentoUbre, 1, 1);
            this.tableLayoutPanel19.Controls.Add(this.gcUbre, 2, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 2;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.SetRowSpan(this.gcMedicamentosUbre, 2);
            this.tableLayoutPanel19.SetRowSpan(this.gcUbre, 2);
            // 
            // gcMedicamentosUbre
            // 
            this.gcMedicamentosUbre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosUbre.MainView = this.gvMedicamentosUbre;
            this.gcMedicamentosUbre.Name = "gcMedicamentosUbre";
            this.gcMedicamentosUbre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosUbre});
            // 
            // gvMedicamentosUbre
            // 
            this.gvMedicamentosUbre.GridControl = this.gcMedicamentosUbre;
            this.gvMedicamentosUbre.Name = "gvMedicamentosUbre";
            this.gvMedicamentosUbre.OptionsBehavior.Editable = false;
            this.gvMedicamentosUbre.OptionsSelection.MultiSelect = true;
            // 
            // gcUbre
            // 
            this.gcUbre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUbre.MainView = this.gvUbre;
            this.gcUbre.Name = "gcUbre";
            this.gcUbre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUbre});
            // 
            // gvUbre
            // 
            this.gvUbre.GridControl = this.gcUbre;
            this.gvUbre.Name = "gvUbre";
            this.gvUbre.OptionsBehavior.Editable = false;
            this.gvUbre.OptionsSelection.MultiSelect = true;
            // 
            // sbAUbre
            // 
            this.sbAUbre.Name = "sbAUbre";
            this.sbAUbre.Size = new System.Drawing.Size(44, 23);
            this.sbAUbre.Text = ">>";
            this.sbAUbre.Click += new System.EventHandler(this.sbAUbre_Click);
            // 
            // sbAMedicamentoUbre
            // 
            this.sbAMedicamentoUbre.Name = "sbAMedicamentoUbre";
            this.sbAMedicamentoUbre.Size = new System.Drawing.Size(44, 23);
            this.sbAMedicamentoUbre.Text = "<<";
            this.sbAMedicamentoUbre.Click += new System.EventHandler(this.sbAMedicamentoUbre_Click);
            // 
            // tpPata
            // 
            this.tpPata.Caption = "Pata";
            this.tpPata.Controls.Add(this.tableLayoutPanel16);
            this.tpPata.Name = "tpPata";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 3;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Controls.Add(this.gcMedicamentosPata, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.sbAPata, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.sbAMedicamentoPata, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.gcPata, 2, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.SetRowSpan(this.gcMedicamentosPata, 2);
            this.tableLayoutPanel16.SetRowSpan(this.gcPata, 2);
            // 
            // gcMedicamentosPata
            // 
            this.gcMedicamentosPata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosPata.MainView = this.gvMedicamentosPata;
            this.gcMedicamentosPata.Name = "gcMedicamentosPata";
            this.gcMedicamentosPata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosPata});
            // 
            // gvMedicamentosPata
            // 
            this.gvMedicamentosPata.GridControl = this.gcMedicamentosPata;
            this.gvMedicamentosPata.Name = "gvMedicamentosPata";
            this.gvMedicamentosPata.OptionsBehavior.Editable = false;
            this.gvMedicamentosPata.OptionsSelection.MultiSelect = true;
            // 
            // gcPata
            // 
            this.gcPata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPata.MainView = this.gvPata;
            this.gcPata.Name = "gcPata";
            this.gcPata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPata});
            // 
            // gvPata
            // 
            this.gvPata.GridControl = this.gcPata;
            this.gvPata.Name = "gvPata";
            this.gvPata.OptionsBehavior.Editable = false;
            this.gvPata.OptionsSelection.MultiSelect = true;
            // 
            // sbAPata
            // 
            this.sbAPata.Name = "sbAPata";
            this.sbAPata.Size = new System.Drawing.Size(44, 23);
            this.sbAPata.Text = ">>";
            this.sbAPata.Click += new System.EventHandler(this.sbAPata_Click);
            // 
            // sbAMedicamentoPata
            // 
            this.sbAMedicamentoPata.Name = "sbAMedicamentoPata";
            this.sbAMedicamentoPata.Size = new System.Drawing.Size(44, 23);
            this.sbAMedicamentoPata.Text = "<<";
            this.sbAMedicamentoPata.Click += new System.EventHandler(this.sbAmedicamentoPata_Click);
            // 
            // tpCastracion
            // 
            this.tpCastracion.Caption = "Castración";
            this.tpCastracion.Controls.Add(this.tableLayoutPanel13);
            this.tpCastracion.Name = "tpCastracion";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Controls.Add(this.gcMedicamentosCastracion, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.sbACastracion, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.sbAMedicamentoCastracion, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.gcCastracion, 2, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.SetRowSpan(this.gcMedicamentosCastracion, 2);
            this.tableLayoutPanel13.SetRowSpan(this.gcCastracion, 2);
            // 
            // gcMedicamentosCastracion
            // 
            this.gcMedicamentosCastracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosCastracion.MainView = this.gvMedicamentosCastracion;
            this.gcMedicamentosCastracion.Name = "gcMedicamentosCastracion";
            this.gcMedicamentosCastracion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosCastracion});
            // 
            // gvMedicamentosCastracion
            // 
            this.gvMedicamentosCastracion.GridControl = this.gcMedicamentosCastracion;
            this.gvMedicamentosCastracion.Name = "gvMedicamentosCastracion";
            this.gvMedicamentosCastracion.OptionsBehavior.Editable = false;
            this.gvMedicamentosCastracion.OptionsSelection.MultiSelect = true;
            // 
            // gcCastracion
            // 
            this.gcCastracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCastracion.MainView = this.gvCastracion;
            this.gcCastracion.Name = "gcCastracion";
            this.gcCastracion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCastracion});
            // 
            // gvCastracion
            // 
            this.gvCastracion.GridControl = this.gcCastracion;
            this.gvCastracion.Name = "gvCastracion";
            this.gvCastracion.OptionsBehavior.Editable = false;
            this.gvCastracion.OptionsSelection.MultiSelect = true;
            // 
            // sbACastracion
            // 
            this.sbACastracion.Name = "sbACastracion";
            this.sbACastracion.Size = new System.Drawing.Size(44, 23);
            this.sbACastracion.Text = ">>";
            this.sbACastracion.Click += new System.EventHandler(this.sbACastracion_Click);
            // 
            // sbAMedicamentoCastracion
            // 
            this.sbAMedicamentoCastracion.Name = "sbAMedicamentoCastracion";
            this.sbAMedicamentoCastracion.Size = new System.Drawing.Size(44, 23);
            this.sbAMedicamentoCastracion.Text = "<<";
            this.sbAMedicamentoCastracion.Click += new System.EventHandler(this.sbAMedicamentoCastracion_Click);
            // 
            // tPDesparacitado
            // 
            this.tPDesparacitado.Caption = "Desparasitado";
            this.tPDesparacitado.Controls.Add(this.tableLayoutPanel10);
            this.tPDesparacitado.Name = "tPDesparacitado";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Controls.Add(this.gcMedicamentosDesparacitado, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.sbADesparacitado, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.sbAMedicamentoDesparacitado, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.gcDesparacitado, 2, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.SetRowSpan(this.gcMedicamentosDesparacitado, 2);
            this.tableLayoutPanel10.SetRowSpan(this.gcDesparacitado, 2);
            // 
            // gcMedicamentosDesparacitado
            // 
            this.gcMedicamentosDesparacitado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosDesparacitado.MainView = this.gvMedicamentosDesparacitado;
            this.gcMedicamentosDesparacitado.Name = "gcMedicamentosDesparacitado";
            this.gcMedicamentosDesparacitado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosDesparacitado});
            // 
            // gvMedicamentosDesparacitado
            // 
            this.gvMedicamentosDesparacitado.GridControl = this.gcMedicamentosDesparacitado;
            this.gvMedicamentosDesparacitado.Name = "gvMedicamentosDesparacitado";
            this.gvMedicamentosDesparacitado.OptionsBehavior.Editable = false;
            this.gvMedicamentosDesparacitado.OptionsSelection.MultiSelect = true;
            // 
            // gcDesparacitado
            // 
            this.gcDesparacitado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDesparacitado.MainView = this.gvDesparacitado;
            this.gcDesparacitado.Name = "gcDesparacitado";
            this.gcDesparacitado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDesparacitado});
            // 
            // gvDesparacitado
            // 
            this.gvDesparacitado.GridControl = this.gcDesparacitado;
            this.gvDesparacitado.Name = "gvDesparacitado";
            this.gvDesparacitado.OptionsBehavior.Editable = false;
            this.gvDesparacitado.OptionsSelection.MultiSelect = true;
            // 
            // sbADesparacitado
            // 
            this.sbADesparacitado.Name = "sbADesparacitado";
            this.sbADesparacitado.Size = new System.Drawing.Size(44, 23);
            this.sbADesparacitado.Text = ">>";
            this.sbADesparacitado.Click += new System.EventHandler(this.sbADesparacitado_Click);
            // 
            // sbAMedicamentoDesparacitado
            // 
            this.sbAMedicamentoDesparacitado.Name = "sbAMedicamentoDesparacitado";
            this.sbAMedicamentoDesparacitado.Size = new System.Drawing.Size(44, 23);
            this.sbAMedicamentoDesparacitado.Text = "<<";
            this.sbAMedicamentoDesparacitado.Click += new System.EventHandler(this.sbAMedicamentoDesparacitado_Click);
            // 
            // tPProfilaxis
            // 
            this.tPProfilaxis.Caption = "Profilaxis";
            this.tPProfilaxis.Controls.Add(this.tableLayoutPanel7);
            this.tPProfilaxis.Name = "tPProfilaxis";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.gcMedicamentosProfilaxis, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbAProfilaxis, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbAMedicamentoProfilaxis, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.gcProfilaxis, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.SetRowSpan(this.gcMedicamentosProfilaxis, 2);
            this.tableLayoutPanel7.SetRowSpan(this.gcProfilaxis, 2);
            // 
            // gcMedicamentosProfilaxis
            // 
            this.gcMedicamentosProfilaxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosProfilaxis.MainView = this.gvMedicamentosProfilaxis;
            this.gcMedicamentosProfilaxis.Name = "gcMedicamentosProfilaxis";
            this.gcMedicamentosProfilaxis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosProfilaxis});
            // 
            // gvMedicamentosProfilaxis
            // 
            this.gvMedicamentosProfilaxis.GridControl = this.gcMedicamentosProfilaxis;
            this.gvMedicamentosProfilaxis.Name = "gvMedicamentosProfilaxis";
            this.gvMedicamentosProfilaxis.OptionsBehavior.Editable = false;
            this.gvMedicamentosProfilaxis.OptionsSelection.MultiSelect = true;
            // 
            // gcProfilaxis
            // 
            this.gcProfilaxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProfilaxis.MainView = this.gvProfilaxis;
            this.gcProfilaxis.Name = "gcProfilaxis";
            this.gcProfilaxis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProfilaxis});
            // 
            // gvProfilaxis
            // 
            this.gvProfilaxis.GridControl = this.gcProfilaxis;
            this.gvProfilaxis.Name = "gvProfilaxis";
            this.gvProfilaxis.OptionsBehavior.Editable = false;
            this.gvProfilaxis.OptionsSelection.MultiSelect = true;
            // 
            // sbAProfilaxis
            // 
            this.sbAProfilaxis.Name = "sbAProfilaxis";
            this.sbAProfilaxis.Size = new System.Drawing.Size(44, 23);
            this.sbAProfilaxis.Text = ">>";
            this.sbAProfilaxis.Click += new System.EventHandler(this.sbAProfilaxis_Click);
            // 
            // sbAMedicamentoProfilaxis
            // 
            this.sbAMedicamentoProfilaxis.Name = "sbAMedicamentoProfilaxis";
            this.sbAMedicamentoProfilaxis.Size = new System.Drawing.Size(44, 23);
            this.sbAMedicamentoProfilaxis.Text = "<<";
            this.sbAMedicamentoProfilaxis.Click += new System.EventHandler(this.sbAmedicamentoProfilaxis_Click);
            // 
            // tPSuplemento
            // 
            this.tPSuplemento.Caption = "Suplemento";
            this.tPSuplemento.Controls.Add(this.tableLayoutPanel4);
            this.tPSuplemento.Name = "tPSuplemento";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.gcMedicamentosSuplemento, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.sbASuplemento, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.sbAMedicamentoSuplemento, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.gcSuplemento, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.SetRowSpan(this.gcMedicamentosSuplemento, 2);
            this.tableLayoutPanel4.SetRowSpan(this.gcSuplemento, 2);
            // 
            // gcMedicamentosSuplemento
            // 
            this.gcMedicamentosSuplemento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosSuplemento.MainView = this.gvMedicamentosSuplemento;
            this.gcMedicamentosSuplemento.Name = "gcMedicamentosSuplemento";
            this.gcMedicamentosSuplemento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosSuplemento});
            // 
            // gvMedicamentosSuplemento
            // 
            this.gvMedicamentosSuplemento.GridControl = this.gcMedicamentosSuplemento;
            this.gvMedicamentosSuplemento.Name = "gvMedicamentosSuplemento";
            this.gvMedicamentosSuplemento.OptionsBehavior.Editable = false;
            this.gvMedicamentosSuplemento.OptionsSelection.MultiSelect = true;
            // 
            // gcSuplemento
            // 
            this.gcSuplemento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSuplemento.MainView = this.gvSuplemento;
            this.gcSuplemento.Name = "gcSuplemento";
            this.gcSuplemento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSuplemento});
            // 
            // gvSuplemento
            // 
            this.gvSuplemento.GridControl = this.gcSuplemento;
            this.gvSuplemento.Name = "gvSuplemento";
            this.gvSuplemento.OptionsBehavior.Editable = false;
            this.gvSuplemento.OptionsSelection.MultiSelect = true;
            // 
            // sbASuplemento
            // 
            this.sbASuplemento.Name = "sbASuplemento";
            this.sbASuplemento.Size = new System.Drawing.Size(44, 23);
            this.sbASuplemento.Text = ">>";
            this.sbASuplemento.Click += new System.EventHandler(this.sbASuplemento_Click);
            // 
            // sbAMedicamentoSuplemento
            // 
            this.sbAMedicamentoSuplemento.Name = "sbAMedicamentoSuplemento";
            this.sbAMedicamentoSuplemento.Size = new System.Drawing.Size(44, 23);
            this.sbAMedicamentoSuplemento.Text = "<<";
            this.sbAMedicamentoSuplemento.Click += new System.EventHandler(this.sbAmedicamentoSuplemento_Click);
            // 
            // tPGeneralM
            // 
            this.tPGeneralM.Caption = "General";
            this.tPGeneralM.Controls.Add(this.tableLayoutPanel2);
            this.tPGeneralM.Name = "tPGeneralM";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.gcMedicamentosGeneral, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbAGeneral, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbAMedicamentoGeneral, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.gcGeneral, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.SetRowSpan(this.gcMedicamentosGeneral, 2);
            this.tableLayoutPanel2.SetRowSpan(this.gcGeneral, 2);
            // 
            // gcMedicamentosGeneral
            // 
            this.gcMedicamentosGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosGeneral.MainView = this.gvMedicamentosGeneral;
            this.gcMedicamentosGeneral.Name = "gcMedicamentosGeneral";
            this.gcMedicamentosGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosGeneral});
            // 
            // gvMedicamentosGeneral
            // 
            this.gvMedicamentosGeneral.GridControl = this.gcMedicamentosGeneral;
            this.gvMedicamentosGeneral.Name = "gvMedicamentosGeneral";
            this.gvMedicamentosGeneral.OptionsBehavior.Editable = false;
            this.gvMedicamentosGeneral.OptionsSelection.MultiSelect = true;
            // 
            // gcGeneral
            // 
            this.gcGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGeneral.MainView = this.gvGeneral;
            this.gcGeneral.Name = "gcGeneral";
            this.gcGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGeneral});
            // 
            // gvGeneral
            // 
            this.gvGeneral.GridControl = this.gcGeneral;
            this.gvGeneral.Name = "gvGeneral";
            this.gvGeneral.OptionsBehavior.Editable = false;
            this.gvGeneral.OptionsSelection.MultiSelect = true;
            // 
            // sbAGeneral
            // 
            this.sbAGeneral.Name = "sbAGeneral";
            this.sbAGeneral.Size = new System.Drawing.Size(44, 23);
            this.sbAGeneral.Text = ">>";
            this.sbAGeneral.Click += new System.EventHandler(this.sbAGeneral_Click);
            // 
            // sbAMedicamentoGeneral
            // 
            this.sbAMedicamentoGeneral.Name = "sbAMedicamentoGeneral";
            this.sbAMedicamentoGeneral.Size = new System.Drawing.Size(44, 23);
            this.sbAMedicamentoGeneral.Text = "<<";
            this.sbAMedicamentoGeneral.Click += new System.EventHandler(this.sbAmedicamentoGeneral_Click);
            // 
            // flpMensaje
            // 
            this.flpMensaje.Controls.Add(this.lcMensaje);
            this.flpMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMensaje.Name = "flpMensaje";
            this.flpMensaje.Visible = false;
            // 
            // lcMensaje
            // 
            this.lcMensaje.Name = "lcMensaje";
            // 
            // flpBotones
            // 
            this.flpBotones.Controls.Add(this.sbGuardar);
            this.flpBotones.Controls.Add(this.sbSiguiente);
            this.flpBotones.Controls.Add(this.sbAnterior);
            this.flpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpBotones.Name = "flpBotones";
            // 
            // sbAnterior
            // 
            this.sbAnterior.Name = "sbAnterior";
            this.sbAnterior.Size = new System.Drawing.Size(90, 28);
            this.sbAnterior.Text = "<< Anterior";
            this.sbAnterior.Visible = false;
            this.sbAnterior.Click += new System.EventHandler(this.sbAnterior_Click);
            // 
            // sbSiguiente
            // 
            this.sbSiguiente.Name = "sbSiguiente";
            this.sbSiguiente.Size = new System.Drawing.Size(90, 28);
            this.sbSiguiente.Text = "Siguiente >>";
            this.sbSiguiente.Visible = false;
            this.sbSiguiente.Click += new System.EventHandler(this.sbSiguiente_Click);
            // 
            // sbGuardar
            // 
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(90, 28);
            this.sbGuardar.Text = "Guardar";
            this.sbGuardar.Visible = false;
            this.sbGuardar.Click += new System.EventHandler(this.sbGuardar_Click);
            // 
            // FrmImportarMedicamentos
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmImportarMedicamentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Medicamentos";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
