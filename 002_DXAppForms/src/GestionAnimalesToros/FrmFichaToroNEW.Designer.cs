namespace DXApp.Forms.GestionAnimalesToros {
    partial class FrmFichaToroNEW {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFichaToroNEW));
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();

            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            slEstado = new DevExpress.XtraBars.BarStaticItem();
            slCUT = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            teRP = new DevExpress.XtraEditors.TextEdit();
            deNacimiento = new DevExpress.XtraEditors.DateEdit();
            teMadre = new DevExpress.XtraEditors.TextEdit();
            tePadre = new DevExpress.XtraEditors.TextEdit();
            slePropietario = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            meNotas = new DevExpress.XtraEditors.MemoEdit();
            teComercializa = new DevExpress.XtraEditors.TextEdit();
            teTrazabilidad = new DevExpress.XtraEditors.TextEdit();
            teIdElectronico = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lciNacimiento = new DevExpress.XtraLayout.LayoutControlItem();
            lcgPropietario = new DevExpress.XtraLayout.LayoutControlGroup();
            lciPropietario = new DevExpress.XtraLayout.LayoutControlItem();
            lcgPadres = new DevExpress.XtraLayout.LayoutControlGroup();
            lciMadre = new DevExpress.XtraLayout.LayoutControlItem();
            lciPadre = new DevExpress.XtraLayout.LayoutControlItem();
            lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            lciComercializa = new DevExpress.XtraLayout.LayoutControlItem();
            lciTraza = new DevExpress.XtraLayout.LayoutControlItem();
            lciIDElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            sbMenosImagen = new DevExpress.XtraEditors.SimpleButton();
            sbMasImagen = new DevExpress.XtraEditors.SimpleButton();
            peImagen = new DevExpress.XtraEditors.PictureEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcgImagen = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ucGenealogia = new DXApp.Forms.UserControl.UCGenealogiaToro();
            ucFichaTecnicaToro = new DXApp.Forms.UserControl.UCFichaTecnicaToro();
            barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            tileNavPane2 = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbiMinimizar = new DevExpress.XtraBars.Navigation.NavButton();
            bbiMaximizar = new DevExpress.XtraBars.Navigation.NavButton();
            bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory4 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem6 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem7 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem8 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem9 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem10 = new DevExpress.XtraBars.Navigation.TileNavItem();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbiAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            bbiAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            bbiEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            bbiPdf = new DevExpress.XtraBars.Navigation.NavButton();
            bbiActualizarIndicadores = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            sbDescendencia = new DevExpress.XtraEditors.SimpleButton();
            sbPesadas = new DevExpress.XtraEditors.SimpleButton();
            sbIndicadores = new DevExpress.XtraEditors.SimpleButton();
            sbCambioLote = new DevExpress.XtraEditors.SimpleButton();
            sbCambioEstablecimiento = new DevExpress.XtraEditors.SimpleButton();
            sbEventos = new DevExpress.XtraEditors.SimpleButton();
            sbGeneral = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            slTipoAnimal = new DevExpress.XtraEditors.LabelControl();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            teRegistroInternacional = new DevExpress.XtraEditors.TextEdit();
            teHBA = new DevExpress.XtraEditors.TextEdit();
            sleRaza = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            slEdad = new DevExpress.XtraEditors.TextEdit();
            teNombre = new DevExpress.XtraEditors.TextEdit();
            teApodo = new DevExpress.XtraEditors.TextEdit();
            teHerdBook = new DevExpress.XtraEditors.TextEdit();
            slLote = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciRegistroInternacional = new DevExpress.XtraLayout.LayoutControlItem();
            lciHBA = new DevExpress.XtraLayout.LayoutControlItem();
            lciRaza = new DevExpress.XtraLayout.LayoutControlItem();
            lciPadreX1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            lciApodo = new DevExpress.XtraLayout.LayoutControlItem();
            lcinumeroHerdBook = new DevExpress.XtraLayout.LayoutControlItem();
            lciPadreX2 = new DevExpress.XtraLayout.LayoutControlItem();
            xtControl = new DevExpress.XtraTab.XtraTabControl();
            xtpGeneral = new DevExpress.XtraTab.XtraTabPage();
            xtpEventos = new DevExpress.XtraTab.XtraTabPage();
            xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            grillaEventoDetalle = new DXApp.Forms.UserControl.GrillaEventoDetalle();
            xtpCambioEstablecimiento = new DevExpress.XtraTab.XtraTabPage();
            ucCambiosEstablecimiento = new DXApp.Forms.UserControl.UCCambiosEstablecimiento();
            xtpCambioLote = new DevExpress.XtraTab.XtraTabPage();
            ucLoteos = new DXApp.Forms.UserControl.UCLoteos();
            xtpPesadas = new DevExpress.XtraTab.XtraTabPage();
            xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            ucPesadas = new DXApp.Forms.UserControl.UCPesadas();
            xtpDescendencia = new DevExpress.XtraTab.XtraTabPage();
            ucDescendencia = new DXApp.Forms.UserControl.UCDescendencia();
            xtpIndicadores = new DevExpress.XtraTab.XtraTabPage();
            xtraScrollableControl4 = new DevExpress.XtraEditors.XtraScrollableControl();
            ucIndicadoresToroNEW1 = new DXApp.Forms.UserControl.UCIndicadoresToros();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).BeginInit();
            xtraScrollableControl1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lcUnico)).BeginInit();
            lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teMadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tePadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(slePropietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teComercializa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teTrazabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teIdElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgPropietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciPropietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgPadres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciMadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciComercializa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciTraza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciIDElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(peImagen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sliActualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabFormControl1)).BeginInit();
            tabFormContentContainer1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tileNavPane2)).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tileNavPane1)).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            flpBotones.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(teRegistroInternacional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teHBA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleRaza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(slEdad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teApodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teHerdBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(slLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciRegistroInternacional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciHBA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciRaza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciPadreX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciApodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcinumeroHerdBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciPadreX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtControl)).BeginInit();
            xtControl.SuspendLayout();
            xtpGeneral.SuspendLayout();
            xtpEventos.SuspendLayout();
            xtraScrollableControl2.SuspendLayout();
            xtpCambioEstablecimiento.SuspendLayout();
            xtpCambioLote.SuspendLayout();
            xtpPesadas.SuspendLayout();
            xtraScrollableControl3.SuspendLayout();
            xtpDescendencia.SuspendLayout();
            xtpIndicadores.SuspendLayout();
            xtraScrollableControl4.SuspendLayout();
            SuspendLayout();
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "CRIAR-Ternera.png");
            imageCollection1.Images.SetKeyName(1, "CRIAR-VQ.png");
            imageCollection1.Images.SetKeyName(2, "CRIAR-VQ-Preñada.png");
            imageCollection1.Images.SetKeyName(3, "CRIAR-VQ-Servida.png");
            imageCollection1.Images.SetKeyName(4, "CRIAR-Vaca1.png");
            imageCollection1.Images.SetKeyName(5, "CRIAR-Vaca1Preñada.png");
            imageCollection1.Images.SetKeyName(6, "CRIAR-Vaca1PreñadaConTernero.png");
            imageCollection1.Images.SetKeyName(7, "CRIAR-Vaca1Servida.png");
            imageCollection1.Images.SetKeyName(8, "CRIAR-Vaca1ServidaConTernero.png");
            imageCollection1.Images.SetKeyName(9, "CRIAR-Vaca2.png");
            imageCollection1.Images.SetKeyName(10, "CRIAR-Vaca2Preñada.png");
            imageCollection1.Images.SetKeyName(11, "CRIAR-Vaca2PreñadaconTernero.png");
            imageCollection1.Images.SetKeyName(12, "CRIAR-Vaca2Servida.png");
            imageCollection1.Images.SetKeyName(13, "CRIAR-Vaca2ServidaConTernero.png");
            imageCollection1.Images.SetKeyName(14, "CRIAR-MEJ.png");
            imageCollection1.Images.SetKeyName(15, "CRIAR-Novillo.png");
            imageCollection1.Images.SetKeyName(16, "CRIAR-Ternero.png");
            imageCollection1.Images.SetKeyName(17, "CRIAR-Toro.png");
            imageCollection1.Images.SetKeyName(18, "CRIAR-TerneraSinDestetar.png");
            imageCollection1.Images.SetKeyName(19, "CRIAR-Vaca1VaciaConTernero.png");
            imageCollection1.Images.SetKeyName(20, "CRIAR-Vaca2VaciaconTernero.png");
            // 
            // slEstado
            // 
            slEstado.Caption = "ESTADO:";
            slEstado.Id = 18;
            slEstado.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            slEstado.ItemAppearance.Normal.Options.UseFont = true;
            slEstado.Name = "slEstado";
            // 
            // slCUT
            // 
            slCUT.Caption = "CUT: -";
            slCUT.Id = 19;
            slCUT.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            slCUT.ItemAppearance.Normal.Options.UseFont = true;
            slCUT.Name = "slCUT";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "ESTADO:";
            barStaticItem1.Id = 18;
            barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            barStaticItem2.Caption = "CUT: -";
            barStaticItem2.Id = 19;
            barStaticItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            barStaticItem2.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            barStaticItem3.Caption = "ESTADO:";
            barStaticItem3.Id = 18;
            barStaticItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            barStaticItem3.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem4
            // 
            barStaticItem4.Caption = "CUT: -";
            barStaticItem4.Id = 19;
            barStaticItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            barStaticItem4.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem4.Name = "barStaticItem4";
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(tableLayoutPanel2);
            xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new System.Drawing.Size(830, 217);
            xtraScrollableControl1.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.5695f));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.4305f));
            tableLayoutPanel2.Controls.Add(lcUnico, 0, 0);
            tableLayoutPanel2.Controls.Add(layoutControl1, 1, 0);
            tableLayoutPanel2.Controls.Add(ucGenealogia, 0, 2);
            tableLayoutPanel2.Controls.Add(ucFichaTecnicaToro, 0, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel2.MinimumSize = new System.Drawing.Size(0, 500);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(5);
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 312F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 323F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(813, 927);
            tableLayoutPanel2.TabIndex = 27;
            // 
            // lcUnico
            // 
            lcUnico.Controls.Add(teRP);
            lcUnico.Controls.Add(deNacimiento);
            lcUnico.Controls.Add(teMadre);
            lcUnico.Controls.Add(tePadre);
            lcUnico.Controls.Add(slePropietario);
            lcUnico.Controls.Add(meNotas);
            lcUnico.Controls.Add(teComercializa);
            lcUnico.Controls.Add(teTrazabilidad);
            lcUnico.Controls.Add(teIdElectronico);
            lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            lcUnico.Location = new System.Drawing.Point(8, 8);
            lcUnico.Name = "lcUnico";
            lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            lcUnico.Root = Root;
            lcUnico.Size = new System.Drawing.Size(392, 306);
            lcUnico.TabIndex = 10;
            lcUnico.Text = "dataLayoutControl1";
            // 
            // teRP
            // 
            teRP.EditValue = "";
            teRP.EnterMoveNextControl = true;
            teRP.Location = new System.Drawing.Point(125, 7);
            teRP.Name = "teRP";
            teRP.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teRP.Properties.Appearance.Options.UseFont = true;
            teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            teRP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teRP.Size = new System.Drawing.Size(260, 24);
            teRP.StyleController = lcUnico;
            teRP.TabIndex = 3;
            // 
            // deNacimiento
            // 
            deNacimiento.EditValue = null;
            deNacimiento.EnterMoveNextControl = true;
            deNacimiento.Location = new System.Drawing.Point(125, 89);
            deNacimiento.Name = "deNacimiento";
            deNacimiento.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            deNacimiento.Properties.Appearance.Options.UseFont = true;
            deNacimiento.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            deNacimiento.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            deNacimiento.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            deNacimiento.Properties.AppearanceReadOnly.Options.UseFont = true;
            deNacimiento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            deNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deNacimiento.Properties.MaskSettings.Set("mask", "d");
            deNacimiento.Size = new System.Drawing.Size(260, 24);
            deNacimiento.StyleController = lcUnico;
            deNacimiento.TabIndex = 30;
            deNacimiento.EditValueChanged += deNacimiento_EditValueChanged;
            // 
            // teMadre
            // 
            teMadre.EnterMoveNextControl = true;
            teMadre.Location = new System.Drawing.Point(125, 145);
            teMadre.Name = "teMadre";
            teMadre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teMadre.Properties.Appearance.Options.UseFont = true;
            teMadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            teMadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            teMadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teMadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            teMadre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teMadre.Size = new System.Drawing.Size(260, 24);
            teMadre.StyleController = lcUnico;
            teMadre.TabIndex = 36;
            // 
            // tePadre
            // 
            tePadre.EnterMoveNextControl = true;
            tePadre.Location = new System.Drawing.Point(125, 173);
            tePadre.Name = "tePadre";
            tePadre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            tePadre.Properties.Appearance.Options.UseFont = true;
            tePadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            tePadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            tePadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            tePadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            tePadre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tePadre.Properties.DisplayFormat.FormatString = "d";
            tePadre.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tePadre.Properties.EditFormat.FormatString = "d";
            tePadre.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tePadre.Size = new System.Drawing.Size(260, 24);
            tePadre.StyleController = lcUnico;
            tePadre.TabIndex = 37;
            // 
            // slePropietario
            // 
            slePropietario.EnterMoveNextControl = true;
            slePropietario.Location = new System.Drawing.Point(125, 117);
            slePropietario.Name = "slePropietario";
            slePropietario.Properties.AllowMouseWheel = false;
            slePropietario.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            slePropietario.Properties.Appearance.Options.UseFont = true;
            slePropietario.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            slePropietario.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            slePropietario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            slePropietario.Properties.AppearanceReadOnly.Options.UseFont = true;
            slePropietario.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            slePropietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            slePropietario.Properties.NullText = "";
            slePropietario.Properties.PopupView = searchLookUpEdit1View;
            slePropietario.Properties.ButtonClick += sleCapitalizacion_Properties_ButtonClick;
            slePropietario.Size = new System.Drawing.Size(260, 24);
            slePropietario.StyleController = lcUnico;
            slePropietario.TabIndex = 47;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            meNotas.Location = new System.Drawing.Point(125, 233);
            meNotas.Name = "meNotas";
            meNotas.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            meNotas.Properties.Appearance.Options.UseFont = true;
            meNotas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            meNotas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            meNotas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            meNotas.Properties.AppearanceReadOnly.Options.UseFont = true;
            meNotas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            meNotas.Size = new System.Drawing.Size(260, 66);
            meNotas.StyleController = lcUnico;
            meNotas.TabIndex = 48;
            // 
            // teComercializa
            // 
            teComercializa.Enabled = false;
            teComercializa.Location = new System.Drawing.Point(127, 203);
            teComercializa.Name = "teComercializa";
            teComercializa.Properties.AllowMouseWheel = false;
            teComercializa.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            teComercializa.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teComercializa.Properties.Appearance.Options.UseBackColor = true;
            teComercializa.Properties.Appearance.Options.UseFont = true;
            teComercializa.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.WhiteSmoke;
            teComercializa.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            teComercializa.Properties.AppearanceDisabled.Options.UseBackColor = true;
            teComercializa.Properties.AppearanceDisabled.Options.UseFont = true;
            teComercializa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teComercializa.Size = new System.Drawing.Size(256, 24);
            teComercializa.StyleController = lcUnico;
            teComercializa.TabIndex = 80;
            // 
            // teTrazabilidad
            // 
            teTrazabilidad.EnterMoveNextControl = true;
            teTrazabilidad.Location = new System.Drawing.Point(125, 33);
            teTrazabilidad.Name = "teTrazabilidad";
            teTrazabilidad.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teTrazabilidad.Properties.Appearance.Options.UseFont = true;
            teTrazabilidad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            teTrazabilidad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            teTrazabilidad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teTrazabilidad.Properties.AppearanceReadOnly.Options.UseFont = true;
            teTrazabilidad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teTrazabilidad.Size = new System.Drawing.Size(260, 24);
            teTrazabilidad.StyleController = lcUnico;
            teTrazabilidad.TabIndex = 36;
            // 
            // teIdElectronico
            // 
            teIdElectronico.EnterMoveNextControl = true;
            teIdElectronico.Location = new System.Drawing.Point(125, 61);
            teIdElectronico.Name = "teIdElectronico";
            teIdElectronico.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teIdElectronico.Properties.Appearance.Options.UseFont = true;
            teIdElectronico.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            teIdElectronico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            teIdElectronico.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teIdElectronico.Properties.AppearanceReadOnly.Options.UseFont = true;
            teIdElectronico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teIdElectronico.Size = new System.Drawing.Size(260, 24);
            teIdElectronico.StyleController = lcUnico;
            teIdElectronico.TabIndex = 36;
            // 
            // Root
            // 
            Root.AppearanceGroup.BackColor = System.Drawing.SystemColors.ButtonFace;
            Root.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            Root.AppearanceGroup.Options.UseBackColor = true;
            Root.AppearanceGroup.Options.UseBorderColor = true;
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciNacimiento, lcgPropietario, lcgPadres, lciRP, lciNotas, lciComercializa, lciTraza, lciIDElectronico });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            Root.ShowInCustomizationForm = false;
            Root.Size = new System.Drawing.Size(392, 306);
            Root.TextVisible = false;
            // 
            // lciNacimiento
            // 
            lciNacimiento.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciNacimiento.AppearanceItemCaption.Options.UseFont = true;
            lciNacimiento.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNacimiento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNacimiento.Control = deNacimiento;
            lciNacimiento.Location = new System.Drawing.Point(0, 82);
            lciNacimiento.Name = "lciNacimiento";
            lciNacimiento.Size = new System.Drawing.Size(382, 28);
            lciNacimiento.Text = "Fecha Nacimiento:";
            lciNacimiento.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lcgPropietario
            // 
            lcgPropietario.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            lcgPropietario.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            lcgPropietario.AppearanceGroup.Options.UseBorderColor = true;
            lcgPropietario.AppearanceGroup.Options.UseFont = true;
            lcgPropietario.ExpandOnDoubleClick = true;
            lcgPropietario.GroupBordersVisible = false;
            lcgPropietario.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            lcgPropietario.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciPropietario });
            lcgPropietario.Location = new System.Drawing.Point(0, 110);
            lcgPropietario.Name = "lcgPropietario";
            lcgPropietario.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lcgPropietario.Size = new System.Drawing.Size(382, 28);
            lcgPropietario.Text = "Propietario";
            // 
            // lciPropietario
            // 
            lciPropietario.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciPropietario.AppearanceItemCaption.Options.UseFont = true;
            lciPropietario.AppearanceItemCaption.Options.UseTextOptions = true;
            lciPropietario.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciPropietario.Control = slePropietario;
            lciPropietario.Location = new System.Drawing.Point(0, 0);
            lciPropietario.Name = "lciPropietario";
            lciPropietario.Size = new System.Drawing.Size(382, 28);
            lciPropietario.Text = "Propietario:";
            lciPropietario.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lcgPadres
            // 
            lcgPadres.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            lcgPadres.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            lcgPadres.AppearanceGroup.Options.UseBorderColor = true;
            lcgPadres.AppearanceGroup.Options.UseFont = true;
            lcgPadres.GroupBordersVisible = false;
            lcgPadres.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            lcgPadres.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciMadre, lciPadre });
            lcgPadres.Location = new System.Drawing.Point(0, 138);
            lcgPadres.Name = "lcgPadres";
            lcgPadres.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lcgPadres.Size = new System.Drawing.Size(382, 56);
            lcgPadres.Text = "Ascendencia Directa";
            // 
            // lciMadre
            // 
            lciMadre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciMadre.AppearanceItemCaption.Options.UseFont = true;
            lciMadre.AppearanceItemCaption.Options.UseTextOptions = true;
            lciMadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciMadre.Control = teMadre;
            lciMadre.Location = new System.Drawing.Point(0, 0);
            lciMadre.Name = "lciMadre";
            lciMadre.Size = new System.Drawing.Size(382, 28);
            lciMadre.Text = "Madre:";
            lciMadre.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciPadre
            // 
            lciPadre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciPadre.AppearanceItemCaption.Options.UseFont = true;
            lciPadre.AppearanceItemCaption.Options.UseTextOptions = true;
            lciPadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciPadre.Control = tePadre;
            lciPadre.Location = new System.Drawing.Point(0, 28);
            lciPadre.Name = "lciPadre";
            lciPadre.OptionsTableLayoutItem.ColumnIndex = 1;
            lciPadre.Size = new System.Drawing.Size(382, 28);
            lciPadre.Text = "Padre:";
            lciPadre.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciRP
            // 
            lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            lciRP.AppearanceItemCaption.Options.UseFont = true;
            lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lciRP.Control = teRP;
            lciRP.Location = new System.Drawing.Point(0, 0);
            lciRP.MaxSize = new System.Drawing.Size(0, 32);
            lciRP.MinSize = new System.Drawing.Size(199, 26);
            lciRP.Name = "lciRP";
            lciRP.Size = new System.Drawing.Size(382, 26);
            lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciRP.Text = "Caravana:";
            lciRP.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciNotas
            // 
            lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciNotas.AppearanceItemCaption.Options.UseFont = true;
            lciNotas.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNotas.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciNotas.Control = meNotas;
            lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciNotas.CustomizationFormText = "Notas";
            lciNotas.Location = new System.Drawing.Point(0, 226);
            lciNotas.MinSize = new System.Drawing.Size(107, 50);
            lciNotas.Name = "lciNotas";
            lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciNotas.Size = new System.Drawing.Size(382, 70);
            lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciNotas.Text = "Notas:";
            lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            lciNotas.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciComercializa
            // 
            lciComercializa.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciComercializa.AppearanceItemCaption.Options.UseFont = true;
            lciComercializa.AppearanceItemCaption.Options.UseTextOptions = true;
            lciComercializa.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciComercializa.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciComercializa.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciComercializa.Control = teComercializa;
            lciComercializa.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciComercializa.CustomizationFormText = "Lote";
            lciComercializa.Location = new System.Drawing.Point(0, 194);
            lciComercializa.Name = "lciComercializa";
            lciComercializa.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciComercializa.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciComercializa.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciComercializa.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciComercializa.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciComercializa.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciComercializa.Size = new System.Drawing.Size(382, 32);
            lciComercializa.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            lciComercializa.Text = "Comercializa:";
            lciComercializa.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciTraza
            // 
            lciTraza.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciTraza.AppearanceItemCaption.Options.UseFont = true;
            lciTraza.AppearanceItemCaption.Options.UseTextOptions = true;
            lciTraza.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciTraza.Control = teTrazabilidad;
            lciTraza.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciTraza.CustomizationFormText = "Madre:";
            lciTraza.Location = new System.Drawing.Point(0, 26);
            lciTraza.Name = "lciTraza";
            lciTraza.Size = new System.Drawing.Size(382, 28);
            lciTraza.Text = "Trazabilidad:";
            lciTraza.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciIDElectronico
            // 
            lciIDElectronico.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciIDElectronico.AppearanceItemCaption.Options.UseFont = true;
            lciIDElectronico.AppearanceItemCaption.Options.UseTextOptions = true;
            lciIDElectronico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciIDElectronico.Control = teIdElectronico;
            lciIDElectronico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciIDElectronico.CustomizationFormText = "Madre:";
            lciIDElectronico.Location = new System.Drawing.Point(0, 54);
            lciIDElectronico.Name = "lciIDElectronico";
            lciIDElectronico.Size = new System.Drawing.Size(382, 28);
            lciIDElectronico.Text = "ID Electrónico:";
            lciIDElectronico.TextSize = new System.Drawing.Size(106, 15);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sbMenosImagen);
            layoutControl1.Controls.Add(sbMasImagen);
            layoutControl1.Controls.Add(peImagen);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(406, 8);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(399, 306);
            layoutControl1.TabIndex = 11;
            layoutControl1.Text = "layoutControl1";
            // 
            // sbMenosImagen
            // 
            sbMenosImagen.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbMenosImagen.ImageOptions.SvgImage");
            sbMenosImagen.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            sbMenosImagen.Location = new System.Drawing.Point(42, 270);
            sbMenosImagen.Name = "sbMenosImagen";
            sbMenosImagen.Size = new System.Drawing.Size(31, 29);
            sbMenosImagen.StyleController = layoutControl1;
            sbMenosImagen.TabIndex = 31;
            sbMenosImagen.Click += sbMenosImagen_Click;
            // 
            // sbMasImagen
            // 
            sbMasImagen.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbMasImagen.ImageOptions.SvgImage");
            sbMasImagen.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            sbMasImagen.Location = new System.Drawing.Point(7, 270);
            sbMasImagen.Name = "sbMasImagen";
            sbMasImagen.Size = new System.Drawing.Size(31, 29);
            sbMasImagen.StyleController = layoutControl1;
            sbMasImagen.TabIndex = 30;
            sbMasImagen.Click += sbMasImagen_Click;
            // 
            // peImagen
            // 
            peImagen.Location = new System.Drawing.Point(7, 7);
            peImagen.Name = "peImagen";
            peImagen.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            peImagen.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            peImagen.Size = new System.Drawing.Size(385, 259);
            peImagen.StyleController = layoutControl1;
            peImagen.TabIndex = 29;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcgImagen, sliActualizacion, layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new System.Drawing.Size(399, 306);
            layoutControlGroup1.TextVisible = false;
            // 
            // lcgImagen
            // 
            lcgImagen.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            lcgImagen.AppearanceGroup.Options.UseBorderColor = true;
            lcgImagen.CustomizationFormText = "Imagen";
            lcgImagen.GroupBordersVisible = false;
            lcgImagen.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            lcgImagen.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            lcgImagen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            lcgImagen.Location = new System.Drawing.Point(0, 0);
            lcgImagen.Name = "lcgImagen";
            lcgImagen.OptionsItemText.TextToControlDistance = 3;
            lcgImagen.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lcgImagen.Size = new System.Drawing.Size(389, 263);
            lcgImagen.Text = "Imagen";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = peImagen;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(389, 263);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // sliActualizacion
            // 
            sliActualizacion.AllowHotTrack = false;
            sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            sliActualizacion.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(245, 82, 103, 98);
            sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            sliActualizacion.Location = new System.Drawing.Point(70, 263);
            sliActualizacion.Name = "sliActualizacion";
            sliActualizacion.Size = new System.Drawing.Size(319, 33);
            sliActualizacion.Text = "F.Ult. Actualización";
            sliActualizacion.TextSize = new System.Drawing.Size(107, 15);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = sbMasImagen;
            layoutControlItem1.Location = new System.Drawing.Point(0, 263);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(35, 33);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbMenosImagen;
            layoutControlItem2.Location = new System.Drawing.Point(35, 263);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(35, 33);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // ucGenealogia
            // 
            ucGenealogia.Animal = null;
            ucGenealogia.Appearance.BackColor = System.Drawing.Color.Transparent;
            ucGenealogia.Appearance.Options.UseBackColor = true;
            tableLayoutPanel2.SetColumnSpan(ucGenealogia, 2);
            ucGenealogia.Dock = System.Windows.Forms.DockStyle.Fill;
            ucGenealogia.Location = new System.Drawing.Point(8, 643);
            ucGenealogia.Name = "ucGenealogia";
            ucGenealogia.Padding = new System.Windows.Forms.Padding(5);
            ucGenealogia.Size = new System.Drawing.Size(797, 276);
            ucGenealogia.TabIndex = 14;
            // 
            // ucFichaTecnicaToro
            // 
            ucFichaTecnicaToro.Appearance.BackColor = System.Drawing.Color.Transparent;
            ucFichaTecnicaToro.Appearance.Options.UseBackColor = true;
            tableLayoutPanel2.SetColumnSpan(ucFichaTecnicaToro, 2);
            ucFichaTecnicaToro.Dock = System.Windows.Forms.DockStyle.Fill;
            ucFichaTecnicaToro.Location = new System.Drawing.Point(8, 320);
            ucFichaTecnicaToro.Name = "ucFichaTecnicaToro";
            ucFichaTecnicaToro.Padding = new System.Windows.Forms.Padding(5);
            ucFichaTecnicaToro.Size = new System.Drawing.Size(797, 317);
            ucFichaTecnicaToro.TabIndex = 17;
            ucFichaTecnicaToro.Toro = null;
            // 
            // barStaticItem5
            // 
            barStaticItem5.Caption = "ESTADO:";
            barStaticItem5.Id = 18;
            barStaticItem5.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            barStaticItem5.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItem6
            // 
            barStaticItem6.Caption = "CUT: -";
            barStaticItem6.Id = 19;
            barStaticItem6.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            barStaticItem6.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem6.Name = "barStaticItem6";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // tabFormControl1
            // 
            tabFormControl1.Location = new System.Drawing.Point(5, 15);
            tabFormControl1.Name = "tabFormControl1";
            tabFormControl1.Pages.Add(tabFormPage1);
            tabFormControl1.SelectedPage = tabFormPage1;
            tabFormControl1.ShowAddPageButton = false;
            tabFormControl1.ShowTabCloseButtons = false;
            tabFormControl1.Size = new System.Drawing.Size(838, 71);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 9;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Controls.Add(tableLayoutPanel1);
            tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabFormContentContainer1.Location = new System.Drawing.Point(5, 86);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new System.Drawing.Size(838, 458);
            tabFormContentContainer1.TabIndex = 10;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 1);
            tableLayoutPanel1.Controls.Add(statusStrip1, 0, 4);
            tableLayoutPanel1.Controls.Add(layoutControl2, 0, 2);
            tableLayoutPanel1.Controls.Add(xtControl, 0, 3);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(838, 458);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 294F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            tableLayoutPanel4.Controls.Add(tileNavPane2, 2, 0);
            tableLayoutPanel4.Controls.Add(flowLayoutPanel2, 1, 0);
            tableLayoutPanel4.Controls.Add(tileNavPane1, 0, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(838, 45);
            tableLayoutPanel4.TabIndex = 39;
            tableLayoutPanel4.Paint += tableLayoutPanel4_Paint;
            // 
            // tileNavPane2
            // 
            tileNavPane2.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            tileNavPane2.Appearance.BorderColor = System.Drawing.Color.Transparent;
            tileNavPane2.Appearance.Options.UseBackColor = true;
            tileNavPane2.Appearance.Options.UseBorderColor = true;
            tileNavPane2.Buttons.Add(bbiMinimizar);
            tileNavPane2.Buttons.Add(bbiMaximizar);
            tileNavPane2.Buttons.Add(bbNuevoSalir);
            tileNavPane2.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] { tileNavCategory4 });
            tileNavPane2.DefaultCategory.Name = "tileNavCategory2";
            tileNavPane2.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            tileNavPane2.Location = new System.Drawing.Point(687, 0);
            tileNavPane2.Margin = new System.Windows.Forms.Padding(0);
            tileNavPane2.Name = "tileNavPane2";
            tileNavPane2.Size = new System.Drawing.Size(151, 45);
            tileNavPane2.TabIndex = 37;
            // 
            // bbiMinimizar
            // 
            bbiMinimizar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbiMinimizar.Caption = null;
            bbiMinimizar.ImageOptions.SvgImage = DXApp.Properties.Resources.ChromeMinimize;
            bbiMinimizar.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            bbiMinimizar.Name = "bbiMinimizar";
            toolTipItem1.Text = "Minimizar Formulario";
            superToolTip1.Items.Add(toolTipItem1);
            bbiMinimizar.SuperTip = superToolTip1;
            bbiMinimizar.ElementClick += bbiMinimizar_ElementClick;
            // 
            // bbiMaximizar
            // 
            bbiMaximizar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbiMaximizar.Caption = null;
            bbiMaximizar.ImageOptions.SvgImage = DXApp.Properties.Resources.ChromeMaximize;
            bbiMaximizar.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            bbiMaximizar.Name = "bbiMaximizar";
            toolTipItem2.Text = "Maximizar Formulario";
            superToolTip2.Items.Add(toolTipItem2);
            bbiMaximizar.SuperTip = superToolTip2;
            bbiMaximizar.ElementClick += bbiMaximizar_ElementClick;
            // 
            // bbNuevoSalir
            // 
            bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbNuevoSalir.Caption = null;
            bbNuevoSalir.ImageOptions.SvgImage = DXApp.Properties.Resources.CalculatorMultiply;
            bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem3.Text = "Cerrar Ficha Animal";
            superToolTip3.Items.Add(toolTipItem3);
            bbNuevoSalir.SuperTip = superToolTip3;
            bbNuevoSalir.ElementClick += bbNuevoSalir_ElementClick;
            // 
            // tileNavCategory4
            // 
            tileNavCategory4.Caption = "tileNavCategory3";
            tileNavCategory4.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] { tileNavItem6, tileNavItem7, tileNavItem8, tileNavItem9, tileNavItem10 });
            tileNavCategory4.Name = "tileNavCategory4";
            tileNavCategory4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            tileNavCategory4.Tile.Elements.Add(tileItemElement1);
            tileNavCategory4.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem6
            // 
            tileNavItem6.Caption = "tileNavItem1";
            tileNavItem6.Name = "tileNavItem6";
            tileNavItem6.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            tileNavItem6.Tile.Elements.Add(tileItemElement2);
            tileNavItem6.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem7
            // 
            tileNavItem7.Caption = "tileNavItem2";
            tileNavItem7.Name = "tileNavItem7";
            tileNavItem7.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            tileNavItem7.Tile.Elements.Add(tileItemElement3);
            tileNavItem7.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem8
            // 
            tileNavItem8.Caption = "tileNavItem3";
            tileNavItem8.Name = "tileNavItem8";
            tileNavItem8.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            tileNavItem8.Tile.Elements.Add(tileItemElement4);
            tileNavItem8.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem9
            // 
            tileNavItem9.Caption = "tileNavItem4";
            tileNavItem9.Name = "tileNavItem9";
            tileNavItem9.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            tileNavItem9.Tile.Elements.Add(tileItemElement5);
            tileNavItem9.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem10
            // 
            tileNavItem10.Caption = "tileNavItem5";
            tileNavItem10.Name = "tileNavItem10";
            tileNavItem10.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            tileNavItem10.Tile.Elements.Add(tileItemElement6);
            tileNavItem10.Tile.Name = "tileBarItem6";
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            flowLayoutPanel2.Controls.Add(textEdit1);
            flowLayoutPanel2.Controls.Add(labelControl1);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(393, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            flowLayoutPanel2.Size = new System.Drawing.Size(294, 45);
            flowLayoutPanel2.TabIndex = 35;
            // 
            // textEdit1
            // 
            textEdit1.Location = new System.Drawing.Point(113, 7);
            textEdit1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            textEdit1.Properties.Appearance.Options.UseFont = true;
            textEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit1.Size = new System.Drawing.Size(178, 24);
            textEdit1.TabIndex = 36;
            textEdit1.KeyDown += textEdit1_KeyDown;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControl1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl1.ImageOptions.SvgImage");
            labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            labelControl1.Location = new System.Drawing.Point(7, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            labelControl1.Size = new System.Drawing.Size(100, 29);
            labelControl1.TabIndex = 37;
            labelControl1.Text = "Buscar Toro";
            // 
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseBorderColor = true;
            tileNavPane1.Buttons.Add(bbiAbrirNuevo);
            tileNavPane1.Buttons.Add(bbiAbrirModificar);
            tileNavPane1.Buttons.Add(bbiGuardarNuevo);
            tileNavPane1.Buttons.Add(bbiGuardarCambios);
            tileNavPane1.Buttons.Add(bbiEliminar);
            tileNavPane1.Buttons.Add(bbiImprimir);
            tileNavPane1.Buttons.Add(bbiPdf);
            tileNavPane1.Buttons.Add(bbiActualizarIndicadores);
            tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] { tileNavCategory3 });
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tileNavPane1.Location = new System.Drawing.Point(0, 0);
            tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new System.Drawing.Size(393, 45);
            tileNavPane1.TabIndex = 34;
            tileNavPane1.Click += tileNavPane1_Click;
            // 
            // bbiAbrirNuevo
            // 
            bbiAbrirNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiAbrirNuevo.Caption = null;
            bbiAbrirNuevo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage");
            bbiAbrirNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            toolTipItem4.Text = "Nuevo Animal\r\n";
            superToolTip4.Items.Add(toolTipItem4);
            bbiAbrirNuevo.SuperTip = superToolTip4;
            bbiAbrirNuevo.ElementClick += bbiAbrirNuevo_ElementClick;
            // 
            // bbiAbrirModificar
            // 
            bbiAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiAbrirModificar.Caption = null;
            bbiAbrirModificar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage");
            bbiAbrirModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiAbrirModificar.Name = "bbiAbrirModificar";
            toolTipItem5.Text = "Editar Animal";
            superToolTip5.Items.Add(toolTipItem5);
            bbiAbrirModificar.SuperTip = superToolTip5;
            bbiAbrirModificar.ElementClick += bbiAbrirModificar_ElementClick;
            // 
            // bbiGuardarNuevo
            // 
            bbiGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiGuardarNuevo.Caption = null;
            bbiGuardarNuevo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage");
            bbiGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            toolTipItem6.Text = "Guardar";
            superToolTip6.Items.Add(toolTipItem6);
            bbiGuardarNuevo.SuperTip = superToolTip6;
            bbiGuardarNuevo.ElementClick += bbiGuardarNuevo_ElementClick;
            // 
            // bbiGuardarCambios
            // 
            bbiGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiGuardarCambios.Caption = null;
            bbiGuardarCambios.ImageOptions.SvgImage = DXApp.Properties.Resources.SaveAs;
            bbiGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiGuardarCambios.Name = "bbiGuardarCambios";
            toolTipItem7.Text = "Guardar Cambios";
            superToolTip7.Items.Add(toolTipItem7);
            bbiGuardarCambios.SuperTip = superToolTip7;
            bbiGuardarCambios.ElementClick += bbiGuardarCambios_ElementClick;
            // 
            // bbiEliminar
            // 
            bbiEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiEliminar.Caption = null;
            bbiEliminar.ImageOptions.SvgImage = DXApp.Properties.Resources.ErrorBadge;
            bbiEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiEliminar.Name = "bbiEliminar";
            toolTipItem8.Text = "Eliminar";
            superToolTip8.Items.Add(toolTipItem8);
            bbiEliminar.SuperTip = superToolTip8;
            bbiEliminar.ElementClick += bbiEliminar_ElementClick;
            // 
            // bbiImprimir
            // 
            bbiImprimir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiImprimir.Caption = null;
            bbiImprimir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiImprimir.ImageOptions.SvgImage");
            bbiImprimir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiImprimir.Name = "bbiImprimir";
            toolTipItem9.Text = "Imprimir";
            superToolTip9.Items.Add(toolTipItem9);
            bbiImprimir.SuperTip = superToolTip9;
            bbiImprimir.Visible = false;
            // 
            // bbiPdf
            // 
            bbiPdf.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiPdf.Caption = null;
            bbiPdf.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiPdf.ImageOptions.SvgImage");
            bbiPdf.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiPdf.Name = "bbiPdf";
            toolTipItem10.Text = "Exportar Ficha a PDF";
            superToolTip10.Items.Add(toolTipItem10);
            bbiPdf.SuperTip = superToolTip10;
            bbiPdf.ElementClick += bbiExportarPDF_ElementClick;
            // 
            // bbiActualizarIndicadores
            // 
            bbiActualizarIndicadores.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiActualizarIndicadores.Caption = null;
            bbiActualizarIndicadores.ImageOptions.SvgImage = DXApp.Properties.Resources.LightningBolt;
            bbiActualizarIndicadores.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiActualizarIndicadores.Name = "bbiActualizarIndicadores";
            toolTipItem11.Text = "Actualizar Indicadores";
            superToolTip11.Items.Add(toolTipItem11);
            bbiActualizarIndicadores.SuperTip = superToolTip11;
            bbiActualizarIndicadores.Visible = false;
            bbiActualizarIndicadores.ElementClick += bbiActualizarIndicadores_ElementClick;
            // 
            // tileNavCategory3
            // 
            tileNavCategory3.Caption = "tileNavCategory3";
            tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] { tileNavItem1, tileNavItem2, tileNavItem3, tileNavItem4, tileNavItem5 });
            tileNavCategory3.Name = "tileNavCategory3";
            tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Text = "tileNavCategory3";
            tileNavCategory3.Tile.Elements.Add(tileItemElement7);
            tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            tileNavItem1.Caption = "tileNavItem1";
            tileNavItem1.Name = "tileNavItem1";
            tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.Text = "tileNavItem1";
            tileNavItem1.Tile.Elements.Add(tileItemElement8);
            tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            tileNavItem2.Caption = "tileNavItem2";
            tileNavItem2.Name = "tileNavItem2";
            tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.Text = "tileNavItem2";
            tileNavItem2.Tile.Elements.Add(tileItemElement9);
            tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            tileNavItem3.Caption = "tileNavItem3";
            tileNavItem3.Name = "tileNavItem3";
            tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement10.Text = "tileNavItem3";
            tileNavItem3.Tile.Elements.Add(tileItemElement10);
            tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            tileNavItem4.Caption = "tileNavItem4";
            tileNavItem4.Name = "tileNavItem4";
            tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Text = "tileNavItem4";
            tileNavItem4.Tile.Elements.Add(tileItemElement11);
            tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            tileNavItem5.Caption = "tileNavItem5";
            tileNavItem5.Name = "tileNavItem5";
            tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement12.Text = "tileNavItem5";
            tileNavItem5.Tile.Elements.Add(tileItemElement12);
            tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 95.51887F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 356F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.Controls.Add(flpBotones, 1, 0);
            tableLayoutPanel3.Controls.Add(flowLayoutPanel1, 0, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 45);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(838, 40);
            tableLayoutPanel3.TabIndex = 38;
            // 
            // flpBotones
            // 
            flpBotones.BackColor = System.Drawing.Color.WhiteSmoke;
            flpBotones.Controls.Add(sbDescendencia);
            flpBotones.Controls.Add(sbPesadas);
            flpBotones.Controls.Add(sbIndicadores);
            flpBotones.Controls.Add(sbCambioLote);
            flpBotones.Controls.Add(sbCambioEstablecimiento);
            flpBotones.Controls.Add(sbEventos);
            flpBotones.Controls.Add(sbGeneral);
            flpBotones.Dock = System.Windows.Forms.DockStyle.Right;
            flpBotones.Location = new System.Drawing.Point(509, 0);
            flpBotones.Margin = new System.Windows.Forms.Padding(0);
            flpBotones.Name = "flpBotones";
            flpBotones.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            flpBotones.Size = new System.Drawing.Size(329, 40);
            flpBotones.TabIndex = 9;
            // 
            // sbDescendencia
            // 
            sbDescendencia.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon600912;
            sbDescendencia.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbDescendencia.Location = new System.Drawing.Point(302, 3);
            sbDescendencia.Name = "sbDescendencia";
            sbDescendencia.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbDescendencia.Size = new System.Drawing.Size(24, 24);
            sbDescendencia.TabIndex = 9;
            sbDescendencia.ToolTip = "Descendencia";
            sbDescendencia.Click += sbDescendencia_Click;
            // 
            // sbPesadas
            // 
            sbPesadas.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbPesadas.ImageOptions.SvgImage");
            sbPesadas.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbPesadas.Location = new System.Drawing.Point(272, 3);
            sbPesadas.Name = "sbPesadas";
            sbPesadas.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbPesadas.Size = new System.Drawing.Size(24, 24);
            sbPesadas.TabIndex = 5;
            sbPesadas.ToolTip = "Pesadas";
            sbPesadas.Click += sbPesadas_Click;
            // 
            // sbIndicadores
            // 
            sbIndicadores.ImageOptions.SvgImage = DXApp.Properties.Resources.FourBars;
            sbIndicadores.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbIndicadores.Location = new System.Drawing.Point(242, 3);
            sbIndicadores.Name = "sbIndicadores";
            sbIndicadores.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbIndicadores.Size = new System.Drawing.Size(24, 24);
            sbIndicadores.TabIndex = 4;
            sbIndicadores.ToolTip = "Indicadores";
            sbIndicadores.Click += sbIndicadores_Click;
            // 
            // sbCambioLote
            // 
            sbCambioLote.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbCambioLote.ImageOptions.SvgImage");
            sbCambioLote.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbCambioLote.Location = new System.Drawing.Point(212, 3);
            sbCambioLote.Name = "sbCambioLote";
            sbCambioLote.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbCambioLote.Size = new System.Drawing.Size(24, 24);
            sbCambioLote.TabIndex = 3;
            sbCambioLote.ToolTip = "Cambios Lote";
            sbCambioLote.Click += sbCambioLote_Click;
            // 
            // sbCambioEstablecimiento
            // 
            sbCambioEstablecimiento.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbCambioEstablecimiento.ImageOptions.SvgImage");
            sbCambioEstablecimiento.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbCambioEstablecimiento.Location = new System.Drawing.Point(182, 3);
            sbCambioEstablecimiento.Name = "sbCambioEstablecimiento";
            sbCambioEstablecimiento.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbCambioEstablecimiento.Size = new System.Drawing.Size(24, 24);
            sbCambioEstablecimiento.TabIndex = 1;
            sbCambioEstablecimiento.ToolTip = "Cambios Establecimiento";
            sbCambioEstablecimiento.Click += sbCambioEstablecimiento_Click;
            // 
            // sbEventos
            // 
            sbEventos.ImageOptions.SvgImage = DXApp.Properties.Resources.ExploitProtection;
            sbEventos.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbEventos.Location = new System.Drawing.Point(152, 3);
            sbEventos.Name = "sbEventos";
            sbEventos.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbEventos.Size = new System.Drawing.Size(24, 24);
            sbEventos.TabIndex = 0;
            sbEventos.ToolTip = "Eventos";
            sbEventos.Click += sbEventos_Click;
            // 
            // sbGeneral
            // 
            sbGeneral.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbGeneral.ImageOptions.SvgImage");
            sbGeneral.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbGeneral.Location = new System.Drawing.Point(122, 3);
            sbGeneral.Name = "sbGeneral";
            sbGeneral.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbGeneral.Size = new System.Drawing.Size(24, 24);
            sbGeneral.TabIndex = 2;
            sbGeneral.ToolTip = "General";
            sbGeneral.Click += sbGeneral_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            flowLayoutPanel1.Controls.Add(pictureBox1);
            flowLayoutPanel1.Controls.Add(slTipoAnimal);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(5, 0);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(472, 40);
            flowLayoutPanel1.TabIndex = 8;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(3, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(54, 34);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 9;
            pictureBox1.TabStop = false;
            // 
            // slTipoAnimal
            // 
            slTipoAnimal.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            slTipoAnimal.Appearance.Options.UseFont = true;
            slTipoAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            slTipoAnimal.Location = new System.Drawing.Point(63, 3);
            slTipoAnimal.Name = "slTipoAnimal";
            slTipoAnimal.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            slTipoAnimal.Size = new System.Drawing.Size(126, 25);
            slTipoAnimal.TabIndex = 8;
            slTipoAnimal.Text = "TORO REPRODUCTOR";
            // 
            // statusStrip1
            // 
            statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            statusStrip1.Font = new System.Drawing.Font("Roboto", 9F);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2 });
            statusStrip1.Location = new System.Drawing.Point(0, 438);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(838, 20);
            statusStrip1.TabIndex = 37;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.ActiveLinkColor = System.Drawing.Color.Black;
            toolStripStatusLabel1.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(0, 15);
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.ActiveLinkColor = System.Drawing.Color.Black;
            toolStripStatusLabel2.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new System.Drawing.Size(0, 15);
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(teRegistroInternacional);
            layoutControl2.Controls.Add(teHBA);
            layoutControl2.Controls.Add(sleRaza);
            layoutControl2.Controls.Add(slEdad);
            layoutControl2.Controls.Add(teNombre);
            layoutControl2.Controls.Add(teApodo);
            layoutControl2.Controls.Add(teHerdBook);
            layoutControl2.Controls.Add(slLote);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(3, 88);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(832, 122);
            layoutControl2.TabIndex = 16;
            layoutControl2.Text = "layoutControl2";
            // 
            // teRegistroInternacional
            // 
            teRegistroInternacional.EditValue = "";
            teRegistroInternacional.EnterMoveNextControl = true;
            teRegistroInternacional.Location = new System.Drawing.Point(188, 7);
            teRegistroInternacional.Name = "teRegistroInternacional";
            teRegistroInternacional.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teRegistroInternacional.Properties.Appearance.Options.UseFont = true;
            teRegistroInternacional.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            teRegistroInternacional.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            teRegistroInternacional.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            teRegistroInternacional.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teRegistroInternacional.Properties.AppearanceReadOnly.Options.UseFont = true;
            teRegistroInternacional.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            teRegistroInternacional.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teRegistroInternacional.Size = new System.Drawing.Size(238, 24);
            teRegistroInternacional.StyleController = layoutControl2;
            teRegistroInternacional.TabIndex = 2;
            // 
            // teHBA
            // 
            teHBA.EnterMoveNextControl = true;
            teHBA.Location = new System.Drawing.Point(188, 61);
            teHBA.Name = "teHBA";
            teHBA.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teHBA.Properties.Appearance.Options.UseFont = true;
            teHBA.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            teHBA.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            teHBA.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            teHBA.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teHBA.Properties.AppearanceReadOnly.Options.UseFont = true;
            teHBA.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            teHBA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teHBA.Size = new System.Drawing.Size(238, 24);
            teHBA.StyleController = layoutControl2;
            teHBA.TabIndex = 20;
            // 
            // sleRaza
            // 
            sleRaza.Location = new System.Drawing.Point(188, 89);
            sleRaza.Name = "sleRaza";
            sleRaza.Properties.AllowMouseWheel = false;
            sleRaza.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            sleRaza.Properties.Appearance.Options.UseFont = true;
            sleRaza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            sleRaza.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            sleRaza.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            sleRaza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            sleRaza.Properties.AppearanceReadOnly.Options.UseFont = true;
            sleRaza.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            sleRaza.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleRaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleRaza.Properties.NullText = "";
            sleRaza.Properties.PopupView = gridView11;
            sleRaza.Size = new System.Drawing.Size(238, 24);
            sleRaza.StyleController = layoutControl2;
            sleRaza.TabIndex = 45;
            sleRaza.KeyDown += sleRaza_KeyDown;
            // 
            // gridView11
            // 
            gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridView11.Name = "gridView11";
            gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // slEdad
            // 
            slEdad.Enabled = false;
            slEdad.EnterMoveNextControl = true;
            slEdad.Location = new System.Drawing.Point(611, 7);
            slEdad.Name = "slEdad";
            slEdad.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            slEdad.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            slEdad.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            slEdad.Properties.Appearance.Options.UseBackColor = true;
            slEdad.Properties.Appearance.Options.UseFont = true;
            slEdad.Properties.Appearance.Options.UseForeColor = true;
            slEdad.Properties.Appearance.Options.UseTextOptions = true;
            slEdad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            slEdad.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            slEdad.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            slEdad.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            slEdad.Properties.AppearanceDisabled.Options.UseBackColor = true;
            slEdad.Properties.AppearanceDisabled.Options.UseFont = true;
            slEdad.Properties.AppearanceDisabled.Options.UseForeColor = true;
            slEdad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            slEdad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            slEdad.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            slEdad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            slEdad.Properties.AppearanceReadOnly.Options.UseFont = true;
            slEdad.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            slEdad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            slEdad.Size = new System.Drawing.Size(214, 22);
            slEdad.StyleController = layoutControl2;
            slEdad.TabIndex = 99;
            // 
            // teNombre
            // 
            teNombre.EditValue = "";
            teNombre.EnterMoveNextControl = true;
            teNombre.Location = new System.Drawing.Point(188, 33);
            teNombre.Name = "teNombre";
            teNombre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teNombre.Properties.Appearance.Options.UseFont = true;
            teNombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            teNombre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            teNombre.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            teNombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teNombre.Properties.AppearanceReadOnly.Options.UseFont = true;
            teNombre.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teNombre.Properties.UseReadOnlyAppearance = false;
            teNombre.Size = new System.Drawing.Size(238, 24);
            teNombre.StyleController = layoutControl2;
            teNombre.TabIndex = 0;
            // 
            // teApodo
            // 
            teApodo.EnterMoveNextControl = true;
            teApodo.Location = new System.Drawing.Point(611, 33);
            teApodo.Name = "teApodo";
            teApodo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teApodo.Properties.Appearance.Options.UseFont = true;
            teApodo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            teApodo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            teApodo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            teApodo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teApodo.Properties.AppearanceReadOnly.Options.UseFont = true;
            teApodo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            teApodo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teApodo.Size = new System.Drawing.Size(214, 24);
            teApodo.StyleController = layoutControl2;
            teApodo.TabIndex = 22;
            // 
            // teHerdBook
            // 
            teHerdBook.EditValue = "";
            teHerdBook.EnterMoveNextControl = true;
            teHerdBook.Location = new System.Drawing.Point(611, 61);
            teHerdBook.Name = "teHerdBook";
            teHerdBook.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            teHerdBook.Properties.Appearance.Options.UseFont = true;
            teHerdBook.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            teHerdBook.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            teHerdBook.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            teHerdBook.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teHerdBook.Properties.AppearanceReadOnly.Options.UseFont = true;
            teHerdBook.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            teHerdBook.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teHerdBook.Size = new System.Drawing.Size(214, 24);
            teHerdBook.StyleController = layoutControl2;
            teHerdBook.TabIndex = 2;
            // 
            // slLote
            // 
            slLote.Enabled = false;
            slLote.EnterMoveNextControl = true;
            slLote.Location = new System.Drawing.Point(611, 89);
            slLote.Name = "slLote";
            slLote.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            slLote.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            slLote.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            slLote.Properties.Appearance.Options.UseBackColor = true;
            slLote.Properties.Appearance.Options.UseFont = true;
            slLote.Properties.Appearance.Options.UseForeColor = true;
            slLote.Properties.Appearance.Options.UseTextOptions = true;
            slLote.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            slLote.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            slLote.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            slLote.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            slLote.Properties.AppearanceDisabled.Options.UseBackColor = true;
            slLote.Properties.AppearanceDisabled.Options.UseFont = true;
            slLote.Properties.AppearanceDisabled.Options.UseForeColor = true;
            slLote.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            slLote.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            slLote.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            slLote.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            slLote.Properties.AppearanceReadOnly.Options.UseFont = true;
            slLote.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            slLote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            slLote.Size = new System.Drawing.Size(214, 22);
            slLote.StyleController = layoutControl2;
            slLote.TabIndex = 99;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciRegistroInternacional, lciHBA, lciRaza, lciPadreX1, lciNombre, lciApodo, lcinumeroHerdBook, lciPadreX2 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup2.Size = new System.Drawing.Size(832, 122);
            layoutControlGroup2.TextVisible = false;
            // 
            // lciRegistroInternacional
            // 
            lciRegistroInternacional.AllowHtmlStringInCaption = true;
            lciRegistroInternacional.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            lciRegistroInternacional.AppearanceItemCaption.Options.UseFont = true;
            lciRegistroInternacional.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRegistroInternacional.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciRegistroInternacional.Control = teRegistroInternacional;
            lciRegistroInternacional.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciRegistroInternacional.CustomizationFormText = "NAAB:";
            lciRegistroInternacional.Location = new System.Drawing.Point(0, 0);
            lciRegistroInternacional.MaxSize = new System.Drawing.Size(0, 30);
            lciRegistroInternacional.MinSize = new System.Drawing.Size(102, 26);
            lciRegistroInternacional.Name = "lciRegistroInternacional";
            lciRegistroInternacional.Size = new System.Drawing.Size(423, 26);
            lciRegistroInternacional.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciRegistroInternacional.Text = "REGISTRO INTERNACIONAL:";
            lciRegistroInternacional.TextLocation = DevExpress.Utils.Locations.Left;
            lciRegistroInternacional.TextSize = new System.Drawing.Size(169, 15);
            // 
            // lciHBA
            // 
            lciHBA.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            lciHBA.AppearanceItemCaption.Options.UseFont = true;
            lciHBA.AppearanceItemCaption.Options.UseTextOptions = true;
            lciHBA.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciHBA.Control = teHBA;
            lciHBA.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciHBA.CustomizationFormText = "H.B.A:";
            lciHBA.Location = new System.Drawing.Point(0, 54);
            lciHBA.Name = "lciHBA";
            lciHBA.Size = new System.Drawing.Size(423, 28);
            lciHBA.Text = "H.B.A:";
            lciHBA.TextSize = new System.Drawing.Size(169, 15);
            // 
            // lciRaza
            // 
            lciRaza.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciRaza.AppearanceItemCaption.Options.UseFont = true;
            lciRaza.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRaza.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciRaza.Control = sleRaza;
            lciRaza.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciRaza.CustomizationFormText = "Raza Predominante:";
            lciRaza.Location = new System.Drawing.Point(0, 82);
            lciRaza.Name = "lciRaza";
            lciRaza.Size = new System.Drawing.Size(423, 30);
            lciRaza.Text = "RAZA :";
            lciRaza.TextSize = new System.Drawing.Size(169, 15);
            // 
            // lciPadreX1
            // 
            lciPadreX1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            lciPadreX1.AppearanceItemCaption.Options.UseFont = true;
            lciPadreX1.AppearanceItemCaption.Options.UseTextOptions = true;
            lciPadreX1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciPadreX1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 10F);
            lciPadreX1.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            lciPadreX1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciPadreX1.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            lciPadreX1.Control = slEdad;
            lciPadreX1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciPadreX1.CustomizationFormText = "PadreX";
            lciPadreX1.Location = new System.Drawing.Point(423, 0);
            lciPadreX1.Name = "lciPadreX1";
            lciPadreX1.Size = new System.Drawing.Size(399, 26);
            lciPadreX1.Text = "EDAD:";
            lciPadreX1.TextSize = new System.Drawing.Size(169, 15);
            // 
            // lciNombre
            // 
            lciNombre.AllowHtmlStringInCaption = true;
            lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            lciNombre.AppearanceItemCaption.Options.UseFont = true;
            lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNombre.Control = teNombre;
            lciNombre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciNombre.CustomizationFormText = "teNombre";
            lciNombre.Location = new System.Drawing.Point(0, 26);
            lciNombre.MaxSize = new System.Drawing.Size(0, 30);
            lciNombre.MinSize = new System.Drawing.Size(157, 26);
            lciNombre.Name = "lciNombre";
            lciNombre.Size = new System.Drawing.Size(423, 28);
            lciNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciNombre.Text = "NOMBRE:";
            lciNombre.TextSize = new System.Drawing.Size(169, 15);
            // 
            // lciApodo
            // 
            lciApodo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            lciApodo.AppearanceItemCaption.Options.UseFont = true;
            lciApodo.AppearanceItemCaption.Options.UseTextOptions = true;
            lciApodo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciApodo.Control = teApodo;
            lciApodo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciApodo.CustomizationFormText = "RENSPA";
            lciApodo.Location = new System.Drawing.Point(423, 26);
            lciApodo.Name = "lciApodo";
            lciApodo.Size = new System.Drawing.Size(399, 28);
            lciApodo.Text = "APODO:";
            lciApodo.TextSize = new System.Drawing.Size(169, 15);
            // 
            // lcinumeroHerdBook
            // 
            lcinumeroHerdBook.AllowHtmlStringInCaption = true;
            lcinumeroHerdBook.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            lcinumeroHerdBook.AppearanceItemCaption.Options.UseFont = true;
            lcinumeroHerdBook.AppearanceItemCaption.Options.UseTextOptions = true;
            lcinumeroHerdBook.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcinumeroHerdBook.Control = teHerdBook;
            lcinumeroHerdBook.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lcinumeroHerdBook.CustomizationFormText = "NAAB:";
            lcinumeroHerdBook.Location = new System.Drawing.Point(423, 54);
            lcinumeroHerdBook.MaxSize = new System.Drawing.Size(0, 30);
            lcinumeroHerdBook.MinSize = new System.Drawing.Size(102, 26);
            lcinumeroHerdBook.Name = "lcinumeroHerdBook";
            lcinumeroHerdBook.Size = new System.Drawing.Size(399, 28);
            lcinumeroHerdBook.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcinumeroHerdBook.Text = "NAAB:";
            lcinumeroHerdBook.TextLocation = DevExpress.Utils.Locations.Left;
            lcinumeroHerdBook.TextSize = new System.Drawing.Size(169, 15);
            // 
            // lciPadreX2
            // 
            lciPadreX2.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            lciPadreX2.AppearanceItemCaption.Options.UseFont = true;
            lciPadreX2.AppearanceItemCaption.Options.UseTextOptions = true;
            lciPadreX2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciPadreX2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 10F);
            lciPadreX2.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            lciPadreX2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciPadreX2.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            lciPadreX2.Control = slLote;
            lciPadreX2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciPadreX2.CustomizationFormText = "PadreX";
            lciPadreX2.Location = new System.Drawing.Point(423, 82);
            lciPadreX2.Name = "lciPadreX2";
            lciPadreX2.Size = new System.Drawing.Size(399, 30);
            lciPadreX2.Text = "LOTE:";
            lciPadreX2.TextSize = new System.Drawing.Size(169, 15);
            // 
            // xtControl
            // 
            xtControl.Dock = System.Windows.Forms.DockStyle.Fill;
            xtControl.Location = new System.Drawing.Point(3, 216);
            xtControl.Name = "xtControl";
            xtControl.SelectedTabPage = xtpGeneral;
            xtControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtControl.Size = new System.Drawing.Size(832, 219);
            xtControl.TabIndex = 17;
            xtControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtpGeneral, xtpEventos, xtpCambioEstablecimiento, xtpCambioLote, xtpPesadas, xtpDescendencia, xtpIndicadores });
            // 
            // xtpGeneral
            // 
            xtpGeneral.Controls.Add(xtraScrollableControl1);
            xtpGeneral.Name = "xtpGeneral";
            xtpGeneral.Size = new System.Drawing.Size(830, 217);
            xtpGeneral.Text = "xtraTabPage1";
            // 
            // xtpEventos
            // 
            xtpEventos.Controls.Add(xtraScrollableControl2);
            xtpEventos.Name = "xtpEventos";
            xtpEventos.Size = new System.Drawing.Size(830, 227);
            xtpEventos.Text = "xtraTabPage2";
            // 
            // xtraScrollableControl2
            // 
            xtraScrollableControl2.Controls.Add(grillaEventoDetalle);
            xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl2.Name = "xtraScrollableControl2";
            xtraScrollableControl2.Size = new System.Drawing.Size(830, 227);
            xtraScrollableControl2.TabIndex = 0;
            // 
            // grillaEventoDetalle
            // 
            grillaEventoDetalle.Dock = System.Windows.Forms.DockStyle.Top;
            grillaEventoDetalle.Location = new System.Drawing.Point(0, 0);
            grillaEventoDetalle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grillaEventoDetalle.Name = "grillaEventoDetalle";
            grillaEventoDetalle.Size = new System.Drawing.Size(830, 622);
            grillaEventoDetalle.TabIndex = 1;
            // 
            // xtpCambioEstablecimiento
            // 
            xtpCambioEstablecimiento.Controls.Add(ucCambiosEstablecimiento);
            xtpCambioEstablecimiento.Name = "xtpCambioEstablecimiento";
            xtpCambioEstablecimiento.Size = new System.Drawing.Size(830, 227);
            xtpCambioEstablecimiento.Text = "xtraTabPage1";
            // 
            // ucCambiosEstablecimiento
            // 
            ucCambiosEstablecimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            ucCambiosEstablecimiento.Location = new System.Drawing.Point(0, 0);
            ucCambiosEstablecimiento.Name = "ucCambiosEstablecimiento";
            ucCambiosEstablecimiento.Padding = new System.Windows.Forms.Padding(5);
            ucCambiosEstablecimiento.Size = new System.Drawing.Size(830, 227);
            ucCambiosEstablecimiento.TabIndex = 58;
            // 
            // xtpCambioLote
            // 
            xtpCambioLote.Controls.Add(ucLoteos);
            xtpCambioLote.Name = "xtpCambioLote";
            xtpCambioLote.Size = new System.Drawing.Size(830, 227);
            xtpCambioLote.Text = "xtraTabPage2";
            // 
            // ucLoteos
            // 
            ucLoteos.Dock = System.Windows.Forms.DockStyle.Fill;
            ucLoteos.Location = new System.Drawing.Point(0, 0);
            ucLoteos.Name = "ucLoteos";
            ucLoteos.Padding = new System.Windows.Forms.Padding(5);
            ucLoteos.Size = new System.Drawing.Size(830, 227);
            ucLoteos.TabIndex = 58;
            // 
            // xtpPesadas
            // 
            xtpPesadas.Controls.Add(xtraScrollableControl3);
            xtpPesadas.Name = "xtpPesadas";
            xtpPesadas.Size = new System.Drawing.Size(830, 227);
            xtpPesadas.Text = "xtraTabPage3";
            // 
            // xtraScrollableControl3
            // 
            xtraScrollableControl3.Controls.Add(ucPesadas);
            xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl3.Name = "xtraScrollableControl3";
            xtraScrollableControl3.Size = new System.Drawing.Size(830, 227);
            xtraScrollableControl3.TabIndex = 0;
            // 
            // ucPesadas
            // 
            ucPesadas.AutoScroll = true;
            ucPesadas.Dock = System.Windows.Forms.DockStyle.Top;
            ucPesadas.Location = new System.Drawing.Point(0, 0);
            ucPesadas.Name = "ucPesadas";
            ucPesadas.Padding = new System.Windows.Forms.Padding(5);
            ucPesadas.Size = new System.Drawing.Size(830, 652);
            ucPesadas.TabIndex = 64;
            // 
            // xtpDescendencia
            // 
            xtpDescendencia.Controls.Add(ucDescendencia);
            xtpDescendencia.Name = "xtpDescendencia";
            xtpDescendencia.Size = new System.Drawing.Size(830, 227);
            xtpDescendencia.Text = "xtraTabPage4";
            // 
            // ucDescendencia
            // 
            ucDescendencia.Bovino = null;
            ucDescendencia.Dock = System.Windows.Forms.DockStyle.Fill;
            ucDescendencia.Location = new System.Drawing.Point(0, 0);
            ucDescendencia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ucDescendencia.Name = "ucDescendencia";
            ucDescendencia.Padding = new System.Windows.Forms.Padding(5);
            ucDescendencia.Size = new System.Drawing.Size(830, 227);
            ucDescendencia.TabIndex = 61;
            // 
            // xtpIndicadores
            // 
            xtpIndicadores.Controls.Add(xtraScrollableControl4);
            xtpIndicadores.Name = "xtpIndicadores";
            xtpIndicadores.Size = new System.Drawing.Size(830, 227);
            xtpIndicadores.Text = "xtraTabPage5";
            // 
            // xtraScrollableControl4
            // 
            xtraScrollableControl4.Controls.Add(ucIndicadoresToroNEW1);
            xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl4.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl4.Name = "xtraScrollableControl4";
            xtraScrollableControl4.Size = new System.Drawing.Size(830, 227);
            xtraScrollableControl4.TabIndex = 0;
            // 
            // ucIndicadoresToroNEW1
            // 
            ucIndicadoresToroNEW1.Dock = System.Windows.Forms.DockStyle.Top;
            ucIndicadoresToroNEW1.Location = new System.Drawing.Point(0, 0);
            ucIndicadoresToroNEW1.Name = "ucIndicadoresToroNEW1";
            ucIndicadoresToroNEW1.Padding = new System.Windows.Forms.Padding(10);
            ucIndicadoresToroNEW1.Size = new System.Drawing.Size(830, 549);
            ucIndicadoresToroNEW1.TabIndex = 0;
            ucIndicadoresToroNEW1.Toro = null;
            // 
            // FrmFichaToroNEW
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 549);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FrmFichaToroNEW.IconOptions.SvgImage");
            IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            Name = "FrmFichaToroNEW";
            Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TabFormControl = tabFormControl1;
            Text = "Ficha Toro Reproductor";
            Load += FrmFichaToroNEW_Load;
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).EndInit();
            xtraScrollableControl1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lcUnico)).EndInit();
            lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teMadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tePadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(slePropietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teComercializa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teTrazabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teIdElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgPropietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciPropietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgPadres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciMadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciComercializa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciTraza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciIDElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(peImagen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sliActualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabFormControl1)).EndInit();
            tabFormContentContainer1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tileNavPane2)).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tileNavPane1)).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            flpBotones.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(teRegistroInternacional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teHBA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleRaza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(slEdad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teApodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teHerdBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(slLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciRegistroInternacional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciHBA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciRaza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciPadreX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciApodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcinumeroHerdBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciPadreX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtControl)).EndInit();
            xtControl.ResumeLayout(false);
            xtpGeneral.ResumeLayout(false);
            xtpEventos.ResumeLayout(false);
            xtraScrollableControl2.ResumeLayout(false);
            xtpCambioEstablecimiento.ResumeLayout(false);
            xtpCambioLote.ResumeLayout(false);
            xtpPesadas.ResumeLayout(false);
            xtraScrollableControl3.ResumeLayout(false);
            xtpDescendencia.ResumeLayout(false);
            xtpIndicadores.ResumeLayout(false);
            xtraScrollableControl4.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
