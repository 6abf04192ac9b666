using System;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDGruposAutomatico : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public class VMAnio
        {
            public int AnioId { get; set; }
            public string Anio { get; set; }
        }

        public class VMMes
        {
            public int MesId { get; set; }
            public string Mes { get; set; }
        }

        public class VMDiasEntre
        {
            public int DiaId { get; set; }
            public string dia { get; set; }
        }

        public class VMUnico
        {
            public int MesInicio { get; set; }
            public int AnioInicio { get; set; }
            public int MesFin { get; set; }
            public int AnioFin { get; set; }
            public int CantGrupos { get; set; }
            public int DiasEntreGrupos { get; set; }
            public DateTime Arrancando { get; set; }
            public DateTime Liberadas { get; set; }
            public int DiasToro { get; set; }
            public bool UtilizarAptaCampania { get; set; }
        }

        public class VMGrupo
        {
            public DateTime? Inicio { get; set; }
            public DateTime? Fin { get; set; }
            public int Objetivo { get; set; }
            public string Resultado { get; set; }
            public int ResultadoCodigo { get; set; }
        }

        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial,
        }

        // Values of this model (SeedContainer) under the names the form uses: the parameters of the
        // group target (23) and of the voluntary waiting days (24), and tacto Resultado.
        private enum RepositorioParametro { ObjetivoPorDefectoEnGrupo = 23 }
        private enum eParametroEstablecimiento { DiasEspera = 24 }
        private enum eTactoResultado { Preñada = 2 }
        // This model has no diagnosis type for a tacto with foetuses; its ids start at 1, so 0 never matches.
        private enum eTipoDiagnosticoId { TactoConFetos = 0 }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbNuevoSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tP1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlp1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.tP2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlp2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cboMesInicio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboAnioInicio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboMesFin = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboAnioFin = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tP3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlp3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.OptTodos = new System.Windows.Forms.RadioButton();
            this.OptSoloUno = new System.Windows.Forms.RadioButton();
            this.OptUnoVacio = new System.Windows.Forms.RadioButton();
            this.DTSoloUno = new DevExpress.XtraEditors.DateEdit();
            this.ChkAptaCampania = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAptaServicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tP4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlp4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.CboDiasEntre = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DtArranque = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDTArranque = new DevExpress.XtraLayout.LayoutControlItem();
            this.tP5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlp5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.TxtDias = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tP6 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlp6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlGrupo = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrupo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.sbSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.lcMensaje = new DevExpress.XtraEditors.LabelControl();
            this.pgb1 = new System.Windows.Forms.ProgressBar();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbNuevoSalir});
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Caption = "Salir";
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            this.bbNuevoSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbNuevoSalir_ItemClick);
            // 
            // rpInicio
            // 
            this.rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rgpSalir});
            this.rpInicio.Name = "rpInicio";
            this.rpInicio.Text = "Inicio";
            // 
            // rgpSalir
            // 
            this.rgpSalir.ItemLinks.Add(this.bbNuevoSalir);
            this.rgpSalir.Name = "rgpSalir";
            // 
            // tlpContenido
            // 
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.lcTitulo, 0, 0);
            this.tlpContenido.Controls.Add(this.tabPane1, 0, 1);
            this.tlpContenido.Controls.Add(this.flowLayoutPanel2, 0, 2);
            this.tlpContenido.Controls.Add(this.pgb1, 0, 3);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 4;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            // 
            // lcTitulo
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Text = "Grupos de la campaña";
            // 
            // tabPane1
            // 
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tP1,
            this.tP2,
            this.tP3,
            this.tP4,
            this.tP5,
            this.tP6});
            this.tabPane1.SelectedPage = this.tP1;
            // 
            // tP1
            // 
            this.tP1.Caption = "Inicio";
            this.tP1.Controls.Add(this.tlp1);
            this.tP1.Name = "tP1";
            // 
            // tlp1
            // 
            this.tlp1.ColumnCount = 1;
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp1.Controls.Add(this.labelControl1, 0, 0);
            this.tlp1.Controls.Add(this.memoEdit5, 0, 1);
            this.tlp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 2;
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Armado automático de los grupos de servicio de la campaña";
            // 
            // memoEdit5
            // 
            this.memoEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Properties.ReadOnly = true;
            this.memoEdit5.Text = "Elija el período de la campaña, qué grupos crear, cada cuántos días y los días de ingreso del toro; al final revise los grupos y procese.";
            // 
            // tP2
            // 
            this.tP2.Caption = "Período";
            this.tP2.Controls.Add(this.tlp2);
            this.tP2.Name = "tP2";
            // 
            // tlp2
            // 
            this.tlp2.ColumnCount = 1;
            this.tlp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp2.Controls.Add(this.labelControl2, 0, 0);
            this.tlp2.Controls.Add(this.memoEdit2, 0, 1);
            this.tlp2.Controls.Add(this.layoutControl1, 0, 2);
            this.tlp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp2.Name = "tlp2";
            this.tlp2.RowCount = 3;
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Período de la campaña";
            // 
            // memoEdit2
            // 
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.ReadOnly = true;
            this.memoEdit2.Text = "Mes y año de inicio y de fin de la campaña.";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cboMesInicio);
            this.layoutControl1.Controls.Add(this.cboAnioInicio);
            this.layoutControl1.Controls.Add(this.cboMesFin);
            this.layoutControl1.Controls.Add(this.cboAnioFin);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // cboMesInicio
            // 
            this.cboMesInicio.Name = "cboMesInicio";
            this.cboMesInicio.Properties.PopupView = this.gridView1;
            // 
            // cboAnioInicio
            // 
            this.cboAnioInicio.Name = "cboAnioInicio";
            this.cboAnioInicio.Properties.PopupView = this.gridView12;
            // 
            // cboMesFin
            // 
            this.cboMesFin.Name = "cboMesFin";
            this.cboMesFin.Properties.PopupView = this.gridView11;
            // 
            // cboAnioFin
            // 
            this.cboAnioFin.Name = "cboAnioFin";
            this.cboAnioFin.Properties.PopupView = this.gridView13;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cboMesInicio;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem1.Text = "Mes de inicio:";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cboAnioInicio;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem2.Text = "Año de inicio:";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cboMesFin;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem4.Text = "Mes de fin:";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cboAnioFin;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem5.Text = "Año de fin:";
            // 
            // tP3
            // 
            this.tP3.Caption = "Grupos";
            this.tP3.Controls.Add(this.tlp3);
            this.tP3.Name = "tP3";
            // 
            // tlp3
            // 
            this.tlp3.ColumnCount = 1;
            this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp3.Controls.Add(this.labelControl3, 0, 0);
            this.tlp3.Controls.Add(this.layoutControl2, 0, 1);
            this.tlp3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp3.Name = "tlp3";
            this.tlp3.RowCount = 2;
            this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Grupos a crear";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.OptTodos);
            this.layoutControl2.Controls.Add(this.OptSoloUno);
            this.layoutControl2.Controls.Add(this.OptUnoVacio);
            this.layoutControl2.Controls.Add(this.DTSoloUno);
            this.layoutControl2.Controls.Add(this.ChkAptaCampania);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            // 
            // OptTodos
            // 
            this.OptTodos.Name = "OptTodos";
            this.OptTodos.Text = "Todos los grupos del período";
            // 
            // OptSoloUno
            // 
            this.OptSoloUno.Name = "OptSoloUno";
            this.OptSoloUno.Text = "Un solo grupo desde la fecha";
            // 
            // OptUnoVacio
            // 
            this.OptUnoVacio.Name = "OptUnoVacio";
            this.OptUnoVacio.Text = "Un solo grupo sin fecha de inicio";
            this.OptSoloUno.CheckedChanged += new System.EventHandler(this.OptSoloUno_CheckedChanged);
            // 
            // DTSoloUno
            // 
            this.DTSoloUno.Name = "DTSoloUno";
            // 
            // ChkAptaCampania
            // 
            this.ChkAptaCampania.Name = "ChkAptaCampania";
            this.ChkAptaCampania.Properties.Caption = "Utilizar apta campaña";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.lciAptaServicio,
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.OptTodos;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.OptSoloUno;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.OptUnoVacio;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem10.TextVisible = false;
            // 
            // lciAptaServicio
            // 
            this.lciAptaServicio.Control = this.DTSoloUno;
            this.lciAptaServicio.Location = new System.Drawing.Point(0, 72);
            this.lciAptaServicio.Name = "lciAptaServicio";
            this.lciAptaServicio.Size = new System.Drawing.Size(300, 24);
            this.lciAptaServicio.Text = "Fecha:";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ChkAptaCampania;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem6.TextVisible = false;
            this.lciAptaServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tP4
            // 
            this.tP4.Caption = "Intervalo";
            this.tP4.Controls.Add(this.tlp4);
            this.tP4.Name = "tP4";
            // 
            // tlp4
            // 
            this.tlp4.ColumnCount = 1;
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp4.Controls.Add(this.labelControl4, 0, 0);
            this.tlp4.Controls.Add(this.memoEdit3, 0, 1);
            this.tlp4.Controls.Add(this.layoutControl3, 0, 2);
            this.tlp4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp4.Name = "tlp4";
            this.tlp4.RowCount = 3;
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Días entre grupos";
            // 
            // memoEdit3
            // 
            this.memoEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Properties.ReadOnly = true;
            this.memoEdit3.Text = "Cada cuántos días empieza un grupo; semanal y quincenal piden el día de comienzo.";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.CboDiasEntre);
            this.layoutControl3.Controls.Add(this.DtArranque);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            // 
            // CboDiasEntre
            // 
            this.CboDiasEntre.Name = "CboDiasEntre";
            this.CboDiasEntre.Properties.PopupView = this.searchLookUpEdit1View;
            this.CboDiasEntre.EditValueChanged += new System.EventHandler(this.CboDiasEntre_EditValueChanged);
            // 
            // DtArranque
            // 
            this.DtArranque.Name = "DtArranque";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.lciDTArranque});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.CboDiasEntre;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem8.Text = "Días entre grupos:";
            // 
            // lciDTArranque
            // 
            this.lciDTArranque.Control = this.DtArranque;
            this.lciDTArranque.Location = new System.Drawing.Point(0, 24);
            this.lciDTArranque.Name = "lciDTArranque";
            this.lciDTArranque.Size = new System.Drawing.Size(300, 24);
            this.lciDTArranque.Text = "Día de comienzo:";
            this.lciDTArranque.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tP5
            // 
            this.tP5.Caption = "Toro";
            this.tP5.Controls.Add(this.tlp5);
            this.tP5.Name = "tP5";
            // 
            // tlp5
            // 
            this.tlp5.ColumnCount = 1;
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp5.Controls.Add(this.labelControl5, 0, 0);
            this.tlp5.Controls.Add(this.memoEdit4, 0, 1);
            this.tlp5.Controls.Add(this.layoutControl4, 0, 2);
            this.tlp5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp5.Name = "tlp5";
            this.tlp5.RowCount = 3;
            this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Ingreso del toro";
            // 
            // memoEdit4
            // 
            this.memoEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Properties.ReadOnly = true;
            this.memoEdit4.Text = "Días antes del fin de la campaña en que entra el toro.";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.TxtDias);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            // 
            // TxtDias
            // 
            this.TxtDias.Name = "TxtDias";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.TxtDias;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem12.Text = "Días de ingreso del toro:";
            // 
            // tP6
            // 
            this.tP6.Caption = "Resultado";
            this.tP6.Controls.Add(this.tlp6);
            this.tP6.Name = "tP6";
            // 
            // tlp6
            // 
            this.tlp6.ColumnCount = 1;
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp6.Controls.Add(this.labelControl6, 0, 0);
            this.tlp6.Controls.Add(this.gridControlGrupo, 0, 1);
            this.tlp6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp6.Name = "tlp6";
            this.tlp6.RowCount = 2;
            this.tlp6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Grupos a crear";
            // 
            // gridControlGrupo
            // 
            this.gridControlGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGrupo.MainView = this.gridViewGrupo;
            this.gridControlGrupo.Name = "gridControlGrupo";
            this.gridControlGrupo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrupo});
            // 
            // gridViewGrupo
            // 
            this.gridViewGrupo.GridControl = this.gridControlGrupo;
            this.gridViewGrupo.Name = "gridViewGrupo";
            this.gridViewGrupo.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewGrupo_RowStyle);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.sbAnterior);
            this.flowLayoutPanel2.Controls.Add(this.sbSiguiente);
            this.flowLayoutPanel2.Controls.Add(this.sbGuardar);
            this.flowLayoutPanel2.Controls.Add(this.lcMensaje);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // sbAnterior
            // 
            this.sbAnterior.Name = "sbAnterior";
            this.sbAnterior.Text = "Anterior";
            this.sbAnterior.Visible = false;
            this.sbAnterior.Click += new System.EventHandler(this.sbAnterior_Click);
            // 
            // sbSiguiente
            // 
            this.sbSiguiente.Name = "sbSiguiente";
            this.sbSiguiente.Text = "Siguiente";
            this.sbSiguiente.Click += new System.EventHandler(this.sbSiguiente_Click);
            // 
            // sbGuardar
            // 
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Text = "Procesar";
            this.sbGuardar.Visible = false;
            this.sbGuardar.Click += new System.EventHandler(this.sbGuardar_Click);
            // 
            // lcMensaje
            // 
            this.lcMensaje.Name = "lcMensaje";
            this.lcMensaje.Visible = false;
            // 
            // pgb1
            // 
            this.pgb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgb1.Name = "pgb1";
            this.pgb1.Visible = false;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // FrmCRUDGruposAutomatico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "FrmCRUDGruposAutomatico";
            this.Ribbon = this.ribbonControl1;
            this.Text = "Grupos de la campaña";
            this.Load += new System.EventHandler(this.FrmCRUDGruposAutomatico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
