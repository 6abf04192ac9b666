namespace DXApp.Forms.GestionDiagnosticos
{
    partial class FrmImportarDiagnosticos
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
            this.tPTacto = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gcDiagnosticosTacto = new DevExpress.XtraGrid.GridControl();
            this.gvDiagnosticosTacto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTacto = new DevExpress.XtraGrid.GridControl();
            this.gvTacto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbATacto = new DevExpress.XtraEditors.SimpleButton();
            this.sbADiagnosticoTacto = new DevExpress.XtraEditors.SimpleButton();
            this.tPUbre = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.gcDiagnosticosUbre = new DevExpress.XtraGrid.GridControl();
            this.gvDiagnosticosUbre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUbre = new DevExpress.XtraGrid.GridControl();
            this.gvUbre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbAUbre = new DevExpress.XtraEditors.SimpleButton();
            this.sbADiagnosticosUbre = new DevExpress.XtraEditors.SimpleButton();
            this.tPPata = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.gcDiagnosticosPata = new DevExpress.XtraGrid.GridControl();
            this.gvDiagnosticosPata = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPata = new DevExpress.XtraGrid.GridControl();
            this.gvPata = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbAPata = new DevExpress.XtraEditors.SimpleButton();
            this.sbADiagnosticosPata = new DevExpress.XtraEditors.SimpleButton();
            this.tPClinica = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.gcDiagnosticosClinica = new DevExpress.XtraGrid.GridControl();
            this.gvDiagnosticosClinica = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcClinica = new DevExpress.XtraGrid.GridControl();
            this.gvClinica = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbAClinica = new DevExpress.XtraEditors.SimpleButton();
            this.sbADiganosticosClinica = new DevExpress.XtraEditors.SimpleButton();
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
            this.lcTitulo.Text = "Importar Diagnósticos";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tPGeneral);
            this.tabPane1.Controls.Add(this.tPTacto);
            this.tabPane1.Controls.Add(this.tPUbre);
            this.tabPane1.Controls.Add(this.tPPata);
            this.tabPane1.Controls.Add(this.tPClinica);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tPGeneral,
            this.tPTacto,
            this.tPUbre,
            this.tPPata,
            this.tPClinica});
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
            // tPTacto
            // 
            this.tPTacto.Caption = "Tacto";
            this.tPTacto.Controls.Add(this.tableLayoutPanel2);
            this.tPTacto.Name = "tPTacto";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.gcDiagnosticosTacto, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbATacto, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbADiagnosticoTacto, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.gcTacto, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.SetRowSpan(this.gcDiagnosticosTacto, 2);
            this.tableLayoutPanel2.SetRowSpan(this.gcTacto, 2);
            // 
            // gcDiagnosticosTacto
            // 
            this.gcDiagnosticosTacto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagnosticosTacto.MainView = this.gvDiagnosticosTacto;
            this.gcDiagnosticosTacto.Name = "gcDiagnosticosTacto";
            this.gcDiagnosticosTacto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagnosticosTacto});
            // 
            // gvDiagnosticosTacto
            // 
            this.gvDiagnosticosTacto.GridControl = this.gcDiagnosticosTacto;
            this.gvDiagnosticosTacto.Name = "gvDiagnosticosTacto";
            this.gvDiagnosticosTacto.OptionsBehavior.Editable = false;
            this.gvDiagnosticosTacto.OptionsSelection.MultiSelect = true;
            // 
            // gcTacto
            // 
            this.gcTacto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTacto.MainView = this.gvTacto;
            this.gcTacto.Name = "gcTacto";
            this.gcTacto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTacto});
            // 
            // gvTacto
            // 
            this.gvTacto.GridControl = this.gcTacto;
            this.gvTacto.Name = "gvTacto";
            this.gvTacto.OptionsBehavior.Editable = false;
            this.gvTacto.OptionsSelection.MultiSelect = true;
            // 
            // sbATacto
            // 
            this.sbATacto.Name = "sbATacto";
            this.sbATacto.Size = new System.Drawing.Size(44, 23);
            this.sbATacto.Text = ">>";
            this.sbATacto.Click += new System.EventHandler(this.sbATacto_Click);
            // 
            // sbADiagnosticoTacto
            // 
            this.sbADiagnosticoTacto.Name = "sbADiagnosticoTacto";
            this.sbADiagnosticoTacto.Size = new System.Drawing.Size(44, 23);
            this.sbADiagnosticoTacto.Text = "<<";
            this.sbADiagnosticoTacto.Click += new System.EventHandler(this.sbADiagnosticoTacto_Click);
            // 
            // tPUbre
            // 
            this.tPUbre.Caption = "Ubre";
            this.tPUbre.Controls.Add(this.tableLayoutPanel5);
            this.tPUbre.Name = "tPUbre";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.gcDiagnosticosUbre, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.sbAUbre, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.sbADiagnosticosUbre, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.gcUbre, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.SetRowSpan(this.gcDiagnosticosUbre, 2);
            this.tableLayoutPanel5.SetRowSpan(this.gcUbre, 2);
            // 
            // gcDiagnosticosUbre
            // 
            this.gcDiagnosticosUbre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagnosticosUbre.MainView = this.gvDiagnosticosUbre;
            this.gcDiagnosticosUbre.Name = "gcDiagnosticosUbre";
            this.gcDiagnosticosUbre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagnosticosUbre});
            // 
            // gvDiagnosticosUbre
            // 
            this.gvDiagnosticosUbre.GridControl = this.gcDiagnosticosUbre;
            this.gvDiagnosticosUbre.Name = "gvDiagnosticosUbre";
            this.gvDiagnosticosUbre.OptionsBehavior.Editable = false;
            this.gvDiagnosticosUbre.OptionsSelection.MultiSelect = true;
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
            // sbADiagnosticosUbre
            // 
            this.sbADiagnosticosUbre.Name = "sbADiagnosticosUbre";
            this.sbADiagnosticosUbre.Size = new System.Drawing.Size(44, 23);
            this.sbADiagnosticosUbre.Text = "<<";
            this.sbADiagnosticosUbre.Click += new System.EventHandler(this.sbADiagnosticoUbre_Click);
            // 
            // tPPata
            // 
            this.tPPata.Caption = "Pata";
            this.tPPata.Controls.Add(this.tableLayoutPanel8);
            this.tPPata.Name = "tPPata";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.gcDiagnosticosPata, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.sbAPata, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.sbADiagnosticosPata, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.gcPata, 2, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.SetRowSpan(this.gcDiagnosticosPata, 2);
            this.tableLayoutPanel8.SetRowSpan(this.gcPata, 2);
            // 
            // gcDiagnosticosPata
            // 
            this.gcDiagnosticosPata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagnosticosPata.MainView = this.gvDiagnosticosPata;
            this.gcDiagnosticosPata.Name = "gcDiagnosticosPata";
            this.gcDiagnosticosPata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagnosticosPata});
            // 
            // gvDiagnosticosPata
            // 
            this.gvDiagnosticosPata.GridControl = this.gcDiagnosticosPata;
            this.gvDiagnosticosPata.Name = "gvDiagnosticosPata";
            this.gvDiagnosticosPata.OptionsBehavior.Editable = false;
            this.gvDiagnosticosPata.OptionsSelection.MultiSelect = true;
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
            // sbADiagnosticosPata
            // 
            this.sbADiagnosticosPata.Name = "sbADiagnosticosPata";
            this.sbADiagnosticosPata.Size = new System.Drawing.Size(44, 23);
            this.sbADiagnosticosPata.Text = "<<";
            this.sbADiagnosticosPata.Click += new System.EventHandler(this.sbADiagnosticoPata_Click);
            // 
            // tPClinica
            // 
            this.tPClinica.Caption = "Clínica";
            this.tPClinica.Controls.Add(this.tableLayoutPanel11);
            this.tPClinica.Name = "tPClinica";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 3;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.gcDiagnosticosClinica, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.sbAClinica, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.sbADiganosticosClinica, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.gcClinica, 2, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.SetRowSpan(this.gcDiagnosticosClinica, 2);
            this.tableLayoutPanel11.SetRowSpan(this.gcClinica, 2);
            // 
            // gcDiagnosticosClinica
            // 
            this.gcDiagnosticosClinica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagnosticosClinica.MainView = this.gvDiagnosticosClinica;
            this.gcDiagnosticosClinica.Name = "gcDiagnosticosClinica";
            this.gcDiagnosticosClinica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagnosticosClinica});
            // 
            // gvDiagnosticosClinica
            // 
            this.gvDiagnosticosClinica.GridControl = this.gcDiagnosticosClinica;
            this.gvDiagnosticosClinica.Name = "gvDiagnosticosClinica";
            this.gvDiagnosticosClinica.OptionsBehavior.Editable = false;
            this.gvDiagnosticosClinica.OptionsSelection.MultiSelect = true;
            // 
            // gcClinica
            // 
            this.gcClinica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClinica.MainView = this.gvClinica;
            this.gcClinica.Name = "gcClinica";
            this.gcClinica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClinica});
            // 
            // gvClinica
            // 
            this.gvClinica.GridControl = this.gcClinica;
            this.gvClinica.Name = "gvClinica";
            this.gvClinica.OptionsBehavior.Editable = false;
            this.gvClinica.OptionsSelection.MultiSelect = true;
            // 
            // sbAClinica
            // 
            this.sbAClinica.Name = "sbAClinica";
            this.sbAClinica.Size = new System.Drawing.Size(44, 23);
            this.sbAClinica.Text = ">>";
            this.sbAClinica.Click += new System.EventHandler(this.sbAClinica_Click);
            // 
            // sbADiganosticosClinica
            // 
            this.sbADiganosticosClinica.Name = "sbADiganosticosClinica";
            this.sbADiganosticosClinica.Size = new System.Drawing.Size(44, 23);
            this.sbADiganosticosClinica.Text = "<<";
            this.sbADiganosticosClinica.Click += new System.EventHandler(this.sbADiagnosticoClinica_Click);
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
            // FrmImportarDiagnosticos
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmImportarDiagnosticos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Diagnósticos";
            this.Load += new System.EventHandler(this.FrmImportarDiagnosticos_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
