namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    partial class FrmSeleccionarAnimalesPodal
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionarAnimalesPodal));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileNavItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileNavItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileNavItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileNavItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileNavItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileNavItemElement14 = new DevExpress.XtraEditors.TileItemElement();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            bbiColumnas = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbiReclutar = new DevExpress.XtraBars.Navigation.NavButton();
            barButtonItem3 = new DevExpress.XtraBars.Navigation.NavButton();
            navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            bbiGuardarConfiguracion = new DevExpress.XtraBars.Navigation.NavButton();
            bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            meNotas = new DevExpress.XtraEditors.MemoEdit();
            sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleDiagnosticos = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            deFecha = new DevExpress.XtraEditors.DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bbiColumnas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cvResultadosDeBusqueda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAccion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleRechazo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleDiagnosticos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupÚnico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciDiagnostico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRechazo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 378F));
            tableLayoutPanel1.Controls.Add(bbiColumnas, 0, 0);
            tableLayoutPanel1.Controls.Add(statusStrip1, 0, 3);
            tableLayoutPanel1.Controls.Add(gridControl, 0, 1);
            tableLayoutPanel1.Controls.Add(panelControl1, 1, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.598334F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.40166F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.Size = new System.Drawing.Size(838, 498);
            tableLayoutPanel1.TabIndex = 130;
            // 
            // bbiColumnas
            // 
            bbiColumnas.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            bbiColumnas.Appearance.BorderColor = System.Drawing.Color.Transparent;
            bbiColumnas.Appearance.Options.UseBackColor = true;
            bbiColumnas.Appearance.Options.UseBorderColor = true;
            bbiColumnas.Buttons.Add(bbiReclutar);
            bbiColumnas.Buttons.Add(barButtonItem3);
            bbiColumnas.Buttons.Add(navButton2);
            bbiColumnas.Buttons.Add(bbiGuardarConfiguracion);
            bbiColumnas.Buttons.Add(bbiNuevoSalir);
            bbiColumnas.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] { tileNavCategory3 });
            tableLayoutPanel1.SetColumnSpan(bbiColumnas, 2);
            bbiColumnas.DefaultCategory.Name = "tileNavCategory1";
            // 
            // 
            // 
            bbiColumnas.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            bbiColumnas.Dock = System.Windows.Forms.DockStyle.Fill;
            bbiColumnas.Location = new System.Drawing.Point(0, 0);
            bbiColumnas.Margin = new System.Windows.Forms.Padding(0);
            bbiColumnas.Name = "bbiColumnas";
            bbiColumnas.Size = new System.Drawing.Size(838, 45);
            bbiColumnas.TabIndex = 77;
            // 
            // bbiReclutar
            // 
            bbiReclutar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiReclutar.Caption = null;
            bbiReclutar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiReclutar.ImageOptions.SvgImage");
            bbiReclutar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiReclutar.Name = "bbiReclutar";
            toolTipItem27.Text = "Reclutar Animales\r\n";
            superToolTip3.Items.Add(toolTipItem27);
            bbiReclutar.SuperTip = superToolTip3;
            bbiReclutar.ElementClick += bbiReclutar_ElementClick;
            // 
            // barButtonItem3
            // 
            barButtonItem3.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            barButtonItem3.Caption = null;
            barButtonItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem3.ImageOptions.SvgImage");
            barButtonItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            barButtonItem3.Name = "barButtonItem3";
            toolTipItem29.Text = "Leer Identificación desde Excel";
            superToolTip4.Items.Add(toolTipItem29);
            barButtonItem3.SuperTip = superToolTip4;
            barButtonItem3.ElementClick += bbiCargarIdentificacion_ElementClick;
            // 
            // navButton2
            // 
            navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            navButton2.Caption = null;
            navButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("navButton2.ImageOptions.SvgImage");
            navButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            navButton2.Name = "navButton2";
            toolTipItem31.Text = "Configurar Columnas";
            superToolTip5.Items.Add(toolTipItem31);
            navButton2.SuperTip = superToolTip5;
            navButton2.ElementClick += bbiColumnas_ElementClick;
            // 
            // bbiGuardarConfiguracion
            // 
            bbiGuardarConfiguracion.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiGuardarConfiguracion.Caption = null;
            bbiGuardarConfiguracion.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiGuardarConfiguracion.ImageOptions.SvgImage");
            bbiGuardarConfiguracion.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiGuardarConfiguracion.Name = "bbiGuardarConfiguracion";
            toolTipItem32.Text = "Guardar Cambios en Columnas";
            superToolTip6.Items.Add(toolTipItem32);
            bbiGuardarConfiguracion.SuperTip = superToolTip6;
            bbiGuardarConfiguracion.ElementClick += bbiGuardarConfiguracion_ElementClick;
            // 
            // bbiNuevoSalir
            // 
            bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbiNuevoSalir.Caption = null;
            bbiNuevoSalir.ImageOptions.SvgImage = Properties.Resources.CalculatorMultiply;
            bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiNuevoSalir.Name = "bbiNuevoSalir";
            toolTipItem34.Text = "Cerrar\r\n";
            superToolTip7.Items.Add(toolTipItem34);
            bbiNuevoSalir.SuperTip = superToolTip7;
            bbiNuevoSalir.ElementClick += sbNuevoSalir_ElementClick;
            // 
            // tileNavCategory3
            // 
            tileNavCategory3.Caption = "tileNavCategory3";
            tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] { tileNavItem1, tileNavItem2, tileNavItem3, tileNavItem4, tileNavItem5 });
            tileNavCategory3.Name = "tileNavCategory3";
            // 
            // 
            // 
            tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavItemElement9.Text = "tileNavCategory3";
            tileNavCategory3.Tile.Elements.Add(tileNavItemElement9);
            tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            tileNavItem1.Caption = "tileNavItem1";
            tileNavItem1.Name = "tileNavItem1";
            // 
            // 
            // 
            tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavItemElement10.Text = "tileNavItem1";
            tileNavItem1.Tile.Elements.Add(tileNavItemElement10);
            tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            tileNavItem2.Caption = "tileNavItem2";
            tileNavItem2.Name = "tileNavItem2";
            // 
            // 
            // 
            tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavItemElement11.Text = "tileNavItem2";
            tileNavItem2.Tile.Elements.Add(tileNavItemElement11);
            tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            tileNavItem3.Caption = "tileNavItem3";
            tileNavItem3.Name = "tileNavItem3";
            // 
            // 
            // 
            tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavItemElement12.Text = "tileNavItem3";
            tileNavItem3.Tile.Elements.Add(tileNavItemElement12);
            tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            tileNavItem4.Caption = "tileNavItem4";
            tileNavItem4.Name = "tileNavItem4";
            // 
            // 
            // 
            tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavItemElement13.Text = "tileNavItem4";
            tileNavItem4.Tile.Elements.Add(tileNavItemElement13);
            tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            tileNavItem5.Caption = "tileNavItem5";
            tileNavItem5.Name = "tileNavItem5";
            // 
            // 
            // 
            tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavItemElement14.Text = "tileNavItem5";
            tileNavItem5.Tile.Elements.Add(tileNavItemElement14);
            tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // statusStrip1
            // 
            tableLayoutPanel1.SetColumnSpan(statusStrip1, 2);
            statusStrip1.Location = new System.Drawing.Point(0, 476);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(838, 22);
            statusStrip1.TabIndex = 76;
            statusStrip1.Text = "statusStrip1";
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(0, 45);
            gridControl.MainView = gridView1;
            gridControl.Margin = new System.Windows.Forms.Padding(0);
            gridControl.Name = "gridControl";
            tableLayoutPanel1.SetRowSpan(gridControl, 2);
            gridControl.Size = new System.Drawing.Size(460, 425);
            gridControl.TabIndex = 69;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1, cvResultadosDeBusqueda, gridView7 });
            gridControl.DoubleClick += gridControl_DoubleClick;
            // 
            // gridView1
            // 
            gridView1.Appearance.Empty.Options.UseTextOptions = true;
            gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            gridView1.GridControl = gridControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            gridView1.OptionsPrint.AllowMultilineHeaders = true;
            gridView1.OptionsPrint.AutoWidth = false;
            gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.EndSorting += gridView1_EndSorting;
            gridView1.CustomColumnSort += gridView1_CustomColumnSort;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            // 
            // cvResultadosDeBusqueda
            // 
            cvResultadosDeBusqueda.GridControl = gridControl;
            cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            cvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            cvResultadosDeBusqueda.OptionsBehavior.FieldAutoHeight = true;
            cvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            // 
            // gridView7
            // 
            gridView7.GridControl = gridControl;
            gridView7.Name = "gridView7";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(dataLayoutControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(460, 45);
            panelControl1.Margin = new System.Windows.Forms.Padding(0);
            panelControl1.Name = "panelControl1";
            tableLayoutPanel1.SetRowSpan(panelControl1, 2);
            panelControl1.Size = new System.Drawing.Size(378, 425);
            panelControl1.TabIndex = 58;
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(sbAgregar);
            dataLayoutControl1.Controls.Add(meNotas);
            dataLayoutControl1.Controls.Add(sleMedicamento);
            dataLayoutControl1.Controls.Add(sleAccion);
            dataLayoutControl1.Controls.Add(sleRechazo);
            dataLayoutControl1.Controls.Add(sleDiagnosticos);
            dataLayoutControl1.Controls.Add(sleResponsable);
            dataLayoutControl1.Controls.Add(deFecha);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(374, 421);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // sbAgregar
            // 
            sbAgregar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbAgregar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sbAgregar.Appearance.Options.UseBackColor = true;
            sbAgregar.Appearance.Options.UseFont = true;
            sbAgregar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAgregar.ImageOptions.SvgImage");
            sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbAgregar.Location = new System.Drawing.Point(342, 290);
            sbAgregar.Name = "sbAgregar";
            sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbAgregar.Size = new System.Drawing.Size(30, 28);
            sbAgregar.StyleController = dataLayoutControl1;
            sbAgregar.TabIndex = 13;
            sbAgregar.Click += sbAgregar_Click;
            // 
            // meNotas
            // 
            meNotas.Location = new System.Drawing.Point(96, 158);
            meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            meNotas.Name = "meNotas";
            meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            meNotas.Properties.Appearance.Options.UseFont = true;
            meNotas.Properties.MaxLength = 150;
            meNotas.Size = new System.Drawing.Size(276, 128);
            meNotas.StyleController = dataLayoutControl1;
            meNotas.TabIndex = 28;
            meNotas.KeyDown += meNotas_KeyDown;
            // 
            // sleMedicamento
            // 
            sleMedicamento.EnterMoveNextControl = true;
            sleMedicamento.Location = new System.Drawing.Point(96, 80);
            sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleMedicamento.Name = "sleMedicamento";
            sleMedicamento.Properties.AllowMouseWheel = false;
            sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleMedicamento.Properties.Appearance.Options.UseFont = true;
            sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleMedicamento.Properties.NullText = "";
            sleMedicamento.Properties.PopupView = searchLookUpEdit1View;
            sleMedicamento.Properties.ButtonClick += sleMedicamento_Properties_ButtonClick;
            sleMedicamento.Size = new System.Drawing.Size(276, 22);
            sleMedicamento.StyleController = dataLayoutControl1;
            sleMedicamento.TabIndex = 14;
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
            // sleAccion
            // 
            sleAccion.EnterMoveNextControl = true;
            sleAccion.Location = new System.Drawing.Point(96, 106);
            sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleAccion.Name = "sleAccion";
            sleAccion.Properties.AllowMouseWheel = false;
            sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleAccion.Properties.Appearance.Options.UseFont = true;
            sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleAccion.Properties.NullText = "";
            sleAccion.Properties.PopupView = gridView2;
            sleAccion.Properties.ButtonClick += sleAccion_Properties_ButtonClick;
            sleAccion.Size = new System.Drawing.Size(276, 22);
            sleAccion.StyleController = dataLayoutControl1;
            sleAccion.TabIndex = 17;
            sleAccion.KeyDown += Control_KeyDown;
            sleAccion.KeyUp += sleAccion_KeyUp;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            sleRechazo.EnterMoveNextControl = true;
            sleRechazo.Location = new System.Drawing.Point(96, 132);
            sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleRechazo.Name = "sleRechazo";
            sleRechazo.Properties.AllowMouseWheel = false;
            sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleRechazo.Properties.Appearance.Options.UseFont = true;
            sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleRechazo.Properties.NullText = "";
            sleRechazo.Properties.PopupView = gridView4;
            sleRechazo.Properties.ButtonClick += sleRechazo_Properties_ButtonClick;
            sleRechazo.Size = new System.Drawing.Size(276, 22);
            sleRechazo.StyleController = dataLayoutControl1;
            sleRechazo.TabIndex = 29;
            sleRechazo.KeyDown += Control_KeyDown;
            sleRechazo.KeyUp += sleRechazo_KeyUp;
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // sleDiagnosticos
            // 
            sleDiagnosticos.EnterMoveNextControl = true;
            sleDiagnosticos.Location = new System.Drawing.Point(96, 28);
            sleDiagnosticos.Name = "sleDiagnosticos";
            sleDiagnosticos.Properties.AllowMouseWheel = false;
            sleDiagnosticos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleDiagnosticos.Properties.Appearance.Options.UseFont = true;
            sleDiagnosticos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleDiagnosticos.Properties.NullText = "";
            sleDiagnosticos.Properties.PopupView = gridView5;
            sleDiagnosticos.Properties.ButtonClick += sleDiagnostico_Properties_ButtonClick;
            sleDiagnosticos.Size = new System.Drawing.Size(276, 22);
            sleDiagnosticos.StyleController = dataLayoutControl1;
            sleDiagnosticos.TabIndex = 30;
            sleDiagnosticos.KeyDown += Control_KeyDown;
            sleDiagnosticos.KeyUp += sleDiagnosticos_KeyUp;
            // 
            // gridView5
            // 
            gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            sleResponsable.EnterMoveNextControl = true;
            sleResponsable.Location = new System.Drawing.Point(96, 54);
            sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleResponsable.Name = "sleResponsable";
            sleResponsable.Properties.AllowMouseWheel = false;
            sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleResponsable.Properties.Appearance.Options.UseFont = true;
            sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleResponsable.Properties.NullText = "";
            sleResponsable.Properties.PopupView = gridView6;
            sleResponsable.Properties.ButtonClick += sleResponsable_Properties_ButtonClick;
            sleResponsable.Size = new System.Drawing.Size(276, 22);
            sleResponsable.StyleController = dataLayoutControl1;
            sleResponsable.TabIndex = 16;
            sleResponsable.KeyDown += Control_KeyDown;
            sleResponsable.KeyUp += sleResponsable_KeyUp;
            // 
            // gridView6
            // 
            gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView6.Name = "gridView6";
            gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // deFecha
            // 
            deFecha.EditValue = null;
            deFecha.EnterMoveNextControl = true;
            deFecha.Location = new System.Drawing.Point(96, 2);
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
            deFecha.Size = new System.Drawing.Size(276, 22);
            deFecha.StyleController = dataLayoutControl1;
            deFecha.TabIndex = 1;
            deFecha.EditValueChanged += deFecha_EditValueChanged;
            deFecha.KeyDown += Control_KeyDown;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciPesada });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(374, 421);
            Root.TextVisible = false;
            // 
            // lciPesada
            // 
            lciPesada.GroupBordersVisible = false;
            lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupÚnico, lciFecha });
            lciPesada.Location = new System.Drawing.Point(0, 0);
            lciPesada.Name = "lciPesada";
            lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            lciPesada.Size = new System.Drawing.Size(374, 421);
            lciPesada.Text = "Pesada Actual";
            // 
            // layoutControlGroupÚnico
            // 
            layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            layoutControlGroupÚnico.GroupBordersVisible = false;
            layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciDiagnostico, lciResponsable, lciMedicamento, lciAccion, lciRechazo, lciNotas, emptySpaceItem1, layoutControlItem1, emptySpaceItem2 });
            layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 26);
            layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroupÚnico.Size = new System.Drawing.Size(374, 395);
            layoutControlGroupÚnico.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciDiagnostico
            // 
            lciDiagnostico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciDiagnostico.AppearanceItemCaption.Options.UseFont = true;
            lciDiagnostico.AppearanceItemCaption.Options.UseTextOptions = true;
            lciDiagnostico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciDiagnostico.Control = sleDiagnosticos;
            lciDiagnostico.Location = new System.Drawing.Point(0, 0);
            lciDiagnostico.Name = "lciDiagnostico";
            lciDiagnostico.Size = new System.Drawing.Size(374, 26);
            lciDiagnostico.Text = "Diagnóstico:";
            lciDiagnostico.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lciResponsable
            // 
            lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciResponsable.Control = sleResponsable;
            lciResponsable.Location = new System.Drawing.Point(0, 26);
            lciResponsable.Name = "lciResponsable";
            lciResponsable.Size = new System.Drawing.Size(374, 26);
            lciResponsable.Text = "Responsable:";
            lciResponsable.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lciMedicamento
            // 
            lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciMedicamento.Control = sleMedicamento;
            lciMedicamento.Location = new System.Drawing.Point(0, 52);
            lciMedicamento.Name = "lciMedicamento";
            lciMedicamento.Size = new System.Drawing.Size(374, 26);
            lciMedicamento.Text = "Medicamento:";
            lciMedicamento.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lciAccion
            // 
            lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciAccion.AppearanceItemCaption.Options.UseFont = true;
            lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciAccion.Control = sleAccion;
            lciAccion.Location = new System.Drawing.Point(0, 78);
            lciAccion.Name = "lciAccion";
            lciAccion.Size = new System.Drawing.Size(374, 26);
            lciAccion.Text = "Acción:";
            lciAccion.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lciRechazo
            // 
            lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciRechazo.Control = sleRechazo;
            lciRechazo.Location = new System.Drawing.Point(0, 104);
            lciRechazo.Name = "lciRechazo";
            lciRechazo.Size = new System.Drawing.Size(374, 26);
            lciRechazo.Text = "Rechazo/CUT:";
            lciRechazo.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lciNotas
            // 
            lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciNotas.AppearanceItemCaption.Options.UseFont = true;
            lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNotas.Control = meNotas;
            lciNotas.Location = new System.Drawing.Point(0, 130);
            lciNotas.Name = "lciNotas";
            lciNotas.Size = new System.Drawing.Size(374, 132);
            lciNotas.Text = "Notas:";
            lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            lciNotas.TextSize = new System.Drawing.Size(82, 16);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 294);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(374, 101);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = sbAgregar;
            layoutControlItem1.Location = new System.Drawing.Point(340, 262);
            layoutControlItem1.MaxSize = new System.Drawing.Size(34, 32);
            layoutControlItem1.MinSize = new System.Drawing.Size(34, 32);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(34, 32);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 262);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(340, 32);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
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
            lciFecha.Size = new System.Drawing.Size(374, 26);
            lciFecha.Text = "Fecha *:";
            lciFecha.TextSize = new System.Drawing.Size(82, 16);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(5, 46);
            barDockControlLeft.Manager = null;
            barDockControlLeft.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(843, 46);
            barDockControlRight.Manager = null;
            barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            barDockControlBottom.Manager = null;
            barDockControlBottom.Size = new System.Drawing.Size(838, 0);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(5, 46);
            barDockControlTop.Manager = null;
            barDockControlTop.Size = new System.Drawing.Size(838, 0);
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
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
            tabFormControl1.Size = new System.Drawing.Size(838, 31);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 135;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Carga Patología Podal - Selección de Animales";
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new System.Drawing.Size(838, 498);
            tabFormContentContainer1.TabIndex = 136;
            // 
            // FrmSeleccionarAnimalesPodal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 549);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            Name = "FrmSeleccionarAnimalesPodal";
            Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TabFormControl = tabFormControl1;
            Load += FrmSeleccionarAnimalesPodal_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bbiColumnas).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cvResultadosDeBusqueda).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAccion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleRechazo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleDiagnosticos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciPesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupÚnico).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciDiagnostico).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciAccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciRechazo).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
