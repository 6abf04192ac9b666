namespace DXApp.Forms.GestionCargas
{
    partial class FrmCargaEventosPartesDiarios
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Controles del parte diario, dispuestos de forma simple: la barra de botones, el título,
        /// la caravana, el evento y la fecha, el panel donde se abre el evento elegido y la grilla
        /// de lo cargado en el día.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiFichaAnimal = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton7 = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton8 = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiBorrarCarga = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.sleEvento = new DevExpress.XtraEditors.LookUpEdit();
            this.deFechaCarga = new DevExpress.XtraEditors.DateEdit();
            this.sleCriterio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEvento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFechaCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bsFichaReducida = new DevExpress.XtraEditors.LabelControl();
            this.tlpEvento = new System.Windows.Forms.TableLayoutPanel();
            this.grillaEventoParteDiarioDetalle = new DXApp.Forms.UserControl.GrillaEventoParteDiarioDetalle();
            this.pbar = new System.Windows.Forms.ProgressBar();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Buttons.AddRange(new DevExpress.XtraBars.Navigation.NavElement[] {
            this.bbiFichaAnimal,
            this.navButton7,
            this.tileNavItem1,
            this.tileNavItem2,
            this.bbiBorrarCarga,
            this.navButton8});
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1000, 40);
            this.bbiFichaAnimal.Caption = "Ficha";
            this.bbiFichaAnimal.Enabled = false;
            this.bbiFichaAnimal.Name = "bbiFichaAnimal";
            this.bbiFichaAnimal.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiFicha_ElementClick);
            this.navButton7.Caption = "Imprimir";
            this.navButton7.Name = "navButton7";
            this.navButton7.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            this.tileNavItem1.Caption = "Excel";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.barButtonItem1_ElementClick);
            this.tileNavItem2.Caption = "PDF";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.barButtonItem2_ElementClick);
            this.bbiBorrarCarga.Caption = "Borrar Carga";
            this.bbiBorrarCarga.Name = "bbiBorrarCarga";
            this.bbiBorrarCarga.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiEliminar_ElementClick);
            this.navButton8.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton8.Caption = "Salir";
            this.navButton8.Name = "navButton8";
            this.navButton8.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcUnico, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.bsFichaReducida, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tlpEvento, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.grillaEventoParteDiarioDetalle, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pbar, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tableLayoutPanel1_PreviewKeyDown);
            // 
            // lcTitulo
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Text = "Parte Diario";
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.teRP);
            this.lcUnico.Controls.Add(this.sleEvento);
            this.lcUnico.Controls.Add(this.deFechaCarga);
            this.lcUnico.Controls.Add(this.sleCriterio);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.Root = this.Root;
            // 
            // teRP
            // 
            this.teRP.Name = "teRP";
            this.teRP.EditValueChanged += new System.EventHandler(this.teRP_EditValueChanged);
            this.teRP.TextChanged += new System.EventHandler(this.teRP_TextChanged);
            this.teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyDown);
            this.teRP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyUp);
            this.teRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teRP_KeyPress);
            // 
            // sleEvento
            // 
            this.sleEvento.Name = "sleEvento";
            this.sleEvento.EditValueChanged += new System.EventHandler(this.sleEvento_EditValueChanged);
            this.sleEvento.TextChanged += new System.EventHandler(this.sleEvento_TextChanged);
            this.sleEvento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleEvento_KeyDown);
            this.sleEvento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleEvento_KeyUp);
            this.sleEvento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sleEvento_KeyPress);
            // 
            // deFechaCarga
            // 
            this.deFechaCarga.Name = "deFechaCarga";
            this.deFechaCarga.EditValueChanged += new System.EventHandler(this.deFechaCarga_EditValueChanged);
            // 
            // sleCriterio
            // 
            this.sleCriterio.Name = "sleCriterio";
            this.sleCriterio.Properties.PopupView = this.gridView12;
            // 
            // Root
            // 
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRP,
            this.lciEvento,
            this.lciFechaCarga,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            this.lciRP.Control = this.teRP;
            this.lciRP.Location = new System.Drawing.Point(0, 0);
            this.lciRP.Name = "lciRP";
            this.lciRP.Size = new System.Drawing.Size(250, 40);
            this.lciRP.Text = "Caravana";
            this.lciEvento.Control = this.sleEvento;
            this.lciEvento.Location = new System.Drawing.Point(250, 0);
            this.lciEvento.Name = "lciEvento";
            this.lciEvento.Size = new System.Drawing.Size(300, 40);
            this.lciEvento.Text = "Evento";
            this.lciFechaCarga.Control = this.deFechaCarga;
            this.lciFechaCarga.Location = new System.Drawing.Point(550, 0);
            this.lciFechaCarga.Name = "lciFechaCarga";
            this.lciFechaCarga.Size = new System.Drawing.Size(200, 40);
            this.lciFechaCarga.Text = "Fecha";
            this.layoutControlItem2.Control = this.sleCriterio;
            this.layoutControlItem2.Location = new System.Drawing.Point(750, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 40);
            this.layoutControlItem2.Text = "Buscar por";
            // 
            // bsFichaReducida
            // 
            this.bsFichaReducida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bsFichaReducida.Name = "bsFichaReducida";
            // 
            // tlpEvento
            // 
            this.tlpEvento.ColumnCount = 1;
            this.tlpEvento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEvento.Name = "tlpEvento";
            this.tlpEvento.RowCount = 1;
            this.tlpEvento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEvento.Leave += new System.EventHandler(this.tlpEvento_Leave);
            this.tlpEvento.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tlpEvento_PreviewKeyDown);
            // 
            // grillaEventoParteDiarioDetalle
            // 
            this.grillaEventoParteDiarioDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grillaEventoParteDiarioDetalle.Name = "grillaEventoParteDiarioDetalle";
            // 
            // pbar
            // 
            this.pbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbar.Name = "pbar";
            this.pbar.Visible = false;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // imageCollection1
            // 
            this.imageCollection1.Images.SetKeyName(0, "CRIAR-Ternera.png");
            this.imageCollection1.Images.SetKeyName(1, "CRIAR-VQ.png");
            this.imageCollection1.Images.SetKeyName(2, "CRIAR-VQ-Preñada.png");
            this.imageCollection1.Images.SetKeyName(3, "CRIAR-VQ-Servida.png");
            this.imageCollection1.Images.SetKeyName(4, "CRIAR-Vaca1.png");
            this.imageCollection1.Images.SetKeyName(5, "CRIAR-Vaca1Preñada.png");
            this.imageCollection1.Images.SetKeyName(6, "CRIAR-Vaca1PreñadaConTernero.png");
            this.imageCollection1.Images.SetKeyName(7, "CRIAR-Vaca1Servida.png");
            this.imageCollection1.Images.SetKeyName(8, "CRIAR-Vaca1ServidaConTernero.png");
            this.imageCollection1.Images.SetKeyName(9, "CRIAR-Vaca2.png");
            this.imageCollection1.Images.SetKeyName(10, "CRIAR-Vaca2Preñada.png");
            this.imageCollection1.Images.SetKeyName(11, "CRIAR-Vaca2PreñadaconTernero.png");
            this.imageCollection1.Images.SetKeyName(12, "CRIAR-Vaca2Servida.png");
            this.imageCollection1.Images.SetKeyName(13, "CRIAR-Vaca2ServidaConTernero.png");
            this.imageCollection1.Images.SetKeyName(14, "CRIAR-MEJ.png");
            this.imageCollection1.Images.SetKeyName(15, "CRIAR-Novillo.png");
            this.imageCollection1.Images.SetKeyName(16, "CRIAR-Ternero.png");
            this.imageCollection1.Images.SetKeyName(17, "CRIAR-Toro.png");
            this.imageCollection1.Images.SetKeyName(18, "CRIAR-TerneraSinDestetar.png");
            this.imageCollection1.Images.SetKeyName(19, "CRIAR-Vaca1VaciaConTernero.png");
            this.imageCollection1.Images.SetKeyName(20, "CRIAR-Vaca2VaciaconTernero.png");
            // 
            // FrmCargaEventosPartesDiarios
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tileNavPane1);
            this.KeyPreview = true;
            this.Name = "FrmCargaEventosPartesDiarios";
            this.Text = "Parte Diario";
            this.Activated += new System.EventHandler(this.FrmCargaEventosPartesDiarios_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCargaEventosPartesDiarios_FormClosed);
            this.Load += new System.EventHandler(this.FrmCargaEventosPartesDiarios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
