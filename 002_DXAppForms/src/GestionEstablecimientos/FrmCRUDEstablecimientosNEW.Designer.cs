namespace DXApp.Forms.GestionEstablecimientos
{
    partial class FrmCRUDEstablecimientosNEW
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDEstablecimientosNEW));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlGrupoMovil = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrupoMovil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView2 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gcResultadosDeBusquedaContactos = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusquedaContacto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPropietarioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbContactos = new System.Windows.Forms.FlowLayoutPanel();
            this.sbConsultarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbMapa = new DevExpress.XtraEditors.SimpleButton();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.teDireccion = new DevExpress.XtraEditors.TextEdit();
            this.teWEB = new DevExpress.XtraEditors.TextEdit();
            this.teTelefono = new DevExpress.XtraEditors.TextEdit();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.teCP = new DevExpress.XtraEditors.TextEdit();
            this.sleProvincia = new DevExpress.XtraEditors.LookUpEdit();
            this.sleCiudad = new DevExpress.XtraEditors.LookUpEdit();
            this.teHasPropias = new DevExpress.XtraEditors.TextEdit();
            this.teHasAlquiladas = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciWEB = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProvincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCiudad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTelefono = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHasPropias = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHasAlquiladas = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliHasTotales = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliLatitud = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliLongitud = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUltimaExportacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sbMasContacto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbGrupo = new System.Windows.Forms.FlowLayoutPanel();
            this.sbEliminarGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.sbNuevoGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.teNroMovil = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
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
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiActualizaIndicadores = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiPdf = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbIndicadores = new DevExpress.XtraEditors.SimpleButton();
            this.sbCambioLote = new DevExpress.XtraEditors.SimpleButton();
            this.sbGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.teNumero = new DevExpress.XtraEditors.TextEdit();
            this.teCUIT = new DevExpress.XtraEditors.TextEdit();
            this.teRENSPA = new DevExpress.XtraEditors.TextEdit();
            this.slePropietario = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teCUIG = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCUIT = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRENSPA = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPropietario = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCUIG = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtpLotes = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.gcResultadosDeBusquedaLotes = new DevExpress.XtraGrid.GridControl();
            this.gvResultadoDeBusquedaLotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstablecimientoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstablecimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoLoteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.tbLotes = new System.Windows.Forms.FlowLayoutPanel();
            this.sbModificarLote = new DevExpress.XtraEditors.SimpleButton();
            this.sbConsultarLote = new DevExpress.XtraEditors.SimpleButton();
            this.sbNuevoLote = new DevExpress.XtraEditors.SimpleButton();
            this.xtpIndicadores = new DevExpress.XtraTab.XtraTabPage();
            this.ucIndicadoresEstablecimientoNEW = new DXApp.Forms.UserControl.UCIndicadoresEstablecimiento();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrupoMovil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupoMovil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusquedaContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusquedaContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tbContactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWEB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasPropias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasAlquiladas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWEB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasPropias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasAlquiladas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliHasTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLatitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLongitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUltimaExportacion)).BeginInit();
            this.tbGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNroMovil.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.flpBotones.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCUIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRENSPA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePropietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCUIG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCUIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRENSPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCUIG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtControl)).BeginInit();
            this.xtControl.SuspendLayout();
            this.xtpGeneral.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            this.xtpLotes.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusquedaLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadoDeBusquedaLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            this.tbLotes.SuspendLayout();
            this.xtpIndicadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.layoutControl1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 228F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(813, 702);
            this.tableLayoutPanel2.TabIndex = 29;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 403F));
            this.tableLayoutPanel3.Controls.Add(this.gridControlGrupoMovil, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.gcResultadosDeBusquedaContactos, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbContactos, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbGrupo, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 247);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(803, 450);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // gridControlGrupoMovil
            // 
            this.gridControlGrupoMovil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGrupoMovil.Enabled = false;
            this.gridControlGrupoMovil.Location = new System.Drawing.Point(398, 28);
            this.gridControlGrupoMovil.MainView = this.gridViewGrupoMovil;
            this.gridControlGrupoMovil.Name = "gridControlGrupoMovil";
            this.gridControlGrupoMovil.Size = new System.Drawing.Size(397, 381);
            this.gridControlGrupoMovil.TabIndex = 19;
            this.gridControlGrupoMovil.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewGrupoMovil,
				this.cardView2
			});
            this.gridControlGrupoMovil.Click += new System.EventHandler(this.gridControlGrupoMovil_Click);
            // 
            // gridViewGrupoMovil
            // 
            this.gridViewGrupoMovil.Appearance.Empty.Options.UseTextOptions = true;
            this.gridViewGrupoMovil.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn3,
				this.gridColumn4,
				this.gridColumn5,
				this.gridColumn6,
				this.gridColumn7,
				this.gridColumn8,
				this.gridColumn9,
				this.gridColumn10,
				this.gridColumn11});
            this.gridViewGrupoMovil.DetailHeight = 404;
            this.gridViewGrupoMovil.GridControl = this.gridControlGrupoMovil;
            this.gridViewGrupoMovil.Name = "gridViewGrupoMovil";
            this.gridViewGrupoMovil.OptionsBehavior.Editable = false;
            this.gridViewGrupoMovil.OptionsFind.AlwaysVisible = true;
            this.gridViewGrupoMovil.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridViewGrupoMovil.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGrupoMovil.OptionsView.RowAutoHeight = true;
            this.gridViewGrupoMovil.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGrupoMovil.OptionsView.ShowFooter = true;
            this.gridViewGrupoMovil.Click += new System.EventHandler(this.gridControlGrupoMovil_Click);
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "LoteId";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.FieldName = "Numero";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 54;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.FieldName = "Descripcion";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 174;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.Caption = "Tipo Lote";
            this.gridColumn6.FieldName = "TipoLote.Descripcion";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 213;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.FieldName = "Notas";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 213;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.FieldName = "Activo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 219;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "EstablecimientoId";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "Establecimiento.Nombre";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "TipoLoteId";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // cardView2
            // 
            this.cardView2.CardWidth = 233;
            this.cardView2.DetailHeight = 404;
            this.cardView2.GridControl = this.gridControlGrupoMovil;
            this.cardView2.Name = "cardView2";
            this.cardView2.OptionsBehavior.Editable = false;
            this.cardView2.OptionsBehavior.FieldAutoHeight = true;
            this.cardView2.OptionsFind.AlwaysVisible = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(398, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 18);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "MOVIL...";
            // 
            // gcResultadosDeBusquedaContactos
            // 
            this.gcResultadosDeBusquedaContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusquedaContactos.Location = new System.Drawing.Point(8, 28);
            this.gcResultadosDeBusquedaContactos.MainView = this.gvResultadosDeBusquedaContacto;
            this.gcResultadosDeBusquedaContactos.Name = "gcResultadosDeBusquedaContactos";
            this.gcResultadosDeBusquedaContactos.Size = new System.Drawing.Size(384, 381);
            this.gcResultadosDeBusquedaContactos.TabIndex = 15;
            this.gcResultadosDeBusquedaContactos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvResultadosDeBusquedaContacto,
				this.cvResultadosDeBusqueda,
				this.gridView2});
            this.gcResultadosDeBusquedaContactos.Click += new System.EventHandler(this.gcResultadosDeBusquedaContacto_Click);
            this.gcResultadosDeBusquedaContactos.DoubleClick += new System.EventHandler(this.gcResultadosDeBusquedaContacto_Click);
            // 
            // gvResultadosDeBusquedaContacto
            // 
            this.gvResultadosDeBusquedaContacto.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusquedaContacto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colPropietarioId,
				this.colDescripcion,
				this.colContactoId,
				this.colTelefono,
				this.colNotas});
            this.gvResultadosDeBusquedaContacto.DetailHeight = 404;
            this.gvResultadosDeBusquedaContacto.GridControl = this.gcResultadosDeBusquedaContactos;
            this.gvResultadosDeBusquedaContacto.Name = "gvResultadosDeBusquedaContacto";
            this.gvResultadosDeBusquedaContacto.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusquedaContacto.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusquedaContacto.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusquedaContacto.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusquedaContacto.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusquedaContacto.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusquedaContacto.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusquedaContacto.Click += new System.EventHandler(this.gcResultadosDeBusquedaContacto_Click);
            this.gvResultadosDeBusquedaContacto.DoubleClick += new System.EventHandler(this.gcResultadosDeBusquedaContacto_DoubleClick);
            // 
            // colPropietarioId
            // 
            this.colPropietarioId.Caption = "Propietario";
            this.colPropietarioId.FieldName = "PropietarioId";
            this.colPropietarioId.Name = "colPropietarioId";
            // 
            // colDescripcion
            // 
            this.colDescripcion.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colDescripcion.AppearanceCell.Options.UseFont = true;
            this.colDescripcion.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colDescripcion.AppearanceHeader.Options.UseFont = true;
            this.colDescripcion.Caption = "Nombre";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.MinWidth = 23;
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 234;
            // 
            // colContactoId
            // 
            this.colContactoId.Caption = "ID";
            this.colContactoId.FieldName = "ContactoId";
            this.colContactoId.Name = "colContactoId";
            // 
            // colTelefono
            // 
            this.colTelefono.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colTelefono.AppearanceCell.Options.UseFont = true;
            this.colTelefono.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colTelefono.AppearanceHeader.Options.UseFont = true;
            this.colTelefono.Caption = "Telefono";
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 1;
            // 
            // colNotas
            // 
            this.colNotas.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colNotas.AppearanceCell.Options.UseFont = true;
            this.colNotas.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colNotas.AppearanceHeader.Options.UseFont = true;
            this.colNotas.Caption = "Notas";
            this.colNotas.FieldName = "Notas";
            this.colNotas.Name = "colNotas";
            this.colNotas.Visible = true;
            this.colNotas.VisibleIndex = 2;
            // 
            // cvResultadosDeBusqueda
            // 
            this.cvResultadosDeBusqueda.CardWidth = 233;
            this.cvResultadosDeBusqueda.DetailHeight = 404;
            this.cvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusquedaContactos;
            this.cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            this.cvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.cvResultadosDeBusqueda.OptionsBehavior.FieldAutoHeight = true;
            this.cvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcResultadosDeBusquedaContactos;
            this.gridView2.Name = "gridView2";
            // 
            // tbContactos
            // 
            this.tbContactos.Controls.Add(this.sbConsultarContacto);
            this.tbContactos.Controls.Add(this.sbMasContacto);
            this.tbContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbContactos.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.tbContactos.Location = new System.Drawing.Point(5, 412);
            this.tbContactos.Margin = new System.Windows.Forms.Padding(0);
            this.tbContactos.Name = "tbContactos";
            this.tbContactos.Size = new System.Drawing.Size(390, 33);
            this.tbContactos.TabIndex = 16;
            // 
            // sbConsultarContacto
            // 
            this.sbConsultarContacto.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbConsultarContacto.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbConsultarContacto.Appearance.Options.UseBackColor = true;
            this.sbConsultarContacto.Appearance.Options.UseFont = true;
            this.sbConsultarContacto.Location = new System.Drawing.Point(287, 3);
            this.sbConsultarContacto.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbConsultarContacto.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbConsultarContacto.Name = "sbConsultarContacto";
            this.sbConsultarContacto.Size = new System.Drawing.Size(100, 22);
            this.sbConsultarContacto.StyleController = this.layoutControl1;
            this.sbConsultarContacto.TabIndex = 3;
            this.sbConsultarContacto.Text = "Consultar";
            this.sbConsultarContacto.Click += new System.EventHandler(this.sbConsultarContacto_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layoutControl1.Controls.Add(this.sbMapa);
            this.layoutControl1.Controls.Add(this.cheActivo);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Controls.Add(this.teDireccion);
            this.layoutControl1.Controls.Add(this.teWEB);
            this.layoutControl1.Controls.Add(this.teTelefono);
            this.layoutControl1.Controls.Add(this.teEmail);
            this.layoutControl1.Controls.Add(this.teCP);
            this.layoutControl1.Controls.Add(this.sleProvincia);
            this.layoutControl1.Controls.Add(this.sleCiudad);
            this.layoutControl1.Controls.Add(this.teHasPropias);
            this.layoutControl1.Controls.Add(this.teHasAlquiladas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(8, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(797, 236);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbMapa
            // 
            this.sbMapa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbMapa.ImageOptions.SvgImage")));
            this.sbMapa.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbMapa.Location = new System.Drawing.Point(769, 30);
            this.sbMapa.Margin = new System.Windows.Forms.Padding(0);
            this.sbMapa.MaximumSize = new System.Drawing.Size(20, 20);
            this.sbMapa.MinimumSize = new System.Drawing.Size(20, 20);
            this.sbMapa.Name = "sbMapa";
            this.sbMapa.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbMapa.Size = new System.Drawing.Size(20, 20);
            this.sbMapa.StyleController = this.layoutControl1;
            this.sbMapa.TabIndex = 50;
            this.sbMapa.Click += new System.EventHandler(this.sbMapa_Click);
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.EnterMoveNextControl = true;
            this.cheActivo.Location = new System.Drawing.Point(2, 194);
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheActivo.Properties.Appearance.Options.UseFont = true;
            this.cheActivo.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cheActivo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            this.cheActivo.Size = new System.Drawing.Size(793, 21);
            this.cheActivo.StyleController = this.layoutControl1;
            this.cheActivo.TabIndex = 49;
            // 
            // meNotas
            // 
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(132, 141);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.meNotas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 10F);
            this.meNotas.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.meNotas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.meNotas.Size = new System.Drawing.Size(663, 49);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 48;
            // 
            // teDireccion
            // 
            this.teDireccion.EditValue = "";
            this.teDireccion.EnterMoveNextControl = true;
            this.teDireccion.Location = new System.Drawing.Point(132, 58);
            this.teDireccion.Name = "teDireccion";
            this.teDireccion.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDireccion.Properties.Appearance.Options.UseFont = true;
            this.teDireccion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teDireccion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDireccion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teDireccion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teDireccion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teDireccion.Properties.UseReadOnlyAppearance = false;
            this.teDireccion.Size = new System.Drawing.Size(263, 24);
            this.teDireccion.StyleController = this.layoutControl1;
            this.teDireccion.TabIndex = 4;
            // 
            // teWEB
            // 
            this.teWEB.EditValue = "";
            this.teWEB.EnterMoveNextControl = true;
            this.teWEB.Location = new System.Drawing.Point(132, 86);
            this.teWEB.Name = "teWEB";
            this.teWEB.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teWEB.Properties.Appearance.Options.UseFont = true;
            this.teWEB.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teWEB.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teWEB.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teWEB.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teWEB.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teWEB.Size = new System.Drawing.Size(263, 24);
            this.teWEB.StyleController = this.layoutControl1;
            this.teWEB.TabIndex = 3;
            // 
            // teTelefono
            // 
            this.teTelefono.EditValue = "";
            this.teTelefono.EnterMoveNextControl = true;
            this.teTelefono.Location = new System.Drawing.Point(529, 58);
            this.teTelefono.Name = "teTelefono";
            this.teTelefono.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTelefono.Properties.Appearance.Options.UseFont = true;
            this.teTelefono.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teTelefono.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTelefono.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTelefono.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTelefono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teTelefono.Properties.UseReadOnlyAppearance = false;
            this.teTelefono.Size = new System.Drawing.Size(266, 24);
            this.teTelefono.StyleController = this.layoutControl1;
            this.teTelefono.TabIndex = 7;
            // 
            // teEmail
            // 
            this.teEmail.EditValue = "";
            this.teEmail.EnterMoveNextControl = true;
            this.teEmail.Location = new System.Drawing.Point(529, 86);
            this.teEmail.Name = "teEmail";
            this.teEmail.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teEmail.Properties.Appearance.Options.UseFont = true;
            this.teEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teEmail.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teEmail.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teEmail.Properties.UseReadOnlyAppearance = false;
            this.teEmail.Size = new System.Drawing.Size(266, 24);
            this.teEmail.StyleController = this.layoutControl1;
            this.teEmail.TabIndex = 8;
            // 
            // teCP
            // 
            this.teCP.EditValue = "3013";
            this.teCP.EnterMoveNextControl = true;
            this.teCP.Location = new System.Drawing.Point(419, 2);
            this.teCP.Name = "teCP";
            this.teCP.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCP.Properties.Appearance.Options.UseFont = true;
            this.teCP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teCP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teCP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teCP.Properties.MaskSettings.Set("mask", "d");
            this.teCP.Properties.MaxLength = 4;
            this.teCP.Properties.UseMaskAsDisplayFormat = true;
            this.teCP.Size = new System.Drawing.Size(111, 24);
            this.teCP.StyleController = this.layoutControl1;
            this.teCP.TabIndex = 19;
            // 
            // sleProvincia
            // 
            this.sleProvincia.EditValue = "";
            this.sleProvincia.EnterMoveNextControl = true;
            this.sleProvincia.Location = new System.Drawing.Point(132, 2);
            this.sleProvincia.Name = "sleProvincia";
            this.sleProvincia.Properties.AllowMouseWheel = false;
            this.sleProvincia.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleProvincia.Properties.Appearance.Options.UseFont = true;
            this.sleProvincia.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleProvincia.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleProvincia.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleProvincia.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleProvincia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleProvincia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleProvincia.Properties.NullText = "";
            this.sleProvincia.Size = new System.Drawing.Size(211, 24);
            this.sleProvincia.StyleController = this.layoutControl1;
            this.sleProvincia.TabIndex = 6;
            this.sleProvincia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleProvincia_KeyUp);
            // 
            // sleCiudad
            // 
            this.sleCiudad.EditValue = "";
            this.sleCiudad.Location = new System.Drawing.Point(588, 2);
            this.sleCiudad.Name = "sleCiudad";
            this.sleCiudad.Properties.AllowMouseWheel = false;
            this.sleCiudad.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleCiudad.Properties.Appearance.Options.UseFont = true;
            this.sleCiudad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleCiudad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleCiudad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleCiudad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleCiudad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleCiudad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCiudad.Properties.NullText = "";
            this.sleCiudad.Properties.PopupSizeable = false;
            this.sleCiudad.Size = new System.Drawing.Size(207, 24);
            this.sleCiudad.StyleController = this.layoutControl1;
            this.sleCiudad.TabIndex = 5;
            this.sleCiudad.EditValueChanged += new System.EventHandler(this.sleCiudad_EditValueChanged);
            this.sleCiudad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleCiudad_KeyDown);
            this.sleCiudad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCiudad_KeyUp);
            // 
            // teHasPropias
            // 
            this.teHasPropias.EditValue = "0";
            this.teHasPropias.EnterMoveNextControl = true;
            this.teHasPropias.Location = new System.Drawing.Point(132, 113);
            this.teHasPropias.Name = "teHasPropias";
            this.teHasPropias.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teHasPropias.Properties.Appearance.Options.UseFont = true;
            this.teHasPropias.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teHasPropias.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teHasPropias.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teHasPropias.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teHasPropias.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teHasPropias.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teHasPropias.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.teHasPropias.Properties.MaskSettings.Set("mask", "d");
            this.teHasPropias.Size = new System.Drawing.Size(164, 24);
            this.teHasPropias.StyleController = this.layoutControl1;
            this.teHasPropias.TabIndex = 18;
            this.teHasPropias.EditValueChanged += new System.EventHandler(this.teHasPropias_EditValueChanged);
            // 
            // teHasAlquiladas
            // 
            this.teHasAlquiladas.EditValue = "0";
            this.teHasAlquiladas.EnterMoveNextControl = true;
            this.teHasAlquiladas.Location = new System.Drawing.Point(430, 113);
            this.teHasAlquiladas.Name = "teHasAlquiladas";
            this.teHasAlquiladas.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teHasAlquiladas.Properties.Appearance.Options.UseFont = true;
            this.teHasAlquiladas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teHasAlquiladas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teHasAlquiladas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teHasAlquiladas.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teHasAlquiladas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teHasAlquiladas.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teHasAlquiladas.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.teHasAlquiladas.Properties.MaskSettings.Set("mask", "d");
            this.teHasAlquiladas.Size = new System.Drawing.Size(164, 24);
            this.teHasAlquiladas.StyleController = this.layoutControl1;
            this.teHasAlquiladas.TabIndex = 19;
            this.teHasAlquiladas.EditValueChanged += new System.EventHandler(this.teHasAlquiladas_EditValueChanged);
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.lciNotas,
				this.lciWEB,
				this.lciProvincia,
				this.lciCiudad,
				this.lciCP,
				this.lciDireccion,
				this.lciTelefono,
				this.lciEmail,
				this.lciHasPropias,
				this.lciHasAlquiladas,
				this.sliHasTotales,
				this.layoutControlItem1,
				this.sliActualizacion,
				this.sliLatitud,
				this.sliLongitud,
				this.layoutControlItem2,
				this.lciUltimaExportacion});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(797, 236);
            this.Root.TextVisible = false;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 139);
            this.lciNotas.MinSize = new System.Drawing.Size(50, 25);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Size = new System.Drawing.Size(797, 53);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "NOTAS:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lciWEB
            // 
            this.lciWEB.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciWEB.AppearanceItemCaption.Options.UseFont = true;
            this.lciWEB.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciWEB.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciWEB.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciWEB.Control = this.teWEB;
            this.lciWEB.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciWEB.CustomizationFormText = "Sitio Web:";
            this.lciWEB.Location = new System.Drawing.Point(0, 84);
            this.lciWEB.MaxSize = new System.Drawing.Size(0, 32);
            this.lciWEB.MinSize = new System.Drawing.Size(199, 26);
            this.lciWEB.Name = "lciWEB";
            this.lciWEB.Size = new System.Drawing.Size(397, 27);
            this.lciWEB.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciWEB.Text = "Web Site:";
            this.lciWEB.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lciProvincia
            // 
            this.lciProvincia.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciProvincia.AppearanceItemCaption.Options.UseFont = true;
            this.lciProvincia.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProvincia.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProvincia.Control = this.sleProvincia;
            this.lciProvincia.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciProvincia.CustomizationFormText = "Provincia:";
            this.lciProvincia.Location = new System.Drawing.Point(0, 0);
            this.lciProvincia.MinSize = new System.Drawing.Size(50, 25);
            this.lciProvincia.Name = "lciProvincia";
            this.lciProvincia.Size = new System.Drawing.Size(345, 28);
            this.lciProvincia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProvincia.Text = "Provincia:";
            this.lciProvincia.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lciCiudad
            // 
            this.lciCiudad.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCiudad.AppearanceItemCaption.Options.UseFont = true;
            this.lciCiudad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCiudad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCiudad.Control = this.sleCiudad;
            this.lciCiudad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCiudad.CustomizationFormText = "Ciudad:";
            this.lciCiudad.Location = new System.Drawing.Point(532, 0);
            this.lciCiudad.MinSize = new System.Drawing.Size(50, 25);
            this.lciCiudad.Name = "lciCiudad";
            this.lciCiudad.Size = new System.Drawing.Size(265, 28);
            this.lciCiudad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCiudad.Text = "Ciudad:";
            this.lciCiudad.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCiudad.TextSize = new System.Drawing.Size(42, 15);
            this.lciCiudad.TextToControlDistance = 12;
            // 
            // lciCP
            // 
            this.lciCP.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCP.AppearanceItemCaption.Options.UseFont = true;
            this.lciCP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCP.Control = this.teCP;
            this.lciCP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCP.CustomizationFormText = "Has Alquiladas";
            this.lciCP.Location = new System.Drawing.Point(345, 0);
            this.lciCP.Name = "lciCP";
            this.lciCP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCP.Size = new System.Drawing.Size(187, 28);
            this.lciCP.Text = "Cod. Postal:";
            this.lciCP.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCP.TextSize = new System.Drawing.Size(67, 15);
            this.lciCP.TextToControlDistance = 5;
            // 
            // lciDireccion
            // 
            this.lciDireccion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciDireccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciDireccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDireccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDireccion.Control = this.teDireccion;
            this.lciDireccion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDireccion.CustomizationFormText = "Dirección:";
            this.lciDireccion.Location = new System.Drawing.Point(0, 56);
            this.lciDireccion.MaxSize = new System.Drawing.Size(0, 32);
            this.lciDireccion.MinSize = new System.Drawing.Size(199, 26);
            this.lciDireccion.Name = "lciDireccion";
            this.lciDireccion.Size = new System.Drawing.Size(397, 28);
            this.lciDireccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDireccion.Text = "Dirección:";
            this.lciDireccion.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lciTelefono
            // 
            this.lciTelefono.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciTelefono.AppearanceItemCaption.Options.UseFont = true;
            this.lciTelefono.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTelefono.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTelefono.Control = this.teTelefono;
            this.lciTelefono.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTelefono.CustomizationFormText = "Teléfono:";
            this.lciTelefono.Location = new System.Drawing.Point(397, 56);
            this.lciTelefono.MaxSize = new System.Drawing.Size(0, 30);
            this.lciTelefono.MinSize = new System.Drawing.Size(107, 26);
            this.lciTelefono.Name = "lciTelefono";
            this.lciTelefono.Size = new System.Drawing.Size(400, 28);
            this.lciTelefono.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTelefono.Text = "Teléfono:";
            this.lciTelefono.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lciEmail
            // 
            this.lciEmail.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciEmail.AppearanceItemCaption.Options.UseFont = true;
            this.lciEmail.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEmail.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciEmail.Control = this.teEmail;
            this.lciEmail.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciEmail.CustomizationFormText = "Email:";
            this.lciEmail.Location = new System.Drawing.Point(397, 84);
            this.lciEmail.MaxSize = new System.Drawing.Size(0, 30);
            this.lciEmail.MinSize = new System.Drawing.Size(90, 26);
            this.lciEmail.Name = "lciEmail";
            this.lciEmail.Size = new System.Drawing.Size(400, 27);
            this.lciEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEmail.Text = "Email:";
            this.lciEmail.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lciHasPropias
            // 
            this.lciHasPropias.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciHasPropias.AppearanceItemCaption.Options.UseFont = true;
            this.lciHasPropias.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciHasPropias.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciHasPropias.Control = this.teHasPropias;
            this.lciHasPropias.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciHasPropias.CustomizationFormText = "Has Propias:";
            this.lciHasPropias.Location = new System.Drawing.Point(0, 111);
            this.lciHasPropias.Name = "lciHasPropias";
            this.lciHasPropias.Size = new System.Drawing.Size(298, 28);
            this.lciHasPropias.Text = "Has. Propias:";
            this.lciHasPropias.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lciHasAlquiladas
            // 
            this.lciHasAlquiladas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciHasAlquiladas.AppearanceItemCaption.Options.UseFont = true;
            this.lciHasAlquiladas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciHasAlquiladas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciHasAlquiladas.Control = this.teHasAlquiladas;
            this.lciHasAlquiladas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciHasAlquiladas.CustomizationFormText = "Has Alquiladas:";
            this.lciHasAlquiladas.Location = new System.Drawing.Point(298, 111);
            this.lciHasAlquiladas.Name = "lciHasAlquiladas";
            this.lciHasAlquiladas.Size = new System.Drawing.Size(298, 28);
            this.lciHasAlquiladas.Text = "Has. Alquiladas:";
            this.lciHasAlquiladas.TextSize = new System.Drawing.Size(118, 15);
            // 
            // sliHasTotales
            // 
            this.sliHasTotales.AllowHotTrack = false;
            this.sliHasTotales.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.sliHasTotales.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.sliHasTotales.AppearanceItemCaption.Options.UseFont = true;
            this.sliHasTotales.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliHasTotales.Location = new System.Drawing.Point(596, 111);
            this.sliHasTotales.Name = "sliHasTotales";
            this.sliHasTotales.Size = new System.Drawing.Size(201, 28);
            this.sliHasTotales.Text = "HAS TOTALES:";
            this.sliHasTotales.TextSize = new System.Drawing.Size(118, 15);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cheActivo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(797, 25);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // sliActualizacion
            // 
            this.sliActualizacion.AllowHotTrack = false;
            this.sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.sliActualizacion.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliActualizacion.Location = new System.Drawing.Point(0, 217);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(397, 19);
            this.sliActualizacion.Text = "Ult. Actualización";
            this.sliActualizacion.TextSize = new System.Drawing.Size(118, 15);
            // 
            // sliLatitud
            // 
            this.sliLatitud.AllowHotTrack = false;
            this.sliLatitud.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.sliLatitud.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.sliLatitud.AppearanceItemCaption.Options.UseFont = true;
            this.sliLatitud.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliLatitud.Location = new System.Drawing.Point(0, 28);
            this.sliLatitud.Name = "sliLatitud";
            this.sliLatitud.Size = new System.Drawing.Size(391, 28);
            this.sliLatitud.Text = "LATITUD:";
            this.sliLatitud.TextSize = new System.Drawing.Size(118, 15);
            // 
            // sliLongitud
            // 
            this.sliLongitud.AllowHotTrack = false;
            this.sliLongitud.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.sliLongitud.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.sliLongitud.AppearanceItemCaption.Options.UseFont = true;
            this.sliLongitud.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliLongitud.Location = new System.Drawing.Point(391, 28);
            this.sliLongitud.Name = "sliLongitud";
            this.sliLongitud.Size = new System.Drawing.Size(376, 28);
            this.sliLongitud.Text = "LONGITUD:";
            this.sliLongitud.TextSize = new System.Drawing.Size(118, 15);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbMapa;
            this.layoutControlItem2.Location = new System.Drawing.Point(767, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(30, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciUltimaExportacion
            // 
            this.lciUltimaExportacion.AllowHotTrack = false;
            this.lciUltimaExportacion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciUltimaExportacion.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.lciUltimaExportacion.AppearanceItemCaption.Options.UseFont = true;
            this.lciUltimaExportacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciUltimaExportacion.Location = new System.Drawing.Point(397, 217);
            this.lciUltimaExportacion.Name = "lciUltimaExportacion";
            this.lciUltimaExportacion.Size = new System.Drawing.Size(400, 19);
            this.lciUltimaExportacion.Text = "ULT. EXPORTACION:";
            this.lciUltimaExportacion.TextSize = new System.Drawing.Size(118, 15);
            this.lciUltimaExportacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // sbMasContacto
            // 
            this.sbMasContacto.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbMasContacto.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbMasContacto.Appearance.Options.UseBackColor = true;
            this.sbMasContacto.Appearance.Options.UseFont = true;
            this.sbMasContacto.Location = new System.Drawing.Point(181, 3);
            this.sbMasContacto.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbMasContacto.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbMasContacto.Name = "sbMasContacto";
            this.sbMasContacto.Size = new System.Drawing.Size(100, 22);
            this.sbMasContacto.StyleController = this.layoutControl1;
            this.sbMasContacto.TabIndex = 2;
            this.sbMasContacto.Text = "Nuevo ";
            this.sbMasContacto.Click += new System.EventHandler(this.sbMasContacto_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 18);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "CONTACTOS...";
            // 
            // tbGrupo
            // 
            this.tbGrupo.Controls.Add(this.sbEliminarGrupo);
            this.tbGrupo.Controls.Add(this.sbNuevoGrupo);
            this.tbGrupo.Controls.Add(this.teNroMovil);
            this.tbGrupo.Controls.Add(this.labelControl3);
            this.tbGrupo.Location = new System.Drawing.Point(395, 412);
            this.tbGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.tbGrupo.Name = "tbGrupo";
            this.tbGrupo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbGrupo.Size = new System.Drawing.Size(403, 33);
            this.tbGrupo.TabIndex = 21;
            // 
            // sbEliminarGrupo
            // 
            this.sbEliminarGrupo.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbEliminarGrupo.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbEliminarGrupo.Appearance.Options.UseBackColor = true;
            this.sbEliminarGrupo.Appearance.Options.UseFont = true;
            this.sbEliminarGrupo.Location = new System.Drawing.Point(300, 3);
            this.sbEliminarGrupo.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbEliminarGrupo.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbEliminarGrupo.Name = "sbEliminarGrupo";
            this.sbEliminarGrupo.Size = new System.Drawing.Size(100, 22);
            this.sbEliminarGrupo.TabIndex = 20;
            this.sbEliminarGrupo.Text = "Eliminar ";
            this.sbEliminarGrupo.Click += new System.EventHandler(this.sbEliminarGrupo_Click);
            // 
            // sbNuevoGrupo
            // 
            this.sbNuevoGrupo.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbNuevoGrupo.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbNuevoGrupo.Appearance.Options.UseBackColor = true;
            this.sbNuevoGrupo.Appearance.Options.UseFont = true;
            this.sbNuevoGrupo.Location = new System.Drawing.Point(194, 3);
            this.sbNuevoGrupo.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbNuevoGrupo.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbNuevoGrupo.Name = "sbNuevoGrupo";
            this.sbNuevoGrupo.Size = new System.Drawing.Size(100, 22);
            this.sbNuevoGrupo.StyleController = this.layoutControl1;
            this.sbNuevoGrupo.TabIndex = 23;
            this.sbNuevoGrupo.Text = "Nuevo ";
            // 
            // teNroMovil
            // 
            this.teNroMovil.EditValue = ((short)(0));
            this.teNroMovil.EnterMoveNextControl = true;
            this.teNroMovil.Location = new System.Drawing.Point(88, 3);
            this.teNroMovil.Name = "teNroMovil";
            this.teNroMovil.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNroMovil.Properties.Appearance.Options.UseFont = true;
            this.teNroMovil.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teNroMovil.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNroMovil.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNroMovil.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNroMovil.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teNroMovil.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.teNroMovil.Properties.MaskSettings.Set("mask", "d");
            this.teNroMovil.Size = new System.Drawing.Size(100, 24);
            this.teNroMovil.TabIndex = 18;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(7, 6);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 17);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "NRO MOVIL";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(5, 46);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(838, 498);
            this.xtraScrollableControl1.TabIndex = 30;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtControl, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 498);
            this.tableLayoutPanel1.TabIndex = 30;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.tableLayoutPanel6.Controls.Add(this.tileNavPane2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(838, 45);
            this.tableLayoutPanel6.TabIndex = 44;
            // 
            // tileNavPane2
            // 
            this.tileNavPane2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane2.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane2.Appearance.Options.UseBackColor = true;
            this.tileNavPane2.Appearance.Options.UseBorderColor = true;
            this.tileNavPane2.Buttons.Add(this.bbiMinimizar);
            this.tileNavPane2.Buttons.Add(this.bbiMaximizar);
            this.tileNavPane2.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane2.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
				this.tileNavCategory4});
            this.tileNavPane2.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane2.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane2.Location = new System.Drawing.Point(687, 0);
            this.tileNavPane2.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane2.Name = "tileNavPane2";
            this.tileNavPane2.Size = new System.Drawing.Size(151, 45);
            this.tileNavPane2.TabIndex = 37;
            // 
            // bbiMinimizar
            // 
            this.bbiMinimizar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiMinimizar.Caption = null;
            this.bbiMinimizar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChromeMinimize;
            this.bbiMinimizar.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.bbiMinimizar.Name = "bbiMinimizar";
            toolTipItem7.Text = "Minimizar Formulario";
            superToolTip5.Items.Add(toolTipItem7);
            this.bbiMinimizar.SuperTip = superToolTip5;
            this.bbiMinimizar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiMinimizar_ElementClick);
            // 
            // bbiMaximizar
            // 
            this.bbiMaximizar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiMaximizar.Caption = null;
            this.bbiMaximizar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChromeMaximize;
            this.bbiMaximizar.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.bbiMaximizar.Name = "bbiMaximizar";
            toolTipItem8.Text = "Maximizar Formulario";
            superToolTip6.Items.Add(toolTipItem8);
            this.bbiMaximizar.SuperTip = superToolTip6;
            this.bbiMaximizar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiMaximizar_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem9.Text = "Cerrar Ficha Animal";
            superToolTip7.Items.Add(toolTipItem9);
            this.bbNuevoSalir.SuperTip = superToolTip7;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
            // 
            // tileNavCategory4
            // 
            this.tileNavCategory4.Caption = "tileNavCategory3";
            this.tileNavCategory4.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
				this.tileNavItem6,
				this.tileNavItem7,
				this.tileNavItem8,
				this.tileNavItem9,
				this.tileNavItem10});
            this.tileNavCategory4.Name = "tileNavCategory4";
            this.tileNavCategory4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavCategory3";
            this.tileNavCategory4.Tile.Elements.Add(tileItemElement6);
            this.tileNavCategory4.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem6
            // 
            this.tileNavItem6.Caption = "tileNavItem1";
            this.tileNavItem6.Name = "tileNavItem6";
            this.tileNavItem6.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Text = "tileNavItem1";
            this.tileNavItem6.Tile.Elements.Add(tileItemElement7);
            this.tileNavItem6.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem7
            // 
            this.tileNavItem7.Caption = "tileNavItem2";
            this.tileNavItem7.Name = "tileNavItem7";
            this.tileNavItem7.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.Text = "tileNavItem2";
            this.tileNavItem7.Tile.Elements.Add(tileItemElement8);
            this.tileNavItem7.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem8
            // 
            this.tileNavItem8.Caption = "tileNavItem3";
            this.tileNavItem8.Name = "tileNavItem8";
            this.tileNavItem8.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.Text = "tileNavItem3";
            this.tileNavItem8.Tile.Elements.Add(tileItemElement9);
            this.tileNavItem8.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem9
            // 
            this.tileNavItem9.Caption = "tileNavItem4";
            this.tileNavItem9.Name = "tileNavItem9";
            this.tileNavItem9.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement10.Text = "tileNavItem4";
            this.tileNavItem9.Tile.Elements.Add(tileItemElement10);
            this.tileNavItem9.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem10
            // 
            this.tileNavItem10.Caption = "tileNavItem5";
            this.tileNavItem10.Name = "tileNavItem10";
            this.tileNavItem10.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Text = "tileNavItem5";
            this.tileNavItem10.Tile.Elements.Add(tileItemElement11);
            this.tileNavItem10.Tile.Name = "tileBarItem6";
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiAbrirNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiAbrirModificar);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambios);
            this.tileNavPane1.Buttons.Add(this.bbiEliminar);
            this.tileNavPane1.Buttons.Add(this.bbiActualizaIndicadores);
            this.tileNavPane1.Buttons.Add(this.bbiPdf);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
				this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory2";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(687, 45);
            this.tileNavPane1.TabIndex = 34;
            // 
            // bbiAbrirNuevo
            // 
            this.bbiAbrirNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiAbrirNuevo.Caption = null;
            this.bbiAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage")));
            this.bbiAbrirNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            toolTipItem15.Text = "Nuevo Animal" + "\r\n";
            superToolTip13.Items.Add(toolTipItem15);
            this.bbiAbrirNuevo.SuperTip = superToolTip13;
            this.bbiAbrirNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirNuevo_ElementClick);
            // 
            // bbiAbrirModificar
            // 
            this.bbiAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiAbrirModificar.Caption = null;
            this.bbiAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage")));
            this.bbiAbrirModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiAbrirModificar.Name = "bbiAbrirModificar";
            toolTipItem16.Text = "Editar Animal";
            superToolTip14.Items.Add(toolTipItem16);
            this.bbiAbrirModificar.SuperTip = superToolTip14;
            this.bbiAbrirModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirModificar_ElementClick);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarNuevo.Caption = null;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            this.bbiGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            toolTipItem17.Text = "Guardar";
            superToolTip15.Items.Add(toolTipItem17);
            this.bbiGuardarNuevo.SuperTip = superToolTip15;
            this.bbiGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarNuevo_ElementClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambios.Caption = null;
            this.bbiGuardarCambios.ImageOptions.SvgImage = global::DXApp.Properties.Resources.SaveAs;
            this.bbiGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            toolTipItem10.Text = "Guardar Cambios";
            superToolTip8.Items.Add(toolTipItem10);
            this.bbiGuardarCambios.SuperTip = superToolTip8;
            this.bbiGuardarCambios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambios_ElementClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiEliminar.Caption = null;
            this.bbiEliminar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ErrorBadge;
            this.bbiEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiEliminar.Name = "bbiEliminar";
            toolTipItem13.Text = "Eliminar";
            superToolTip12.Items.Add(toolTipItem13);
            this.bbiEliminar.SuperTip = superToolTip12;
            this.bbiEliminar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiEliminar_ElementClick);
            // 
            // bbiActualizaIndicadores
            // 
            this.bbiActualizaIndicadores.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiActualizaIndicadores.Caption = null;
            this.bbiActualizaIndicadores.ImageOptions.SvgImage = global::DXApp.Properties.Resources.LightningBolt;
            this.bbiActualizaIndicadores.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiActualizaIndicadores.Name = "bbiActualizaIndicadores";
            toolTipItem14.Text = "Actualizar Indicadores del Establecimiento";
            superToolTip11.Items.Add(toolTipItem14);
            this.bbiActualizaIndicadores.SuperTip = superToolTip11;
            this.bbiActualizaIndicadores.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiActualizarIndicadores_ElementClick);
            // 
            // bbiPdf
            // 
            this.bbiPdf.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiPdf.Caption = null;
            this.bbiPdf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiPdf.ImageOptions.SvgImage")));
            this.bbiPdf.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiPdf.Name = "bbiPdf";
            toolTipItem12.Text = "Exportar Ficha a PDF";
            superToolTip10.Items.Add(toolTipItem12);
            this.bbiPdf.SuperTip = superToolTip10;
            this.bbiPdf.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExportarPDF_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
				this.tileNavItem1,
				this.tileNavItem2,
				this.tileNavItem3,
				this.tileNavItem4,
				this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement12.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement12);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement13.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement13);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement14.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement14);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement15.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement15);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement16.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement16);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement17.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement17);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 95.51887F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.flpBotones, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 45);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(838, 40);
            this.tableLayoutPanel4.TabIndex = 39;
            // 
            // flpBotones
            // 
            this.flpBotones.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flpBotones.Controls.Add(this.sbIndicadores);
            this.flpBotones.Controls.Add(this.sbCambioLote);
            this.flpBotones.Controls.Add(this.sbGeneral);
            this.flpBotones.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpBotones.Location = new System.Drawing.Point(725, 0);
            this.flpBotones.Margin = new System.Windows.Forms.Padding(0);
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flpBotones.Size = new System.Drawing.Size(113, 40);
            this.flpBotones.TabIndex = 9;
            // 
            // sbIndicadores
            // 
            this.sbIndicadores.ImageOptions.SvgImage = global::DXApp.Properties.Resources.FourBars;
            this.sbIndicadores.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbIndicadores.Location = new System.Drawing.Point(86, 3);
            this.sbIndicadores.Name = "sbIndicadores";
            this.sbIndicadores.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbIndicadores.Size = new System.Drawing.Size(24, 24);
            this.sbIndicadores.TabIndex = 4;
            this.sbIndicadores.ToolTip = "Indicadores";
            this.sbIndicadores.Click += new System.EventHandler(this.sbIndicadores_Click);
            // 
            // sbCambioLote
            // 
            this.sbCambioLote.ImageOptions.SvgImage = global::DXApp.Properties.Resources.OEM;
            this.sbCambioLote.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbCambioLote.Location = new System.Drawing.Point(56, 3);
            this.sbCambioLote.Name = "sbCambioLote";
            this.sbCambioLote.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbCambioLote.Size = new System.Drawing.Size(24, 24);
            this.sbCambioLote.TabIndex = 3;
            this.sbCambioLote.ToolTip = "Lotes\r\n";
            this.sbCambioLote.Click += new System.EventHandler(this.sbCambioLote_Click);
            // 
            // sbGeneral
            // 
            this.sbGeneral.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbGeneral.ImageOptions.SvgImage")));
            this.sbGeneral.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbGeneral.Location = new System.Drawing.Point(26, 3);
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
            this.flowLayoutPanel1.Controls.Add(this.lcTitulo);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(715, 40);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lcTitulo.Location = new System.Drawing.Point(3, 3);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(126, 25);
            this.lcTitulo.TabIndex = 8;
            this.lcTitulo.Text = "TORO REPRODUCTOR";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.teNombre);
            this.layoutControl3.Controls.Add(this.teNumero);
            this.layoutControl3.Controls.Add(this.teCUIT);
            this.layoutControl3.Controls.Add(this.teRENSPA);
            this.layoutControl3.Controls.Add(this.slePropietario);
            this.layoutControl3.Controls.Add(this.teCUIG);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(3, 88);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(832, 98);
            this.layoutControl3.TabIndex = 41;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // teNombre
            // 
            this.teNombre.EditValue = "";
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(114, 7);
            this.teNombre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.teNombre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teNombre.Size = new System.Drawing.Size(334, 24);
            this.teNombre.StyleController = this.layoutControl3;
            this.teNombre.TabIndex = 39;
            // 
            // teNumero
            // 
            this.teNumero.EnterMoveNextControl = true;
            this.teNumero.Location = new System.Drawing.Point(559, 7);
            this.teNumero.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.teNumero.Name = "teNumero";
            this.teNumero.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNumero.Properties.Appearance.Options.UseFont = true;
            this.teNumero.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.teNumero.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNumero.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teNumero.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNumero.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNumero.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teNumero.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teNumero.Properties.DisplayFormat.FormatString = "d";
            this.teNumero.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teNumero.Properties.EditFormat.FormatString = "d";
            this.teNumero.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teNumero.Size = new System.Drawing.Size(266, 24);
            this.teNumero.StyleController = this.layoutControl3;
            this.teNumero.TabIndex = 41;
            // 
            // teCUIT
            // 
            this.teCUIT.EditValue = "";
            this.teCUIT.EnterMoveNextControl = true;
            this.teCUIT.Location = new System.Drawing.Point(114, 63);
            this.teCUIT.Name = "teCUIT";
            this.teCUIT.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCUIT.Properties.Appearance.Options.UseFont = true;
            this.teCUIT.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.teCUIT.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCUIT.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teCUIT.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCUIT.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCUIT.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teCUIT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teCUIT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.teCUIT.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.teCUIT.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.teCUIT.Properties.MaskSettings.Set("mask", "00-00000000-0");
            this.teCUIT.Size = new System.Drawing.Size(334, 24);
            this.teCUIT.StyleController = this.layoutControl3;
            this.teCUIT.TabIndex = 21;
            // 
            // teRENSPA
            // 
            this.teRENSPA.Location = new System.Drawing.Point(559, 63);
            this.teRENSPA.Name = "teRENSPA";
            this.teRENSPA.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teRENSPA.Properties.Appearance.Options.UseFont = true;
            this.teRENSPA.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.teRENSPA.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teRENSPA.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teRENSPA.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRENSPA.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRENSPA.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teRENSPA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teRENSPA.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.teRENSPA.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.teRENSPA.Properties.MaskSettings.Set("mask", "00.000.0.00000/00");
            this.teRENSPA.Size = new System.Drawing.Size(266, 24);
            this.teRENSPA.StyleController = this.layoutControl3;
            this.teRENSPA.TabIndex = 22;
            // 
            // slePropietario
            // 
            this.slePropietario.EditValue = "";
            this.slePropietario.EnterMoveNextControl = true;
            this.slePropietario.Location = new System.Drawing.Point(114, 35);
            this.slePropietario.Name = "slePropietario";
            this.slePropietario.Properties.AllowMouseWheel = false;
            this.slePropietario.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.slePropietario.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.slePropietario.Properties.Appearance.Options.UseFont = true;
            this.slePropietario.Properties.Appearance.Options.UseForeColor = true;
            this.slePropietario.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.slePropietario.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.slePropietario.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.slePropietario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slePropietario.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.slePropietario.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.slePropietario.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.slePropietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, serializableAppearanceObject20, serializableAppearanceObject21, serializableAppearanceObject22, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePropietario.Properties.NullText = "";
            this.slePropietario.Properties.PopupView = this.gridView11;
            this.slePropietario.Properties.UseReadOnlyAppearance = false;
            this.slePropietario.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slePropietario_Properties_ButtonClick);
            this.slePropietario.Size = new System.Drawing.Size(334, 24);
            this.slePropietario.StyleController = this.layoutControl3;
            this.slePropietario.TabIndex = 0;
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // teCUIG
            // 
            this.teCUIG.EnterMoveNextControl = true;
            this.teCUIG.Location = new System.Drawing.Point(559, 35);
            this.teCUIG.Name = "teCUIG";
            this.teCUIG.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCUIG.Properties.Appearance.Options.UseFont = true;
            this.teCUIG.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.teCUIG.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCUIG.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teCUIG.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCUIG.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCUIG.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teCUIG.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teCUIG.Size = new System.Drawing.Size(266, 24);
            this.teCUIG.StyleController = this.layoutControl3;
            this.teCUIG.TabIndex = 20;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.lciNombre,
				this.lciNumero,
				this.lciCUIT,
				this.lciRENSPA,
				this.lciPropietario,
				this.lciCUIG});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(832, 98);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNombre.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNombre.CustomizationFormText = "NOMBRE *:";
            this.lciNombre.Location = new System.Drawing.Point(0, 0);
            this.lciNombre.MaxSize = new System.Drawing.Size(0, 28);
            this.lciNombre.MinSize = new System.Drawing.Size(1, 28);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(445, 28);
            this.lciNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNombre.Text = "NOMBRE *:";
            this.lciNombre.TextSize = new System.Drawing.Size(95, 15);
            // 
            // lciNumero
            // 
            this.lciNumero.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNumero.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lciNumero.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumero.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciNumero.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNumero.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNumero.Control = this.teNumero;
            this.lciNumero.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNumero.CustomizationFormText = "NUMERO *:";
            this.lciNumero.Location = new System.Drawing.Point(445, 0);
            this.lciNumero.MaxSize = new System.Drawing.Size(0, 28);
            this.lciNumero.MinSize = new System.Drawing.Size(1, 28);
            this.lciNumero.Name = "lciNumero";
            this.lciNumero.Size = new System.Drawing.Size(377, 28);
            this.lciNumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumero.Text = "NUMERO *:";
            this.lciNumero.TextSize = new System.Drawing.Size(95, 15);
            // 
            // lciCUIT
            // 
            this.lciCUIT.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCUIT.AppearanceItemCaption.Options.UseFont = true;
            this.lciCUIT.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCUIT.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCUIT.Control = this.teCUIT;
            this.lciCUIT.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCUIT.CustomizationFormText = "CUIT:";
            this.lciCUIT.Location = new System.Drawing.Point(0, 56);
            this.lciCUIT.Name = "lciCUIT";
            this.lciCUIT.Size = new System.Drawing.Size(445, 32);
            this.lciCUIT.Text = "CUIT:";
            this.lciCUIT.TextSize = new System.Drawing.Size(95, 15);
            // 
            // lciRENSPA
            // 
            this.lciRENSPA.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciRENSPA.AppearanceItemCaption.Options.UseFont = true;
            this.lciRENSPA.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRENSPA.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRENSPA.Control = this.teRENSPA;
            this.lciRENSPA.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRENSPA.CustomizationFormText = "RENSPA";
            this.lciRENSPA.Location = new System.Drawing.Point(445, 56);
            this.lciRENSPA.Name = "lciRENSPA";
            this.lciRENSPA.Size = new System.Drawing.Size(377, 32);
            this.lciRENSPA.Text = "RENSPA:";
            this.lciRENSPA.TextSize = new System.Drawing.Size(95, 15);
            // 
            // lciPropietario
            // 
            this.lciPropietario.AllowHtmlStringInCaption = true;
            this.lciPropietario.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciPropietario.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciPropietario.AppearanceItemCaption.Options.UseFont = true;
            this.lciPropietario.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPropietario.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPropietario.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPropietario.Control = this.slePropietario;
            this.lciPropietario.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPropietario.CustomizationFormText = "teNombre";
            this.lciPropietario.Location = new System.Drawing.Point(0, 28);
            this.lciPropietario.Name = "lciPropietario";
            this.lciPropietario.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPropietario.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPropietario.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPropietario.Size = new System.Drawing.Size(445, 28);
            this.lciPropietario.Text = "PROPIETARIO *:";
            this.lciPropietario.TextSize = new System.Drawing.Size(95, 15);
            // 
            // lciCUIG
            // 
            this.lciCUIG.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCUIG.AppearanceItemCaption.Options.UseFont = true;
            this.lciCUIG.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCUIG.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCUIG.Control = this.teCUIG;
            this.lciCUIG.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCUIG.CustomizationFormText = "CUIG:";
            this.lciCUIG.Location = new System.Drawing.Point(445, 28);
            this.lciCUIG.Name = "lciCUIG";
            this.lciCUIG.Size = new System.Drawing.Size(377, 28);
            this.lciCUIG.Text = "CUIG:";
            this.lciCUIG.TextSize = new System.Drawing.Size(95, 15);
            // 
            // xtControl
            // 
            this.xtControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtControl.Location = new System.Drawing.Point(3, 192);
            this.xtControl.Name = "xtControl";
            this.xtControl.SelectedTabPage = this.xtpGeneral;
            this.xtControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtControl.Size = new System.Drawing.Size(832, 276);
            this.xtControl.TabIndex = 42;
            this.xtControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtpGeneral,
				this.xtpLotes,
				this.xtpIndicadores});
            // 
            // xtpGeneral
            // 
            this.xtpGeneral.Controls.Add(this.xtraScrollableControl2);
            this.xtpGeneral.Name = "xtpGeneral";
            this.xtpGeneral.Size = new System.Drawing.Size(830, 274);
            this.xtpGeneral.Text = "xtraTabPage1";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.tableLayoutPanel2);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(830, 274);
            this.xtraScrollableControl2.TabIndex = 0;
            // 
            // xtpLotes
            // 
            this.xtpLotes.Controls.Add(this.tableLayoutPanel5);
            this.xtpLotes.Name = "xtpLotes";
            this.xtpLotes.Size = new System.Drawing.Size(830, 274);
            this.xtpLotes.Text = "xtraTabPage2";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel5.Controls.Add(this.gcResultadosDeBusquedaLotes, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tbLotes, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(830, 274);
            this.tableLayoutPanel5.TabIndex = 28;
            // 
            // gcResultadosDeBusquedaLotes
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.gcResultadosDeBusquedaLotes, 2);
            this.gcResultadosDeBusquedaLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusquedaLotes.Enabled = false;
            this.gcResultadosDeBusquedaLotes.Location = new System.Drawing.Point(0, 0);
            this.gcResultadosDeBusquedaLotes.MainView = this.gvResultadoDeBusquedaLotes;
            this.gcResultadosDeBusquedaLotes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.gcResultadosDeBusquedaLotes.Name = "gcResultadosDeBusquedaLotes";
            this.gcResultadosDeBusquedaLotes.Size = new System.Drawing.Size(830, 240);
            this.gcResultadosDeBusquedaLotes.TabIndex = 59;
            this.gcResultadosDeBusquedaLotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvResultadoDeBusquedaLotes,
				this.cardView1});
            this.gcResultadosDeBusquedaLotes.Click += new System.EventHandler(this.gcResultadosDeBusquedaLotes_Click);
            this.gcResultadosDeBusquedaLotes.DoubleClick += new System.EventHandler(this.gcResultadosDeBusquedaLotes_DoubleClick);
            // 
            // gvResultadoDeBusquedaLotes
            // 
            this.gvResultadoDeBusquedaLotes.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Lato", 10F);
            this.gvResultadoDeBusquedaLotes.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gvResultadoDeBusquedaLotes.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadoDeBusquedaLotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colLoteId,
				this.colNumero,
				this.gridColumn1,
				this.colTipoLote,
				this.gridColumn2,
				this.colActivo,
				this.colEstablecimientoId,
				this.colEstablecimiento,
				this.colTipoLoteId});
            this.gvResultadoDeBusquedaLotes.DetailHeight = 404;
            this.gvResultadoDeBusquedaLotes.GridControl = this.gcResultadosDeBusquedaLotes;
            this.gvResultadoDeBusquedaLotes.Name = "gvResultadoDeBusquedaLotes";
            this.gvResultadoDeBusquedaLotes.OptionsBehavior.Editable = false;
            this.gvResultadoDeBusquedaLotes.OptionsFind.AlwaysVisible = true;
            this.gvResultadoDeBusquedaLotes.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadoDeBusquedaLotes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadoDeBusquedaLotes.OptionsView.RowAutoHeight = true;
            this.gvResultadoDeBusquedaLotes.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadoDeBusquedaLotes.OptionsView.ShowFooter = true;
            // 
            // colLoteId
            // 
            this.colLoteId.FieldName = "LoteId";
            this.colLoteId.Name = "colLoteId";
            // 
            // colNumero
            // 
            this.colNumero.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colNumero.AppearanceCell.Options.UseFont = true;
            this.colNumero.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colNumero.AppearanceHeader.Options.UseFont = true;
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 1;
            this.colNumero.Width = 54;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.FieldName = "Descripcion";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 174;
            // 
            // colTipoLote
            // 
            this.colTipoLote.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colTipoLote.AppearanceCell.Options.UseFont = true;
            this.colTipoLote.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colTipoLote.AppearanceHeader.Options.UseFont = true;
            this.colTipoLote.Caption = "Tipo Lote";
            this.colTipoLote.FieldName = "TipoLote.Descripcion";
            this.colTipoLote.Name = "colTipoLote";
            this.colTipoLote.Visible = true;
            this.colTipoLote.VisibleIndex = 3;
            this.colTipoLote.Width = 213;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.FieldName = "Notas";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 213;
            // 
            // colActivo
            // 
            this.colActivo.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colActivo.AppearanceCell.Options.UseFont = true;
            this.colActivo.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colActivo.AppearanceHeader.Options.UseFont = true;
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 4;
            this.colActivo.Width = 219;
            // 
            // colEstablecimientoId
            // 
            this.colEstablecimientoId.FieldName = "EstablecimientoId";
            this.colEstablecimientoId.Name = "colEstablecimientoId";
            // 
            // colEstablecimiento
            // 
            this.colEstablecimiento.FieldName = "Establecimiento.Nombre";
            this.colEstablecimiento.Name = "colEstablecimiento";
            // 
            // colTipoLoteId
            // 
            this.colTipoLoteId.FieldName = "TipoLoteId";
            this.colTipoLoteId.Name = "colTipoLoteId";
            // 
            // cardView1
            // 
            this.cardView1.CardWidth = 233;
            this.cardView1.DetailHeight = 404;
            this.cardView1.GridControl = this.gcResultadosDeBusquedaLotes;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsBehavior.FieldAutoHeight = true;
            this.cardView1.OptionsFind.AlwaysVisible = true;
            // 
            // tbLotes
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.tbLotes, 2);
            this.tbLotes.Controls.Add(this.sbModificarLote);
            this.tbLotes.Controls.Add(this.sbConsultarLote);
            this.tbLotes.Controls.Add(this.sbNuevoLote);
            this.tbLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLotes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.tbLotes.Location = new System.Drawing.Point(0, 245);
            this.tbLotes.Margin = new System.Windows.Forms.Padding(0);
            this.tbLotes.Name = "tbLotes";
            this.tbLotes.Size = new System.Drawing.Size(830, 29);
            this.tbLotes.TabIndex = 60;
            // 
            // sbModificarLote
            // 
            this.sbModificarLote.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbModificarLote.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbModificarLote.Appearance.Options.UseBackColor = true;
            this.sbModificarLote.Appearance.Options.UseFont = true;
            this.sbModificarLote.Location = new System.Drawing.Point(727, 3);
            this.sbModificarLote.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbModificarLote.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbModificarLote.Name = "sbModificarLote";
            this.sbModificarLote.Size = new System.Drawing.Size(100, 22);
            this.sbModificarLote.TabIndex = 4;
            this.sbModificarLote.Text = "Modificar Lote";
            this.sbModificarLote.Visible = false;
            this.sbModificarLote.Click += new System.EventHandler(this.sbModificarLote_Click);
            // 
            // sbConsultarLote
            // 
            this.sbConsultarLote.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbConsultarLote.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbConsultarLote.Appearance.Options.UseBackColor = true;
            this.sbConsultarLote.Appearance.Options.UseFont = true;
            this.sbConsultarLote.Location = new System.Drawing.Point(621, 3);
            this.sbConsultarLote.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbConsultarLote.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbConsultarLote.Name = "sbConsultarLote";
            this.sbConsultarLote.Size = new System.Drawing.Size(100, 22);
            this.sbConsultarLote.TabIndex = 3;
            this.sbConsultarLote.Text = "Consultar Lote";
            this.sbConsultarLote.Click += new System.EventHandler(this.sbConsultarLote_Click);
            // 
            // sbNuevoLote
            // 
            this.sbNuevoLote.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbNuevoLote.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbNuevoLote.Appearance.Options.UseBackColor = true;
            this.sbNuevoLote.Appearance.Options.UseFont = true;
            this.sbNuevoLote.Location = new System.Drawing.Point(515, 3);
            this.sbNuevoLote.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbNuevoLote.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbNuevoLote.Name = "sbNuevoLote";
            this.sbNuevoLote.Size = new System.Drawing.Size(100, 22);
            this.sbNuevoLote.TabIndex = 5;
            this.sbNuevoLote.Text = "Nuevo Lote";
            this.sbNuevoLote.Click += new System.EventHandler(this.sbNuevoLote_Click);
            // 
            // xtpIndicadores
            // 
            this.xtpIndicadores.Controls.Add(this.ucIndicadoresEstablecimientoNEW);
            this.xtpIndicadores.Name = "xtpIndicadores";
            this.xtpIndicadores.Size = new System.Drawing.Size(830, 274);
            this.xtpIndicadores.Text = "xtraTabPage1";
            // 
            // ucIndicadoresEstablecimientoNEW
            // 
            this.ucIndicadoresEstablecimientoNEW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIndicadoresEstablecimientoNEW.Establecimiento = null;
            this.ucIndicadoresEstablecimientoNEW.Location = new System.Drawing.Point(0, 0);
            this.ucIndicadoresEstablecimientoNEW.Name = "ucIndicadoresEstablecimientoNEW";
            this.ucIndicadoresEstablecimientoNEW.Padding = new System.Windows.Forms.Padding(5);
            this.ucIndicadoresEstablecimientoNEW.Size = new System.Drawing.Size(830, 274);
            this.ucIndicadoresEstablecimientoNEW.TabIndex = 60;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(838, 22);
            this.statusStrip1.TabIndex = 43;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.AddRange(new DevExpress.XtraBars.TabFormPage[] {
				this.tabFormPage1});
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            this.tabFormControl1.Size = new System.Drawing.Size(838, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 33;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(838, 498);
            this.tabFormContentContainer1.TabIndex = 34;
            // 
            // FrmCRUDEstablecimientosNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 549);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmCRUDEstablecimientosNEW.IconOptions.SvgImage")));
            this.Name = "FrmCRUDEstablecimientosNEW";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Ficha Establecimiento";
            this.Activated += new System.EventHandler(this.FrmCRUDEstablecimientosNEW_Activated);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrupoMovil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupoMovil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusquedaContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusquedaContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tbContactos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWEB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasPropias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasAlquiladas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWEB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasPropias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasAlquiladas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliHasTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLatitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLongitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUltimaExportacion)).EndInit();
            this.tbGrupo.ResumeLayout(false);
            this.tbGrupo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNroMovil.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.flpBotones.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCUIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRENSPA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePropietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCUIG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCUIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRENSPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCUIG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtControl)).EndInit();
            this.xtControl.ResumeLayout(false);
            this.xtpGeneral.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.xtpLotes.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusquedaLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadoDeBusquedaLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            this.tbLotes.ResumeLayout(false);
            this.xtpIndicadores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
