namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaAborto
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaAborto));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbiFichaAnimal = new DevExpress.XtraBars.Navigation.NavButton();
            sbAgregar = new DevExpress.XtraBars.Navigation.NavButton();
            bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            sbCargar = new DevExpress.XtraEditors.SimpleButton();
            seDG = new DevExpress.XtraEditors.SpinEdit();
            sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleServicio = new DevExpress.XtraEditors.GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleLote = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            meNotas = new DevExpress.XtraEditors.MemoEdit();
            sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            deFecha = new DevExpress.XtraEditors.DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            lciDG = new DevExpress.XtraLayout.LayoutControlItem();
            lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            lciLoteo = new DevExpress.XtraLayout.LayoutControlItem();
            lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciServicio = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            sleCriterio = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teRP = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            bsFichaReducida = new DevExpress.XtraEditors.LabelControl();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(toolbarFormManager1)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(seDG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleToro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seCondicionCorporal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleAccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleRechazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciPesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciDG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciToro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciLoteo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciRechazo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(sleCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabFormControl1)).BeginInit();
            tabFormContentContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // toolbarFormManager1
            // 
            toolbarFormManager1.DockControls.Add(barDockControlTop);
            toolbarFormManager1.DockControls.Add(barDockControlBottom);
            toolbarFormManager1.DockControls.Add(barDockControlLeft);
            toolbarFormManager1.DockControls.Add(barDockControlRight);
            toolbarFormManager1.Form = this;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(5, 15);
            barDockControlTop.Manager = toolbarFormManager1;
            barDockControlTop.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            barDockControlBottom.Manager = toolbarFormManager1;
            barDockControlBottom.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(5, 15);
            barDockControlLeft.Manager = toolbarFormManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 529);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(476, 15);
            barDockControlRight.Manager = toolbarFormManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 529);
            // 
            // ribbonPage2
            // 
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "ribbonPage2";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tileNavPane1, 0, 0);
            tableLayoutPanel1.Controls.Add(panelControl2, 0, 3);
            tableLayoutPanel1.Controls.Add(layoutControl1, 0, 2);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(statusStrip1, 0, 4);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(471, 498);
            tableLayoutPanel1.TabIndex = 102;
            // 
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseBorderColor = true;
            tileNavPane1.Buttons.Add(bbiFichaAnimal);
            tileNavPane1.Buttons.Add(sbAgregar);
            tileNavPane1.Buttons.Add(bbiNuevoSalir);
            tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] { tileNavCategory3 });
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tileNavPane1.Location = new System.Drawing.Point(0, 0);
            tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new System.Drawing.Size(471, 45);
            tileNavPane1.TabIndex = 56;
            tileNavPane1.Click += tileNavPane1_Click;
            // 
            // bbiFichaAnimal
            // 
            bbiFichaAnimal.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbiFichaAnimal.Caption = null;
            bbiFichaAnimal.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiFichaAnimal.ImageOptions.SvgImage");
            bbiFichaAnimal.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiFichaAnimal.Name = "bbiFichaAnimal";
            toolTipItem1.Text = "Abrir Ficha del Animal\r\n";
            superToolTip1.Items.Add(toolTipItem1);
            bbiFichaAnimal.SuperTip = superToolTip1;
            bbiFichaAnimal.ElementClick += bbiFicha_ElementClick;
            // 
            // sbAgregar
            // 
            sbAgregar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            sbAgregar.Caption = null;
            sbAgregar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAgregar.ImageOptions.SvgImage");
            sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbAgregar.Name = "sbAgregar";
            toolTipItem2.Text = "Cargar";
            superToolTip2.Items.Add(toolTipItem2);
            sbAgregar.SuperTip = superToolTip2;
            sbAgregar.Visible = false;
            sbAgregar.ElementClick += sbAgregar_ElementClick;
            // 
            // bbiNuevoSalir
            // 
            bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiNuevoSalir.Caption = null;
            bbiNuevoSalir.ImageOptions.SvgImage = Properties.Resources.CalculatorMultiply;
            bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiNuevoSalir.Name = "bbiNuevoSalir";
            toolTipItem3.Text = "Cerrar\r\n";
            superToolTip3.Items.Add(toolTipItem3);
            bbiNuevoSalir.SuperTip = superToolTip3;
            bbiNuevoSalir.ElementClick += sbNuevoSalir_ElementClick;
            // 
            // tileNavCategory3
            // 
            tileNavCategory3.Caption = "tileNavCategory3";
            tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] { tileNavItem1, tileNavItem2, tileNavItem3, tileNavItem4, tileNavItem5 });
            tileNavCategory3.Name = "tileNavCategory3";
            tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            tileNavItem1.Caption = "tileNavItem1";
            tileNavItem1.Name = "tileNavItem1";
            tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem1";
            tileNavItem1.Tile.Elements.Add(tileItemElement3);
            tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            tileNavItem2.Caption = "tileNavItem2";
            tileNavItem2.Name = "tileNavItem2";
            tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem2";
            tileNavItem2.Tile.Elements.Add(tileItemElement5);
            tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            tileNavItem3.Caption = "tileNavItem3";
            tileNavItem3.Name = "tileNavItem3";
            tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Text = "tileNavItem3";
            tileNavItem3.Tile.Elements.Add(tileItemElement7);
            tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            tileNavItem4.Caption = "tileNavItem4";
            tileNavItem4.Name = "tileNavItem4";
            tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.Text = "tileNavItem4";
            tileNavItem4.Tile.Elements.Add(tileItemElement9);
            tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            tileNavItem5.Caption = "tileNavItem5";
            tileNavItem5.Name = "tileNavItem5";
            tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Text = "tileNavItem5";
            tileNavItem5.Tile.Elements.Add(tileItemElement11);
            tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            panelControl2.Controls.Add(dataLayoutControl1);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(4, 128);
            panelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(463, 347);
            panelControl2.TabIndex = 53;
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(sbCargar);
            dataLayoutControl1.Controls.Add(seDG);
            dataLayoutControl1.Controls.Add(sleToro);
            dataLayoutControl1.Controls.Add(sleServicio);
            dataLayoutControl1.Controls.Add(sleResponsable);
            dataLayoutControl1.Controls.Add(sleMedicamento);
            dataLayoutControl1.Controls.Add(sleLote);
            dataLayoutControl1.Controls.Add(seCondicionCorporal);
            dataLayoutControl1.Controls.Add(sleAccion);
            dataLayoutControl1.Controls.Add(sleRechazo);
            dataLayoutControl1.Controls.Add(meNotas);
            dataLayoutControl1.Controls.Add(sleTipo);
            dataLayoutControl1.Controls.Add(deFecha);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(459, 343);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // sbCargar
            // 
            sbCargar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            sbCargar.Appearance.Options.UseFont = true;
            sbCargar.Enabled = false;
            sbCargar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbCargar.ImageOptions.SvgImage");
            sbCargar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbCargar.Location = new System.Drawing.Point(422, 308);
            sbCargar.Name = "sbCargar";
            sbCargar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbCargar.Size = new System.Drawing.Size(30, 28);
            sbCargar.StyleController = dataLayoutControl1;
            sbCargar.TabIndex = 13;
            sbCargar.Click += sbCargar_Click;
            // 
            // seDG
            // 
            seDG.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seDG.EnterMoveNextControl = true;
            seDG.Location = new System.Drawing.Point(348, 7);
            seDG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            seDG.Name = "seDG";
            seDG.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            seDG.Properties.Appearance.Options.UseFont = true;
            seDG.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            seDG.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            seDG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seDG.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            seDG.Properties.IsFloatValue = false;
            seDG.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            seDG.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            seDG.Properties.MaskSettings.Set("mask", "d");
            seDG.Properties.MaxValue = new decimal(new int[] { 283, 0, 0, 0 });
            seDG.Size = new System.Drawing.Size(104, 22);
            seDG.StyleController = dataLayoutControl1;
            seDG.TabIndex = 2;
            seDG.EditValueChanged += seDG_EditValueChanged;
            seDG.Enter += seDG_Enter;
            seDG.KeyDown += seDG_KeyDown;
            // 
            // sleToro
            // 
            sleToro.EnterMoveNextControl = true;
            sleToro.Location = new System.Drawing.Point(301, 33);
            sleToro.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleToro.Name = "sleToro";
            sleToro.Properties.AllowMouseWheel = false;
            sleToro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleToro.Properties.Appearance.Options.UseFont = true;
            sleToro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleToro.Properties.NullText = "";
            sleToro.Properties.PopupView = searchLookUpEdit1View2;
            sleToro.Properties.ButtonClick += sleToro_Properties_ButtonClick;
            sleToro.Size = new System.Drawing.Size(151, 22);
            sleToro.StyleController = dataLayoutControl1;
            sleToro.TabIndex = 4;
            sleToro.KeyDown += Control_KeyDown;
            sleToro.KeyUp += sleToro_KeyUp;
            // 
            // searchLookUpEdit1View2
            // 
            searchLookUpEdit1View2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View2.Name = "searchLookUpEdit1View2";
            searchLookUpEdit1View2.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View2.OptionsView.ShowGroupPanel = false;
            // 
            // sleServicio
            // 
            sleServicio.EnterMoveNextControl = true;
            sleServicio.Location = new System.Drawing.Point(64, 33);
            sleServicio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleServicio.Name = "sleServicio";
            sleServicio.Properties.AllowMouseWheel = false;
            sleServicio.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleServicio.Properties.Appearance.Options.UseFont = true;
            sleServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleServicio.Properties.DisplayMember = "Fecha";
            sleServicio.Properties.NullText = "";
            sleServicio.Properties.PopupView = gridLookUpEdit1View;
            sleServicio.Properties.ValueMember = "ServicioId";
            sleServicio.Properties.ButtonClick += sleServicio_Properties_ButtonClick;
            sleServicio.Size = new System.Drawing.Size(184, 22);
            sleServicio.StyleController = dataLayoutControl1;
            sleServicio.TabIndex = 3;
            sleServicio.EditValueChanged += sleServicio_EditValueChanged;
            sleServicio.KeyDown += Control_KeyDown;
            sleServicio.KeyUp += sleTipo_KeyUp;
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn2 });
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "gridColumn1";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            // 
            // sleResponsable
            // 
            sleResponsable.EnterMoveNextControl = true;
            sleResponsable.Location = new System.Drawing.Point(127, 123);
            sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleResponsable.Name = "sleResponsable";
            sleResponsable.Properties.AllowMouseWheel = false;
            sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleResponsable.Properties.Appearance.Options.UseFont = true;
            sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleResponsable.Properties.NullText = "";
            sleResponsable.Properties.PopupView = gridView4;
            sleResponsable.Properties.ButtonClick += sleResponsable_Properties_ButtonClick;
            sleResponsable.Size = new System.Drawing.Size(325, 22);
            sleResponsable.StyleController = dataLayoutControl1;
            sleResponsable.TabIndex = 6;
            sleResponsable.KeyDown += Control_KeyDown;
            sleResponsable.KeyUp += sleResponsable_KeyUp;
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // sleMedicamento
            // 
            sleMedicamento.EnterMoveNextControl = true;
            sleMedicamento.Location = new System.Drawing.Point(127, 149);
            sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleMedicamento.Name = "sleMedicamento";
            sleMedicamento.Properties.AllowMouseWheel = false;
            sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleMedicamento.Properties.Appearance.Options.UseFont = true;
            sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleMedicamento.Properties.NullText = "";
            sleMedicamento.Properties.PopupView = searchLookUpEdit1View;
            sleMedicamento.Properties.ButtonClick += sleMedicamento_Properties_ButtonClick;
            sleMedicamento.Size = new System.Drawing.Size(325, 22);
            sleMedicamento.StyleController = dataLayoutControl1;
            sleMedicamento.TabIndex = 7;
            sleMedicamento.KeyDown += Control_KeyDown;
            sleMedicamento.KeyUp += sleMedicamento_KeyUp;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleLote
            // 
            sleLote.EnterMoveNextControl = true;
            sleLote.Location = new System.Drawing.Point(127, 175);
            sleLote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleLote.Name = "sleLote";
            sleLote.Properties.AllowMouseWheel = false;
            sleLote.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleLote.Properties.Appearance.Options.UseFont = true;
            sleLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleLote.Properties.NullText = "";
            sleLote.Properties.PopupView = gridView2;
            sleLote.Properties.ButtonClick += sleLote_Properties_ButtonClick;
            sleLote.Size = new System.Drawing.Size(325, 22);
            sleLote.StyleController = dataLayoutControl1;
            sleLote.TabIndex = 8;
            sleLote.KeyDown += Control_KeyDown;
            sleLote.KeyUp += sleLote_KeyUp;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // seCondicionCorporal
            // 
            seCondicionCorporal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seCondicionCorporal.EnterMoveNextControl = true;
            seCondicionCorporal.Location = new System.Drawing.Point(127, 201);
            seCondicionCorporal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            seCondicionCorporal.Name = "seCondicionCorporal";
            seCondicionCorporal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            seCondicionCorporal.Properties.Appearance.Options.UseFont = true;
            seCondicionCorporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seCondicionCorporal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            seCondicionCorporal.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            seCondicionCorporal.Properties.MaskSettings.Set("mask", "f");
            seCondicionCorporal.Properties.MaxValue = new decimal(new int[] { 6, 0, 0, 0 });
            seCondicionCorporal.Size = new System.Drawing.Size(325, 22);
            seCondicionCorporal.StyleController = dataLayoutControl1;
            seCondicionCorporal.TabIndex = 9;
            seCondicionCorporal.KeyDown += Control_KeyDown;
            // 
            // sleAccion
            // 
            sleAccion.EnterMoveNextControl = true;
            sleAccion.Location = new System.Drawing.Point(127, 227);
            sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleAccion.Name = "sleAccion";
            sleAccion.Properties.AllowMouseWheel = false;
            sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleAccion.Properties.Appearance.Options.UseFont = true;
            sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleAccion.Properties.NullText = "";
            sleAccion.Properties.PopupView = gridView11;
            sleAccion.Properties.ButtonClick += sleAccion_Properties_ButtonClick;
            sleAccion.Size = new System.Drawing.Size(325, 22);
            sleAccion.StyleController = dataLayoutControl1;
            sleAccion.TabIndex = 10;
            sleAccion.KeyDown += Control_KeyDown;
            sleAccion.KeyUp += sleAccion_KeyUp;
            // 
            // gridView11
            // 
            gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView11.Name = "gridView11";
            gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            sleRechazo.EnterMoveNextControl = true;
            sleRechazo.Location = new System.Drawing.Point(127, 253);
            sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleRechazo.Name = "sleRechazo";
            sleRechazo.Properties.AllowMouseWheel = false;
            sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleRechazo.Properties.Appearance.Options.UseFont = true;
            sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleRechazo.Properties.NullText = "";
            sleRechazo.Properties.PopupView = gridView3;
            sleRechazo.Properties.ButtonClick += sleRechazo_Properties_ButtonClick;
            sleRechazo.Size = new System.Drawing.Size(325, 22);
            sleRechazo.StyleController = dataLayoutControl1;
            sleRechazo.TabIndex = 11;
            sleRechazo.KeyDown += Control_KeyDown;
            sleRechazo.KeyUp += sleRechazo_KeyUp;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            meNotas.Location = new System.Drawing.Point(127, 279);
            meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            meNotas.Name = "meNotas";
            meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            meNotas.Properties.Appearance.Options.UseFont = true;
            meNotas.Properties.MaxLength = 150;
            meNotas.Size = new System.Drawing.Size(325, 25);
            meNotas.StyleController = dataLayoutControl1;
            meNotas.TabIndex = 12;
            meNotas.KeyDown += meNotas_KeyDown;
            // 
            // sleTipo
            // 
            sleTipo.EnterMoveNextControl = true;
            sleTipo.Location = new System.Drawing.Point(127, 97);
            sleTipo.Name = "sleTipo";
            sleTipo.Properties.AllowMouseWheel = false;
            sleTipo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleTipo.Properties.Appearance.Options.UseFont = true;
            sleTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleTipo.Properties.NullText = "";
            sleTipo.Properties.PopupView = gridView1;
            sleTipo.Properties.ButtonClick += sleTipo_Properties_ButtonClick;
            sleTipo.Size = new System.Drawing.Size(325, 22);
            sleTipo.StyleController = dataLayoutControl1;
            sleTipo.TabIndex = 5;
            sleTipo.KeyDown += Control_KeyDown;
            sleTipo.KeyUp += sleTipo_KeyUp;
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // deFecha
            // 
            deFecha.EditValue = null;
            deFecha.EnterMoveNextControl = true;
            deFecha.Location = new System.Drawing.Point(64, 7);
            deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            deFecha.Name = "deFecha";
            deFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deFecha.Properties.Appearance.Options.UseFont = true;
            deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFecha.Properties.DisplayFormat.FormatString = "";
            deFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deFecha.Properties.EditFormat.FormatString = "";
            deFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deFecha.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            deFecha.Properties.UseMaskAsDisplayFormat = true;
            deFecha.Size = new System.Drawing.Size(232, 22);
            deFecha.StyleController = dataLayoutControl1;
            deFecha.TabIndex = 1;
            deFecha.EditValueChanged += deFecha_EditValueChanged;
            deFecha.KeyDown += deFecha_KeyDown;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciPesada, lciToro, simpleLabelItem1, layoutControlGroupÚnico, lciServicio, simpleLabelItem2 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            Root.Size = new System.Drawing.Size(459, 343);
            Root.TextVisible = false;
            // 
            // lciPesada
            // 
            lciPesada.GroupBordersVisible = false;
            lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciDG, lciFecha });
            lciPesada.Location = new System.Drawing.Point(0, 0);
            lciPesada.Name = "lciPesada";
            lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            lciPesada.Size = new System.Drawing.Size(449, 26);
            lciPesada.Text = "Pesada Actual";
            // 
            // lciDG
            // 
            lciDG.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lciDG.AppearanceItemCaption.Options.UseFont = true;
            lciDG.AppearanceItemCaption.Options.UseTextOptions = true;
            lciDG.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciDG.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciDG.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciDG.Control = seDG;
            lciDG.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciDG.CustomizationFormText = "Condición Corporal";
            lciDG.Location = new System.Drawing.Point(293, 0);
            lciDG.Name = "lciDG";
            lciDG.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciDG.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciDG.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciDG.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciDG.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciDG.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciDG.Size = new System.Drawing.Size(156, 26);
            lciDG.Text = "     DG:";
            lciDG.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciDG.TextSize = new System.Drawing.Size(36, 15);
            lciDG.TextToControlDistance = 12;
            lciDG.Click += lciDG_DoubleClick;
            // 
            // lciFecha
            // 
            lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            lciFecha.AppearanceItemCaption.Options.UseFont = true;
            lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciFecha.Control = deFecha;
            lciFecha.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciFecha.CustomizationFormText = "Fecha *";
            lciFecha.Location = new System.Drawing.Point(0, 0);
            lciFecha.Name = "lciFecha";
            lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciFecha.Size = new System.Drawing.Size(293, 26);
            lciFecha.Text = "Fecha *:";
            lciFecha.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciFecha.TextSize = new System.Drawing.Size(45, 16);
            lciFecha.TextToControlDistance = 12;
            lciFecha.Click += lciFecha_DoubleClick;
            // 
            // lciToro
            // 
            lciToro.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciToro.AppearanceItemCaption.Options.UseFont = true;
            lciToro.AppearanceItemCaption.Options.UseTextOptions = true;
            lciToro.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciToro.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciToro.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciToro.Control = sleToro;
            lciToro.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciToro.CustomizationFormText = "Medicamento";
            lciToro.Location = new System.Drawing.Point(245, 26);
            lciToro.Name = "lciToro";
            lciToro.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciToro.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciToro.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciToro.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciToro.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciToro.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciToro.Size = new System.Drawing.Size(204, 26);
            lciToro.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciToro.Text = "   Toro:";
            lciToro.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciToro.TextSize = new System.Drawing.Size(39, 16);
            lciToro.TextToControlDistance = 10;
            lciToro.Click += lciToro_DoubleClick;
            // 
            // simpleLabelItem1
            // 
            simpleLabelItem1.AllowHotTrack = false;
            simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            simpleLabelItem1.CustomizationFormText = "Si no elige servicio, se cargará uno a CAMPO con el toro elegido, si no elige TORO será NO REGISTRADO";
            simpleLabelItem1.Location = new System.Drawing.Point(0, 52);
            simpleLabelItem1.Name = "simpleLabelItem1";
            simpleLabelItem1.Size = new System.Drawing.Size(449, 19);
            simpleLabelItem1.Text = "Si no elige servicio, se cargará a CAMPO";
            simpleLabelItem1.TextSize = new System.Drawing.Size(228, 15);
            // 
            // layoutControlGroupÚnico
            // 
            layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            layoutControlGroupÚnico.AppearanceGroup.FontStyleDelta = System.Drawing.FontStyle.Bold;
            layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            layoutControlGroupÚnico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            layoutControlGroupÚnico.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroupÚnico.AppearanceTabPage.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            layoutControlGroupÚnico.AppearanceTabPage.Header.Options.UseFont = true;
            layoutControlGroupÚnico.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            layoutControlGroupÚnico.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            layoutControlGroupÚnico.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            layoutControlGroupÚnico.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            layoutControlGroupÚnico.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            layoutControlGroupÚnico.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            layoutControlGroupÚnico.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            layoutControlGroupÚnico.AppearanceTabPage.PageClient.Options.UseFont = true;
            layoutControlGroupÚnico.CustomizationFormText = "Campos Adicionales...";
            layoutControlGroupÚnico.GroupBordersVisible = false;
            layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciTipo, lciResponsable, lciMedicamento, lciLoteo, lciCC, lciAccion, lciRechazo, lciNotas, layoutControlItem2, emptySpaceItem1 });
            layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 90);
            layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            layoutControlGroupÚnico.OptionsItemText.TextToControlDistance = 3;
            layoutControlGroupÚnico.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            layoutControlGroupÚnico.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            layoutControlGroupÚnico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            layoutControlGroupÚnico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            layoutControlGroupÚnico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            layoutControlGroupÚnico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            layoutControlGroupÚnico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            layoutControlGroupÚnico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroupÚnico.Size = new System.Drawing.Size(449, 243);
            layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciTipo
            // 
            lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lciTipo.AppearanceItemCaption.Options.UseFont = true;
            lciTipo.AppearanceItemCaption.Options.UseTextOptions = true;
            lciTipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciTipo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciTipo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciTipo.Control = sleTipo;
            lciTipo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciTipo.CustomizationFormText = "Tipo";
            lciTipo.Location = new System.Drawing.Point(0, 0);
            lciTipo.Name = "lciTipo";
            lciTipo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciTipo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciTipo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciTipo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciTipo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciTipo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciTipo.Size = new System.Drawing.Size(449, 26);
            lciTipo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciTipo.Text = "Tipo:";
            lciTipo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciTipo.TextSize = new System.Drawing.Size(105, 20);
            lciTipo.TextToControlDistance = 15;
            lciTipo.Click += lciTipo_DoubleClick;
            // 
            // lciResponsable
            // 
            lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciResponsable.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciResponsable.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciResponsable.Control = sleResponsable;
            lciResponsable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciResponsable.CustomizationFormText = "Responsable";
            lciResponsable.Location = new System.Drawing.Point(0, 26);
            lciResponsable.Name = "lciResponsable";
            lciResponsable.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciResponsable.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciResponsable.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciResponsable.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciResponsable.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciResponsable.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciResponsable.Size = new System.Drawing.Size(449, 26);
            lciResponsable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciResponsable.Text = "Responsable:";
            lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciResponsable.TextSize = new System.Drawing.Size(105, 15);
            lciResponsable.TextToControlDistance = 15;
            lciResponsable.Click += lciResponsable_DoubleClick;
            // 
            // lciMedicamento
            // 
            lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciMedicamento.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMedicamento.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciMedicamento.Control = sleMedicamento;
            lciMedicamento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciMedicamento.CustomizationFormText = "Medicamento";
            lciMedicamento.Location = new System.Drawing.Point(0, 52);
            lciMedicamento.Name = "lciMedicamento";
            lciMedicamento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMedicamento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciMedicamento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMedicamento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciMedicamento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMedicamento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciMedicamento.Size = new System.Drawing.Size(449, 26);
            lciMedicamento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciMedicamento.Text = "Medicamento:";
            lciMedicamento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciMedicamento.TextSize = new System.Drawing.Size(105, 15);
            lciMedicamento.TextToControlDistance = 15;
            lciMedicamento.Click += lciMedicamento_DoubleClick;
            // 
            // lciLoteo
            // 
            lciLoteo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lciLoteo.AppearanceItemCaption.Options.UseFont = true;
            lciLoteo.AppearanceItemCaption.Options.UseTextOptions = true;
            lciLoteo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciLoteo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciLoteo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciLoteo.Control = sleLote;
            lciLoteo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciLoteo.CustomizationFormText = "Nuevo Lote";
            lciLoteo.Location = new System.Drawing.Point(0, 78);
            lciLoteo.Name = "lciLoteo";
            lciLoteo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciLoteo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciLoteo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciLoteo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciLoteo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciLoteo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciLoteo.Size = new System.Drawing.Size(449, 26);
            lciLoteo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciLoteo.Text = "Nuevo Lote:";
            lciLoteo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciLoteo.TextSize = new System.Drawing.Size(105, 15);
            lciLoteo.TextToControlDistance = 15;
            lciLoteo.Click += lciLoteo_DoubleClick;
            // 
            // lciCC
            // 
            lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lciCC.AppearanceItemCaption.Options.UseFont = true;
            lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciCC.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciCC.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciCC.Control = seCondicionCorporal;
            lciCC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciCC.CustomizationFormText = "Cond. Corporal";
            lciCC.Location = new System.Drawing.Point(0, 104);
            lciCC.Name = "lciCC";
            lciCC.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciCC.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciCC.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciCC.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciCC.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciCC.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciCC.Size = new System.Drawing.Size(449, 26);
            lciCC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciCC.Text = "Cond. Corporal:";
            lciCC.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciCC.TextSize = new System.Drawing.Size(105, 15);
            lciCC.TextToControlDistance = 15;
            lciCC.Click += lciCC_DoubleClick;
            // 
            // lciAccion
            // 
            lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lciAccion.AppearanceItemCaption.Options.UseFont = true;
            lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciAccion.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciAccion.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciAccion.Control = sleAccion;
            lciAccion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciAccion.CustomizationFormText = "Acción";
            lciAccion.Location = new System.Drawing.Point(0, 130);
            lciAccion.Name = "lciAccion";
            lciAccion.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciAccion.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciAccion.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciAccion.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciAccion.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciAccion.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciAccion.Size = new System.Drawing.Size(449, 26);
            lciAccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciAccion.Text = "Acción:";
            lciAccion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciAccion.TextSize = new System.Drawing.Size(105, 15);
            lciAccion.TextToControlDistance = 15;
            lciAccion.Click += lciAccion_DoubleClick;
            // 
            // lciRechazo
            // 
            lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciRechazo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRechazo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciRechazo.Control = sleRechazo;
            lciRechazo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciRechazo.CustomizationFormText = "CUT";
            lciRechazo.Location = new System.Drawing.Point(0, 156);
            lciRechazo.Name = "lciRechazo";
            lciRechazo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRechazo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciRechazo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRechazo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciRechazo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRechazo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciRechazo.Size = new System.Drawing.Size(449, 26);
            lciRechazo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciRechazo.Text = "CUT:";
            lciRechazo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciRechazo.TextSize = new System.Drawing.Size(105, 13);
            lciRechazo.TextToControlDistance = 15;
            lciRechazo.Click += lciRechazo_DoubleClick;
            // 
            // lciNotas
            // 
            lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lciNotas.AppearanceItemCaption.Options.UseFont = true;
            lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNotas.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNotas.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciNotas.Control = meNotas;
            lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciNotas.CustomizationFormText = "Notas";
            lciNotas.Location = new System.Drawing.Point(0, 182);
            lciNotas.Name = "lciNotas";
            lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciNotas.Size = new System.Drawing.Size(449, 29);
            lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciNotas.Text = "Notas:";
            lciNotas.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            lciNotas.TextSize = new System.Drawing.Size(105, 13);
            lciNotas.TextToControlDistance = 15;
            lciNotas.Click += lciNotas_DoubleClick;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbCargar;
            layoutControlItem2.Location = new System.Drawing.Point(415, 211);
            layoutControlItem2.MaxSize = new System.Drawing.Size(34, 32);
            layoutControlItem2.MinSize = new System.Drawing.Size(34, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(34, 32);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 211);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(415, 32);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciServicio
            // 
            lciServicio.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciServicio.AppearanceItemCaption.Options.UseFont = true;
            lciServicio.AppearanceItemCaption.Options.UseTextOptions = true;
            lciServicio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciServicio.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServicio.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciServicio.Control = sleServicio;
            lciServicio.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciServicio.CustomizationFormText = "Medicamento";
            lciServicio.Location = new System.Drawing.Point(0, 26);
            lciServicio.Name = "lciServicio";
            lciServicio.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServicio.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciServicio.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServicio.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciServicio.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServicio.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciServicio.Size = new System.Drawing.Size(245, 26);
            lciServicio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            lciServicio.Text = "Serv.:";
            lciServicio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciServicio.TextSize = new System.Drawing.Size(45, 16);
            lciServicio.TextToControlDistance = 12;
            lciServicio.Click += lciServicio_Click;
            // 
            // simpleLabelItem2
            // 
            simpleLabelItem2.AllowHotTrack = false;
            simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            simpleLabelItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem2.AppearanceItemCaption.Options.UseForeColor = true;
            simpleLabelItem2.Location = new System.Drawing.Point(0, 71);
            simpleLabelItem2.Name = "simpleLabelItem2";
            simpleLabelItem2.Size = new System.Drawing.Size(449, 19);
            simpleLabelItem2.Text = "Si no elije toro será NO REGISTRADO";
            simpleLabelItem2.TextSize = new System.Drawing.Size(228, 15);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sleCriterio);
            layoutControl1.Controls.Add(teRP);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(3, 88);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(465, 34);
            layoutControl1.TabIndex = 54;
            layoutControl1.Text = "layoutControl1";
            // 
            // sleCriterio
            // 
            sleCriterio.EnterMoveNextControl = true;
            sleCriterio.Location = new System.Drawing.Point(352, 2);
            sleCriterio.Name = "sleCriterio";
            sleCriterio.Properties.AllowMouseWheel = false;
            sleCriterio.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            sleCriterio.Properties.Appearance.Options.UseFont = true;
            sleCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleCriterio.Properties.NullText = "";
            sleCriterio.Properties.PopupView = gridView12;
            sleCriterio.Size = new System.Drawing.Size(111, 26);
            sleCriterio.StyleController = layoutControl1;
            sleCriterio.TabIndex = 6;
            // 
            // gridView12
            // 
            gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView12.Name = "gridView12";
            gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // teRP
            // 
            teRP.EditValue = "";
            teRP.Location = new System.Drawing.Point(105, 2);
            teRP.Name = "teRP";
            teRP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            teRP.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            teRP.Properties.Appearance.Options.UseBackColor = true;
            teRP.Properties.Appearance.Options.UseFont = true;
            teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            teRP.Size = new System.Drawing.Size(171, 26);
            teRP.StyleController = layoutControl1;
            teRP.TabIndex = 0;
            teRP.EditValueChanged += teRP_EditValueChanged;
            teRP.KeyDown += teRP_KeyDown;
            teRP.KeyPress += teRP_KeyPress;
            teRP.KeyUp += teRP_KeyUp;
            teRP.Leave += teRP_Leave;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciRP, layoutControlItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(465, 34);
            layoutControlGroup1.TextVisible = false;
            // 
            // lciRP
            // 
            lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            lciRP.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            lciRP.AppearanceItemCaption.Options.UseFont = true;
            lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lciRP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciRP.Control = teRP;
            lciRP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciRP.CustomizationFormText = "Caravana ";
            lciRP.Location = new System.Drawing.Point(0, 0);
            lciRP.MaxSize = new System.Drawing.Size(0, 28);
            lciRP.MinSize = new System.Drawing.Size(199, 28);
            lciRP.Name = "lciRP";
            lciRP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciRP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciRP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciRP.Size = new System.Drawing.Size(278, 34);
            lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciRP.Text = "Identificación *:";
            lciRP.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = sleCriterio;
            layoutControlItem1.Location = new System.Drawing.Point(278, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(187, 34);
            layoutControlItem1.Text = "Buscar por: ";
            layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem1.TextSize = new System.Drawing.Size(67, 16);
            layoutControlItem1.TextToControlDistance = 5;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(pictureBox1);
            flowLayoutPanel2.Controls.Add(bsFichaReducida);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 45);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(471, 40);
            flowLayoutPanel2.TabIndex = 55;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox1.Location = new System.Drawing.Point(3, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(37, 34);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 110;
            pictureBox1.TabStop = false;
            // 
            // bsFichaReducida
            // 
            bsFichaReducida.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            bsFichaReducida.Appearance.Options.UseFont = true;
            bsFichaReducida.Appearance.Options.UseTextOptions = true;
            bsFichaReducida.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            bsFichaReducida.Dock = System.Windows.Forms.DockStyle.Fill;
            bsFichaReducida.Location = new System.Drawing.Point(46, 3);
            bsFichaReducida.Name = "bsFichaReducida";
            bsFichaReducida.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            bsFichaReducida.Size = new System.Drawing.Size(0, 34);
            bsFichaReducida.TabIndex = 111;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new System.Drawing.Point(0, 478);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(471, 20);
            statusStrip1.TabIndex = 57;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Font = new System.Drawing.Font("Roboto", 9F);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(86, 15);
            toolStripStatusLabel1.Text = "* para guardar";
            // 
            // imageCollection1
            // 
            imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "CRIAR-iconos_ternera.png");
            imageCollection1.Images.SetKeyName(1, "CRIAR-iconos_vaquillona.png");
            imageCollection1.Images.SetKeyName(2, "CRIAR-iconos_vaquillona pre.png");
            imageCollection1.Images.SetKeyName(3, "CRIAR-iconos_vaquillona serv.png");
            imageCollection1.Images.SetKeyName(4, "CRIAR-iconos_vaca1parto.png");
            imageCollection1.Images.SetKeyName(5, "CRIAR-iconos_vaca1parto pre.png");
            imageCollection1.Images.SetKeyName(6, "CRIAR-iconos_vaca1parto pre +1.png");
            imageCollection1.Images.SetKeyName(7, "CRIAR-iconos_vaca1parto serv.png");
            imageCollection1.Images.SetKeyName(8, "CRIAR-iconos_vaca1parto serv +1.png");
            imageCollection1.Images.SetKeyName(9, "CRIAR-iconos_vaca2partos.png");
            imageCollection1.Images.SetKeyName(10, "CRIAR-iconos_vaca2partos pre.png");
            imageCollection1.Images.SetKeyName(11, "CRIAR-iconos_vaca2partos pre +1.png");
            imageCollection1.Images.SetKeyName(12, "CRIAR-iconos_vaca2partos serv.png");
            imageCollection1.Images.SetKeyName(13, "CRIAR-iconos_vaca2partos serv +1.png");
            imageCollection1.Images.SetKeyName(14, "CRIAR-iconos_mej.png");
            imageCollection1.Images.SetKeyName(15, "CRIAR-iconos_novillo.png");
            imageCollection1.Images.SetKeyName(16, "CRIAR-iconos_ternero.png");
            imageCollection1.Images.SetKeyName(17, "CRIAR-iconos_toro.png");
            imageCollection1.Images.SetKeyName(18, "CRIAR-iconos_ternera s-destete.png");
            imageCollection1.Images.SetKeyName(19, "CRIAR-iconos_vaca1partovacia con ternero.png");
            imageCollection1.Images.SetKeyName(20, "CRIAR-iconos_vaca2partos vaciaconternero +1.png");
            // 
            // tabFormControl1
            // 
            tabFormControl1.Location = new System.Drawing.Point(5, 15);
            tabFormControl1.MaxTabWidth = 300;
            tabFormControl1.Name = "tabFormControl1";
            tabFormControl1.Pages.Add(tabFormPage1);
            tabFormControl1.SelectedPage = tabFormPage1;
            tabFormControl1.ShowAddPageButton = false;
            tabFormControl1.ShowTabCloseButtons = false;
            tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.True;
            tabFormControl1.Size = new System.Drawing.Size(471, 31);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 117;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Carga Aborto - Carga por Caravana";
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Controls.Add(tableLayoutPanel1);
            tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new System.Drawing.Size(471, 498);
            tabFormContentContainer1.TabIndex = 118;
            // 
            // FrmCargaCaravanaAborto
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(481, 549);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCargaCaravanaAborto";
            Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TabFormControl = tabFormControl1;
            Activated += FrmCargaCaravanaAborto_Activated;
            Load += FrmCargaCaravanaAborto_Load;
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(toolbarFormManager1)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(seDG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleToro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seCondicionCorporal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleAccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleRechazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciPesada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciDG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciToro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciLoteo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciRechazo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sleCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabFormControl1)).EndInit();
            tabFormContentContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
