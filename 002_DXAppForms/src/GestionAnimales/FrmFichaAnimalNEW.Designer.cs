namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFichaAnimalNEW));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slEstado = new System.Windows.Forms.ToolStripStatusLabel();
            this.slCUT = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbDescendencia = new DevExpress.XtraEditors.SimpleButton();
            this.sbCut = new DevExpress.XtraEditors.SimpleButton();
            this.sbAcciones = new DevExpress.XtraEditors.SimpleButton();
            this.sbPoblaciones = new DevExpress.XtraEditors.SimpleButton();
            this.sbPesadas = new DevExpress.XtraEditors.SimpleButton();
            this.sbCambioCaravana = new DevExpress.XtraEditors.SimpleButton();
            this.sbCambioLote = new DevExpress.XtraEditors.SimpleButton();
            this.sbCambioEstablecimiento = new DevExpress.XtraEditors.SimpleButton();
            this.sbEventos = new DevExpress.XtraEditors.SimpleButton();
            this.sbGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.slTipoAnimal = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.rbHembra = new System.Windows.Forms.RadioButton();
            this.rbMacho = new System.Windows.Forms.RadioButton();
            this.slEdad = new DevExpress.XtraEditors.TextEdit();
            this.teTrazabilidad = new DevExpress.XtraEditors.TextEdit();
            this.teIdentificadorElectronico = new DevExpress.XtraEditors.TextEdit();
            this.swLUE_RazaN1 = new DevExpress.XtraEditors.LookUpEdit();
            this.slLote = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTrazabilidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadreX1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIdentificador = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadreX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.deNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.deIngreso = new DevExpress.XtraEditors.DateEdit();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.cheIngreso = new DevExpress.XtraEditors.CheckEdit();
            this.sePartosHistoricos = new DevExpress.XtraEditors.SpinEdit();
            this.swLUE_RazaN2 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza2 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_RazaN3 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza3 = new DevExpress.XtraEditors.LookUpEdit();
            this.sleCapitalizacion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleOrigenBiologico = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleOrigen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.swLUE_ProporciónRaza1 = new DevExpress.XtraEditors.LookUpEdit();
            this.sleMadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.slePadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teMadreX = new DevExpress.XtraEditors.TextEdit();
            this.tePadreX = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNacimiento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMadre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMadreX = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadreX = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigenBiologico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCheckIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPartosHistoricos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCapitalizacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ucGenealogia = new DXApp.Forms.UserControl.UCGenealogia();
            this.ucFichaTecnicaAnimalNEW = new DXApp.Forms.UserControl.UCFichaTecnicaAnimalNEW();
            this.xtpEventos = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.grillaEventoDetalle = new DXApp.Forms.UserControl.GrillaEventoDetalle();
            this.xtpCambioEstablecimiento = new DevExpress.XtraTab.XtraTabPage();
            this.ucCambiosEstablecimiento = new DXApp.Forms.UserControl.UCCambiosEstablecimiento();
            this.xtpCambioLote = new DevExpress.XtraTab.XtraTabPage();
            this.ucLoteos = new DXApp.Forms.UserControl.UCLoteos();
            this.xtpCambioCaravana = new DevExpress.XtraTab.XtraTabPage();
            this.ucCambioRP = new DXApp.Forms.UserControl.UCCambioRP();
            this.xtpPesadas = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.ucPesadas = new DXApp.Forms.UserControl.UCPesadas();
            this.xtpDescendencia = new DevExpress.XtraTab.XtraTabPage();
            this.ucDescendencia = new DXApp.Forms.UserControl.UCDescendencia();
            this.xtpAccion = new DevExpress.XtraTab.XtraTabPage();
            this.ucAccionesASeguir = new DXApp.Forms.UserControl.UCAccionesASeguir();
            this.xtpCut = new DevExpress.XtraTab.XtraTabPage();
            this.ucAccionesRechazo = new DXApp.Forms.UserControl.UCAccionesRechazo();
            this.xtpPoblacion = new DevExpress.XtraTab.XtraTabPage();
            this.ucPoblacionesAnimal = new DXApp.Forms.UserControl.UCPoblacionesAnimal();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane2 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiMinimizar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiMaximizar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory4 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem6 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem7 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem8 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem9 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem10 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiPdf = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiActualizar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiActualizarIndicadores = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.bbiBusquedaA = new DevExpress.XtraBars.BarEditItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flpBotones.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slEdad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtControl)).BeginInit();
            this.xtControl.SuspendLayout();
            this.xtpGeneral.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePartosHistoricos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCapitalizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadreX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadreX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadreX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartosHistoricos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            this.xtpEventos.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.xtpCambioEstablecimiento.SuspendLayout();
            this.xtpCambioLote.SuspendLayout();
            this.xtpCambioCaravana.SuspendLayout();
            this.xtpPesadas.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            this.xtpDescendencia.SuspendLayout();
            this.xtpAccion.SuspendLayout();
            this.xtpCut.SuspendLayout();
            this.xtpPoblacion.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtControl, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 88);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(892, 456);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Font = new System.Drawing.Font("Roboto", 9F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slEstado,
            this.slCUT});
            this.statusStrip1.Location = new System.Drawing.Point(0, 436);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(892, 20);
            this.statusStrip1.TabIndex = 36;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // slEstado
            // 
            this.slEstado.ActiveLinkColor = System.Drawing.Color.Black;
            this.slEstado.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.slEstado.Name = "slEstado";
            this.slEstado.Size = new System.Drawing.Size(0, 15);
            // 
            // slCUT
            // 
            this.slCUT.ActiveLinkColor = System.Drawing.Color.Black;
            this.slCUT.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.slCUT.Name = "slCUT";
            this.slCUT.Size = new System.Drawing.Size(0, 15);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 95.51887F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 329F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.flpBotones, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 45);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(892, 38);
            this.tableLayoutPanel3.TabIndex = 33;
            // 
            // flpBotones
            // 
            this.flpBotones.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flpBotones.Controls.Add(this.sbDescendencia);
            this.flpBotones.Controls.Add(this.sbCut);
            this.flpBotones.Controls.Add(this.sbAcciones);
            this.flpBotones.Controls.Add(this.sbPoblaciones);
            this.flpBotones.Controls.Add(this.sbPesadas);
            this.flpBotones.Controls.Add(this.sbCambioCaravana);
            this.flpBotones.Controls.Add(this.sbCambioLote);
            this.flpBotones.Controls.Add(this.sbCambioEstablecimiento);
            this.flpBotones.Controls.Add(this.sbEventos);
            this.flpBotones.Controls.Add(this.sbGeneral);
            this.flpBotones.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpBotones.Location = new System.Drawing.Point(563, 0);
            this.flpBotones.Margin = new System.Windows.Forms.Padding(0);
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flpBotones.Size = new System.Drawing.Size(329, 38);
            this.flpBotones.TabIndex = 9;
            // 
            // sbDescendencia
            // 
            this.sbDescendencia.ImageOptions.SvgImage = global::DXApp.Properties.Resources.font_icon600912;
            this.sbDescendencia.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbDescendencia.Location = new System.Drawing.Point(302, 3);
            this.sbDescendencia.Name = "sbDescendencia";
            this.sbDescendencia.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbDescendencia.Size = new System.Drawing.Size(24, 24);
            this.sbDescendencia.TabIndex = 9;
            this.sbDescendencia.ToolTip = "Descendencia";
            this.sbDescendencia.Click += new System.EventHandler(this.sbDescendencia_Click);
            // 
            // sbCut
            // 
            this.sbCut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbCut.ImageOptions.SvgImage")));
            this.sbCut.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbCut.Location = new System.Drawing.Point(272, 3);
            this.sbCut.Name = "sbCut";
            this.sbCut.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbCut.Size = new System.Drawing.Size(24, 24);
            this.sbCut.TabIndex = 8;
            this.sbCut.ToolTip = "Rechazos / CUT";
            this.sbCut.Click += new System.EventHandler(this.sbCut_Click);
            // 
            // sbAcciones
            // 
            this.sbAcciones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAcciones.ImageOptions.SvgImage")));
            this.sbAcciones.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAcciones.Location = new System.Drawing.Point(242, 3);
            this.sbAcciones.Name = "sbAcciones";
            this.sbAcciones.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAcciones.Size = new System.Drawing.Size(24, 24);
            this.sbAcciones.TabIndex = 7;
            this.sbAcciones.ToolTip = "Acciones a Seguir";
            this.sbAcciones.Click += new System.EventHandler(this.sbAcciones_Click);
            // 
            // sbPoblaciones
            // 
            this.sbPoblaciones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbPoblaciones.ImageOptions.SvgImage")));
            this.sbPoblaciones.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbPoblaciones.Location = new System.Drawing.Point(212, 3);
            this.sbPoblaciones.Name = "sbPoblaciones";
            this.sbPoblaciones.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbPoblaciones.Size = new System.Drawing.Size(24, 24);
            this.sbPoblaciones.TabIndex = 6;
            this.sbPoblaciones.ToolTip = "Poblaciones";
            this.sbPoblaciones.Click += new System.EventHandler(this.sbPoblaciones_Click);
            // 
            // sbPesadas
            // 
            this.sbPesadas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbPesadas.ImageOptions.SvgImage")));
            this.sbPesadas.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbPesadas.Location = new System.Drawing.Point(182, 3);
            this.sbPesadas.Name = "sbPesadas";
            this.sbPesadas.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbPesadas.Size = new System.Drawing.Size(24, 24);
            this.sbPesadas.TabIndex = 5;
            this.sbPesadas.ToolTip = "Pesadas";
            this.sbPesadas.Click += new System.EventHandler(this.sbPesadas_Click);
            // 
            // sbCambioCaravana
            // 
            this.sbCambioCaravana.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbCambioCaravana.ImageOptions.SvgImage")));
            this.sbCambioCaravana.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbCambioCaravana.Location = new System.Drawing.Point(152, 3);
            this.sbCambioCaravana.Name = "sbCambioCaravana";
            this.sbCambioCaravana.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbCambioCaravana.Size = new System.Drawing.Size(24, 24);
            this.sbCambioCaravana.TabIndex = 4;
            this.sbCambioCaravana.ToolTip = "Cambios Caravana";
            this.sbCambioCaravana.Click += new System.EventHandler(this.sbCambioCaravana_Click);
            // 
            // sbCambioLote
            // 
            this.sbCambioLote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbCambioLote.ImageOptions.SvgImage")));
            this.sbCambioLote.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbCambioLote.Location = new System.Drawing.Point(122, 3);
            this.sbCambioLote.Name = "sbCambioLote";
            this.sbCambioLote.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbCambioLote.Size = new System.Drawing.Size(24, 24);
            this.sbCambioLote.TabIndex = 3;
            this.sbCambioLote.ToolTip = "Cambios Lote";
            this.sbCambioLote.Click += new System.EventHandler(this.sbCambioLote_Click);
            // 
            // sbCambioEstablecimiento
            // 
            this.sbCambioEstablecimiento.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbCambioEstablecimiento.ImageOptions.SvgImage")));
            this.sbCambioEstablecimiento.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbCambioEstablecimiento.Location = new System.Drawing.Point(92, 3);
            this.sbCambioEstablecimiento.Name = "sbCambioEstablecimiento";
            this.sbCambioEstablecimiento.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbCambioEstablecimiento.Size = new System.Drawing.Size(24, 24);
            this.sbCambioEstablecimiento.TabIndex = 1;
            this.sbCambioEstablecimiento.ToolTip = "Cambios Establecimiento";
            this.sbCambioEstablecimiento.Click += new System.EventHandler(this.sbCambioEstablecimiento_Click);
            // 
            // sbEventos
            // 
            this.sbEventos.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ExploitProtection;
            this.sbEventos.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbEventos.Location = new System.Drawing.Point(62, 3);
            this.sbEventos.Name = "sbEventos";
            this.sbEventos.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbEventos.Size = new System.Drawing.Size(24, 24);
            this.sbEventos.TabIndex = 0;
            this.sbEventos.ToolTip = "Eventos";
            this.sbEventos.Click += new System.EventHandler(this.sbEventos_Click);
            // 
            // sbGeneral
            // 
            this.sbGeneral.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbGeneral.ImageOptions.SvgImage")));
            this.sbGeneral.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbGeneral.Location = new System.Drawing.Point(32, 3);
            this.sbGeneral.Name = "sbGeneral";
            this.sbGeneral.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbGeneral.Size = new System.Drawing.Size(24, 24);
            this.sbGeneral.TabIndex = 2;
            this.sbGeneral.ToolTip = "General";
            this.sbGeneral.Click += new System.EventHandler(this.sbGeneral_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel1.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel1.Controls.Add(this.slTipoAnimal);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(553, 38);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(54, 34);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // slTipoAnimal
            // 
            this.slTipoAnimal.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
            this.slTipoAnimal.Appearance.Options.UseFont = true;
            this.slTipoAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            this.slTipoAnimal.Location = new System.Drawing.Point(63, 3);
            this.slTipoAnimal.Name = "slTipoAnimal";
            this.slTipoAnimal.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.slTipoAnimal.Size = new System.Drawing.Size(81, 25);
            this.slTipoAnimal.TabIndex = 8;
            this.slTipoAnimal.Text = "TIPO ANIMAL";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.teRP);
            this.layoutControl3.Controls.Add(this.rbHembra);
            this.layoutControl3.Controls.Add(this.rbMacho);
            this.layoutControl3.Controls.Add(this.slEdad);
            this.layoutControl3.Controls.Add(this.teTrazabilidad);
            this.layoutControl3.Controls.Add(this.teIdentificadorElectronico);
            this.layoutControl3.Controls.Add(this.swLUE_RazaN1);
            this.layoutControl3.Controls.Add(this.slLote);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(3, 86);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(886, 96);
            this.layoutControl3.TabIndex = 9;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // teRP
            // 
            this.teRP.EditValue = "";
            this.teRP.EnterMoveNextControl = true;
            this.teRP.Location = new System.Drawing.Point(342, 6);
            this.teRP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teRP.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRP.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teRP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teRP.Size = new System.Drawing.Size(99, 24);
            this.teRP.StyleController = this.layoutControl3;
            this.teRP.TabIndex = 104;
            // 
            // rbHembra
            // 
            this.rbHembra.BackColor = System.Drawing.Color.Transparent;
            this.rbHembra.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.rbHembra.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.rbHembra.Font = new System.Drawing.Font("Roboto", 10F);
            this.rbHembra.ForeColor = System.Drawing.Color.Black;
            this.rbHembra.Location = new System.Drawing.Point(7, 7);
            this.rbHembra.Name = "rbHembra";
            this.rbHembra.Size = new System.Drawing.Size(110, 25);
            this.rbHembra.TabIndex = 103;
            this.rbHembra.Text = "HEMBRA";
            this.rbHembra.UseVisualStyleBackColor = false;
            // 
            // rbMacho
            // 
            this.rbMacho.BackColor = System.Drawing.Color.Transparent;
            this.rbMacho.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.rbMacho.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.rbMacho.Font = new System.Drawing.Font("Roboto", 10F);
            this.rbMacho.ForeColor = System.Drawing.Color.Black;
            this.rbMacho.Location = new System.Drawing.Point(120, 6);
            this.rbMacho.Name = "rbMacho";
            this.rbMacho.Size = new System.Drawing.Size(99, 25);
            this.rbMacho.TabIndex = 102;
            this.rbMacho.Text = "MACHO";
            this.rbMacho.UseVisualStyleBackColor = false;
            // 
            // slEdad
            // 
            this.slEdad.Enabled = false;
            this.slEdad.EnterMoveNextControl = true;
            this.slEdad.Location = new System.Drawing.Point(564, 6);
            this.slEdad.Name = "slEdad";
            this.slEdad.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.slEdad.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.slEdad.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.slEdad.Properties.Appearance.Options.UseBackColor = true;
            this.slEdad.Properties.Appearance.Options.UseFont = true;
            this.slEdad.Properties.Appearance.Options.UseForeColor = true;
            this.slEdad.Properties.Appearance.Options.UseTextOptions = true;
            this.slEdad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.slEdad.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.slEdad.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.slEdad.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.slEdad.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.slEdad.Properties.AppearanceDisabled.Options.UseFont = true;
            this.slEdad.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.slEdad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.slEdad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.slEdad.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.slEdad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slEdad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.slEdad.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.slEdad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.slEdad.Size = new System.Drawing.Size(316, 22);
            this.slEdad.StyleController = this.layoutControl3;
            this.slEdad.TabIndex = 99;
            // 
            // teTrazabilidad
            // 
            this.teTrazabilidad.EnterMoveNextControl = true;
            this.teTrazabilidad.Location = new System.Drawing.Point(127, 35);
            this.teTrazabilidad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.teTrazabilidad.Name = "teTrazabilidad";
            this.teTrazabilidad.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTrazabilidad.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teTrazabilidad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTrazabilidad.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teTrazabilidad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTrazabilidad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTrazabilidad.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teTrazabilidad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teTrazabilidad.Properties.DisplayFormat.FormatString = "d";
            this.teTrazabilidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTrazabilidad.Properties.EditFormat.FormatString = "d";
            this.teTrazabilidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTrazabilidad.Size = new System.Drawing.Size(314, 24);
            this.teTrazabilidad.StyleController = this.layoutControl3;
            this.teTrazabilidad.TabIndex = 40;
            // 
            // teIdentificadorElectronico
            // 
            this.teIdentificadorElectronico.EnterMoveNextControl = true;
            this.teIdentificadorElectronico.Location = new System.Drawing.Point(564, 35);
            this.teIdentificadorElectronico.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.teIdentificadorElectronico.Name = "teIdentificadorElectronico";
            this.teIdentificadorElectronico.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teIdentificadorElectronico.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teIdentificadorElectronico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teIdentificadorElectronico.Properties.DisplayFormat.FormatString = "d";
            this.teIdentificadorElectronico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teIdentificadorElectronico.Properties.EditFormat.FormatString = "d";
            this.teIdentificadorElectronico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teIdentificadorElectronico.Size = new System.Drawing.Size(316, 24);
            this.teIdentificadorElectronico.StyleController = this.layoutControl3;
            this.teIdentificadorElectronico.TabIndex = 41;
            // 
            // swLUE_RazaN1
            // 
            this.swLUE_RazaN1.Location = new System.Drawing.Point(127, 63);
            this.swLUE_RazaN1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.swLUE_RazaN1.Name = "swLUE_RazaN1";
            this.swLUE_RazaN1.Properties.AllowMouseWheel = false;
            this.swLUE_RazaN1.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.swLUE_RazaN1.Properties.Appearance.Options.UseFont = true;
            this.swLUE_RazaN1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.swLUE_RazaN1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.swLUE_RazaN1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_RazaN1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_RazaN1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.swLUE_RazaN1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.swLUE_RazaN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN1.Properties.NullText = "";
            this.swLUE_RazaN1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN1.Size = new System.Drawing.Size(314, 24);
            this.swLUE_RazaN1.StyleController = this.layoutControl3;
            this.swLUE_RazaN1.TabIndex = 51;
            this.swLUE_RazaN1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tePadreX_KeyDown);
            this.swLUE_RazaN1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN1_KeyUp);
            // 
            // slLote
            // 
            this.slLote.Enabled = false;
            this.slLote.EnterMoveNextControl = true;
            this.slLote.Location = new System.Drawing.Point(564, 63);
            this.slLote.Name = "slLote";
            this.slLote.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.slLote.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.slLote.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.slLote.Properties.Appearance.Options.UseBackColor = true;
            this.slLote.Properties.Appearance.Options.UseFont = true;
            this.slLote.Properties.Appearance.Options.UseForeColor = true;
            this.slLote.Properties.Appearance.Options.UseTextOptions = true;
            this.slLote.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.slLote.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.slLote.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.slLote.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.slLote.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.slLote.Properties.AppearanceDisabled.Options.UseFont = true;
            this.slLote.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.slLote.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.slLote.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.slLote.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.slLote.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slLote.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.slLote.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.slLote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.slLote.Size = new System.Drawing.Size(316, 22);
            this.slLote.StyleController = this.layoutControl3;
            this.slLote.TabIndex = 99;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
