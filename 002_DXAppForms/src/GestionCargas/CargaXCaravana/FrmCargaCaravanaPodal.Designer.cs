using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    partial class FrmCargaCaravanaPodal
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaPodal));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject95 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject96 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            bsFichaReducida = new DevExpress.XtraEditors.LabelControl();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbiFichaAnimal = new DevExpress.XtraBars.Navigation.NavButton();
            navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            meNotas = new DevExpress.XtraEditors.MemoEdit();
            seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleDiagnosticos = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            deFecha = new DevExpress.XtraEditors.DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            teRP = new DevExpress.XtraEditors.TextEdit();
            sleCriterio = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            tableLayoutPanel1.SuspendLayout();
            statusStrip1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seCondicionCorporal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAccion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleRechazo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleDiagnosticos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupÚnico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciDiagnostico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRechazo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teRP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCriterio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(statusStrip1, 0, 4);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(tileNavPane1, 0, 0);
            tableLayoutPanel1.Controls.Add(panelControl1, 0, 3);
            tableLayoutPanel1.Controls.Add(layoutControl1, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.Size = new System.Drawing.Size(471, 498);
            tableLayoutPanel1.TabIndex = 116;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new System.Drawing.Point(0, 476);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(471, 22);
            statusStrip1.TabIndex = 67;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Font = new System.Drawing.Font("Roboto", 9F);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(86, 17);
            toolStripStatusLabel1.Text = "* para guardar";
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
            flowLayoutPanel2.TabIndex = 66;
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
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseBorderColor = true;
            tileNavPane1.Buttons.Add(bbiFichaAnimal);
            tileNavPane1.Buttons.Add(navButton1);
            tileNavPane1.Buttons.Add(bbiNuevoSalir);
            tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] { tileNavCategory3 });
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tileNavPane1.Location = new System.Drawing.Point(0, 0);
            tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new System.Drawing.Size(471, 45);
            tileNavPane1.TabIndex = 65;
            // 
            // bbiFichaAnimal
            // 
            bbiFichaAnimal.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbiFichaAnimal.Caption = null;
            bbiFichaAnimal.ImageOptions.SvgImage = resources.GetObject("bbiFichaAnimal.ImageOptions.SvgImage") as DevExpress.Utils.Svg.SvgImage;
            bbiFichaAnimal.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiFichaAnimal.Name = "bbiFichaAnimal";
            toolTipItem1.Text = "Abrir Ficha del Animal\r\n";

            superToolTip1.Items.Add(toolTipItem1);
            bbiFichaAnimal.SuperTip = superToolTip1;
            bbiFichaAnimal.ElementClick += bbiFicha_ElementClick;
            // 
            // navButton1
            // 
            navButton1.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            navButton1.Caption = null;
            navButton1.ImageOptions.SvgImage = Properties.Resources.CalculatorAddition;
            navButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            navButton1.Name = "navButton1";
            toolTipItem2.Text = "Cargar";

            superToolTip3.Items.Add(toolTipItem2);
            navButton1.SuperTip = superToolTip3;
            navButton1.Visible = false;
            // 
            // bbiNuevoSalir
            // 
            bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbiNuevoSalir.Caption = null;
            bbiNuevoSalir.ImageOptions.SvgImage = Properties.Resources.CalculatorMultiply;
            bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiNuevoSalir.Name = "bbiNuevoSalir";
            toolTipItem3.Text = "Cerrar";

            superToolTip4.Items.Add(toolTipItem3);
            bbiNuevoSalir.SuperTip = superToolTip4;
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
            tileItemElement2.Text = "tileNavItem1";
            tileNavItem1.Tile.Elements.Add(tileItemElement2);
            tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            tileNavItem2.Caption = "tileNavItem2";
            tileNavItem2.Name = "tileNavItem2";
            tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            tileNavItem2.Tile.Elements.Add(tileItemElement3);
            tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            tileNavItem3.Caption = "tileNavItem3";
            tileNavItem3.Name = "tileNavItem3";
            tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            tileNavItem3.Tile.Elements.Add(tileItemElement4);
            tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            tileNavItem4.Caption = "tileNavItem4";
            tileNavItem4.Name = "tileNavItem4";
            tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            tileNavItem4.Tile.Elements.Add(tileItemElement5);
            tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            tileNavItem5.Caption = "tileNavItem5";
            tileNavItem5.Name = "tileNavItem5";
            tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            tileNavItem5.Tile.Elements.Add(tileItemElement6);
            tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(dataLayoutControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 125);
            panelControl1.Margin = new System.Windows.Forms.Padding(0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(471, 346);
            panelControl1.TabIndex = 55;
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(sbAgregar);
            dataLayoutControl1.Controls.Add(meNotas);
            dataLayoutControl1.Controls.Add(seCondicionCorporal);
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
            dataLayoutControl1.Size = new System.Drawing.Size(467, 342);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // sbAgregar
            // 
            sbAgregar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbAgregar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sbAgregar.Appearance.Options.UseBackColor = true;
            sbAgregar.Appearance.Options.UseFont = true;
            sbAgregar.Enabled = false;
            sbAgregar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAgregar.ImageOptions.SvgImage");
            sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbAgregar.Location = new System.Drawing.Point(435, 312);
            sbAgregar.Name = "sbAgregar";
            sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbAgregar.Size = new System.Drawing.Size(30, 28);
            sbAgregar.StyleController = dataLayoutControl1;
            sbAgregar.TabIndex = 9;
            sbAgregar.Click += sbAgregar_Click;
            // 
            // meNotas
            // 
            meNotas.Location = new System.Drawing.Point(103, 184);
            meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            meNotas.Name = "meNotas";
            meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            meNotas.Properties.Appearance.Options.UseFont = true;
            meNotas.Properties.MaxLength = 150;
            meNotas.Size = new System.Drawing.Size(362, 124);
            meNotas.StyleController = dataLayoutControl1;
            meNotas.TabIndex = 8;
            meNotas.KeyDown += meNotas_KeyDown;
            // 
            // seCondicionCorporal
            // 
            seCondicionCorporal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seCondicionCorporal.EnterMoveNextControl = true;
            seCondicionCorporal.Location = new System.Drawing.Point(103, 106);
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
            seCondicionCorporal.Size = new System.Drawing.Size(362, 22);
            seCondicionCorporal.StyleController = dataLayoutControl1;
            seCondicionCorporal.TabIndex = 5;
            seCondicionCorporal.KeyDown += Control_KeyDown;
            // 
            // sleMedicamento
            // 
            sleMedicamento.EnterMoveNextControl = true;
            sleMedicamento.Location = new System.Drawing.Point(103, 80);
            sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleMedicamento.Name = "sleMedicamento";
            sleMedicamento.Properties.AllowMouseWheel = false;
            sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleMedicamento.Properties.Appearance.Options.UseFont = true;
            sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleMedicamento.Properties.NullText = "";
            sleMedicamento.Properties.PopupView = searchLookUpEdit1View;
            sleMedicamento.Properties.ButtonClick += sleMedicamento_Properties_ButtonClick;
            sleMedicamento.Size = new System.Drawing.Size(362, 22);
            sleMedicamento.StyleController = dataLayoutControl1;
            sleMedicamento.TabIndex = 4;
            sleMedicamento.KeyDown += Control_KeyDown;
            sleMedicamento.KeyUp += sleMedicamento_KeyUp;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleAccion
            // 
            sleAccion.EnterMoveNextControl = true;
            sleAccion.Location = new System.Drawing.Point(103, 132);
            sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleAccion.Name = "sleAccion";
            sleAccion.Properties.AllowMouseWheel = false;
            sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleAccion.Properties.Appearance.Options.UseFont = true;
            sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleAccion.Properties.NullText = "";
            sleAccion.Properties.PopupView = gridView1;
            sleAccion.Properties.ButtonClick += sleAccion_Properties_ButtonClick;
            sleAccion.Size = new System.Drawing.Size(362, 22);
            sleAccion.StyleController = dataLayoutControl1;
            sleAccion.TabIndex = 6;
            sleAccion.KeyDown += Control_KeyDown;
            sleAccion.KeyUp += sleAccion_KeyUp;
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            sleRechazo.EnterMoveNextControl = true;
            sleRechazo.Location = new System.Drawing.Point(103, 158);
            sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleRechazo.Name = "sleRechazo";
            sleRechazo.Properties.AllowMouseWheel = false;
            sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleRechazo.Properties.Appearance.Options.UseFont = true;
            sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, serializableAppearanceObject65, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleRechazo.Properties.NullText = "";
            sleRechazo.Properties.PopupView = gridView3;
            sleRechazo.Properties.ButtonClick += sleRechazo_Properties_ButtonClick;
            sleRechazo.Size = new System.Drawing.Size(362, 22);
            sleRechazo.StyleController = dataLayoutControl1;
            sleRechazo.TabIndex = 7;
            sleRechazo.KeyDown += Control_KeyDown;
            sleRechazo.KeyUp += sleRechazo_KeyUp;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleDiagnosticos
            // 
            sleDiagnosticos.EnterMoveNextControl = true;
            sleDiagnosticos.Location = new System.Drawing.Point(103, 28);
            sleDiagnosticos.Name = "sleDiagnosticos";
            sleDiagnosticos.Properties.AllowMouseWheel = false;
            sleDiagnosticos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleDiagnosticos.Properties.Appearance.Options.UseFont = true;
            sleDiagnosticos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, serializableAppearanceObject69, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject71, serializableAppearanceObject72, serializableAppearanceObject73, serializableAppearanceObject74, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleDiagnosticos.Properties.NullText = "";
            sleDiagnosticos.Properties.PopupView = gridView4;
            sleDiagnosticos.Properties.ButtonClick += sleDiagnostico_Properties_ButtonClick;
            sleDiagnosticos.Size = new System.Drawing.Size(362, 22);
            sleDiagnosticos.StyleController = dataLayoutControl1;
            sleDiagnosticos.TabIndex = 2;
            sleDiagnosticos.KeyDown += Control_KeyDown;
            sleDiagnosticos.KeyUp += sleDiagnosticos_KeyUp;
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            sleResponsable.EnterMoveNextControl = true;
            sleResponsable.Location = new System.Drawing.Point(103, 54);
            sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleResponsable.Name = "sleResponsable";
            sleResponsable.Properties.AllowMouseWheel = false;
            sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleResponsable.Properties.Appearance.Options.UseFont = true;
            sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject95, serializableAppearanceObject96, serializableAppearanceObject97, serializableAppearanceObject98, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject81, serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleResponsable.Properties.NullText = "";
            sleResponsable.Properties.PopupView = gridView5;
            sleResponsable.Properties.ButtonClick += sleResponsable_Properties_ButtonClick;
            sleResponsable.Size = new System.Drawing.Size(362, 22);
            sleResponsable.StyleController = dataLayoutControl1;
            sleResponsable.TabIndex = 3;
            sleResponsable.KeyDown += Control_KeyDown;
            sleResponsable.KeyUp += sleResponsable_KeyUp;
            // 
            // gridView5
            // 
            gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // deFecha
            // 
            deFecha.EditValue = null;
            deFecha.EnterMoveNextControl = true;
            deFecha.Location = new System.Drawing.Point(103, 2);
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
            deFecha.Size = new System.Drawing.Size(362, 22);
            deFecha.StyleController = dataLayoutControl1;
            deFecha.TabIndex = 1;
            deFecha.EditValueChanged += deFecha_EditValueChanged;
            deFecha.KeyDown += Control_KeyDown;
            deFecha.Leave += deFecha_Leave;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciPesada });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(467, 342);
            Root.TextVisible = false;
            // 
            // lciPesada
            // 
            lciPesada.GroupBordersVisible = false;
            lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupÚnico, lciFecha });
            lciPesada.Location = new System.Drawing.Point(0, 0);
            lciPesada.Name = "lciPesada";
            lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            lciPesada.Size = new System.Drawing.Size(467, 342);
            lciPesada.Text = "Pesada Actual";
            // 
            // layoutControlGroupÚnico
            // 
            layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            layoutControlGroupÚnico.GroupBordersVisible = false;
            layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciDiagnostico, lciResponsable, lciMedicamento, lciCC, lciAccion, lciRechazo, lciNotas, layoutControlItem2, emptySpaceItem1 });
            layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 26);
            layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroupÚnico.Size = new System.Drawing.Size(467, 316);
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
            lciDiagnostico.Size = new System.Drawing.Size(467, 26);
            lciDiagnostico.Text = "Diagnóstico:";
            lciDiagnostico.TextSize = new System.Drawing.Size(89, 16);
            lciDiagnostico.Click += lciDiagnostico_DoubleClick;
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
            lciResponsable.Size = new System.Drawing.Size(467, 26);
            lciResponsable.Text = "Responsable:";
            lciResponsable.TextSize = new System.Drawing.Size(89, 16);
            lciResponsable.Click += lciResponsable_DoubleClick;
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
            lciMedicamento.Size = new System.Drawing.Size(467, 26);
            lciMedicamento.Text = "Medicamento:";
            lciMedicamento.TextSize = new System.Drawing.Size(89, 16);
            lciMedicamento.Click += lciMedicamento_DoubleClick;
            // 
            // lciCC
            // 
            lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciCC.AppearanceItemCaption.Options.UseFont = true;
            lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciCC.Control = seCondicionCorporal;
            lciCC.Location = new System.Drawing.Point(0, 78);
            lciCC.Name = "lciCC";
            lciCC.Size = new System.Drawing.Size(467, 26);
            lciCC.Text = "Cond. Corporal:";
            lciCC.TextSize = new System.Drawing.Size(89, 16);
            lciCC.Click += lciCC_DoubleClick;
            // 
            // lciAccion
            // 
            lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciAccion.AppearanceItemCaption.Options.UseFont = true;
            lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciAccion.Control = sleAccion;
            lciAccion.Location = new System.Drawing.Point(0, 104);
            lciAccion.Name = "lciAccion";
            lciAccion.Size = new System.Drawing.Size(467, 26);
            lciAccion.Text = "Acción:";
            lciAccion.TextSize = new System.Drawing.Size(89, 16);
            lciAccion.Click += lciAccion_DoubleClick;
            // 
            // lciRechazo
            // 
            lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciRechazo.Control = sleRechazo;
            lciRechazo.Location = new System.Drawing.Point(0, 130);
            lciRechazo.Name = "lciRechazo";
            lciRechazo.Size = new System.Drawing.Size(467, 26);
            lciRechazo.Text = "Rechazo/CUT:";
            lciRechazo.TextSize = new System.Drawing.Size(89, 16);
            lciRechazo.Click += lciRechazo_DoubleClick;
            // 
            // lciNotas
            // 
            lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciNotas.AppearanceItemCaption.Options.UseFont = true;
            lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNotas.Control = meNotas;
            lciNotas.Location = new System.Drawing.Point(0, 156);
            lciNotas.Name = "lciNotas";
            lciNotas.Size = new System.Drawing.Size(467, 128);
            lciNotas.Text = "Notas:";
            lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            lciNotas.TextSize = new System.Drawing.Size(89, 16);
            lciNotas.Click += lciNotas_DoubleClick;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbAgregar;
            layoutControlItem2.Location = new System.Drawing.Point(433, 284);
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
            emptySpaceItem1.Location = new System.Drawing.Point(0, 284);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(433, 32);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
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
            lciFecha.Size = new System.Drawing.Size(467, 26);
            lciFecha.Text = "Fecha *:";
            lciFecha.TextSize = new System.Drawing.Size(89, 16);
            lciFecha.Click += lciFecha_DoubleClick;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(teRP);
            layoutControl1.Controls.Add(sleCriterio);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(3, 88);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(465, 34);
            layoutControl1.TabIndex = 54;
            layoutControl1.Text = "layoutControl1";
            // 
            // teRP
            // 
            teRP.EditValue = "";
            teRP.Location = new System.Drawing.Point(105, 2);
            teRP.Name = "teRP";
            teRP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            teRP.Properties.Appearance.Options.UseBackColor = true;
            teRP.Properties.Appearance.Options.UseFont = true;
            teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            teRP.Size = new System.Drawing.Size(164, 26);
            teRP.StyleController = layoutControl1;
            teRP.TabIndex = 0;
            teRP.EditValueChanged += teRP_EditValueChanged;
            teRP.KeyDown += teRP_KeyDown;
            teRP.KeyPress += teRP_KeyPress;
            teRP.KeyUp += teRP_KeyUp;
            teRP.Leave += teRP_Leave;
            // 
            // sleCriterio
            // 
            sleCriterio.EnterMoveNextControl = true;
            sleCriterio.Location = new System.Drawing.Point(345, 2);
            sleCriterio.Name = "sleCriterio";
            sleCriterio.Properties.AllowMouseWheel = false;
            sleCriterio.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            sleCriterio.Properties.Appearance.Options.UseFont = true;
            sleCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject76, serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleCriterio.Properties.NullText = "";
            sleCriterio.Properties.PopupView = gridView12;
            sleCriterio.Size = new System.Drawing.Size(118, 26);
            sleCriterio.StyleController = layoutControl1;
            sleCriterio.TabIndex = 6;
            // 
            // gridView12
            // 
            gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView12.Name = "gridView12";
            gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciRP, layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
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
            lciRP.Size = new System.Drawing.Size(271, 34);
            lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciRP.Text = "Identificación *:";
            lciRP.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = sleCriterio;
            layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem1.CustomizationFormText = "Buscar por: ";
            layoutControlItem1.Location = new System.Drawing.Point(271, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(194, 34);
            layoutControlItem1.Text = "Buscar por: ";
            layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem1.TextSize = new System.Drawing.Size(67, 16);
            layoutControlItem1.TextToControlDistance = 5;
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
            barDockControlRight.Location = new System.Drawing.Point(476, 46);
            barDockControlRight.Manager = null;
            barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            barDockControlBottom.Manager = null;
            barDockControlBottom.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(5, 46);
            barDockControlTop.Manager = null;
            barDockControlTop.Size = new System.Drawing.Size(471, 0);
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
            tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Default;
            tabFormControl1.Size = new System.Drawing.Size(471, 31);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 176;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Carga Patología Podal- Carga por Caravana";
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new System.Drawing.Size(471, 498);
            tabFormContentContainer1.TabIndex = 177;
            // 
            // FrmCargaCaravanaPodal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(481, 549);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCargaCaravanaPodal";
            Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TabFormControl = tabFormControl1;
            Activated += FrmCargaCaravanaPodal_Activated;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seCondicionCorporal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAccion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleRechazo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleDiagnosticos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciPesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupÚnico).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciDiagnostico).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciCC).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciAccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciRechazo).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)teRP.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleCriterio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciRP).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        public TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleDiagnosticos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private ErrorProvider errorProvider;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiFichaAnimal;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private FlowLayoutPanel flowLayoutPanel2;
        private PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl bsFichaReducida;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
