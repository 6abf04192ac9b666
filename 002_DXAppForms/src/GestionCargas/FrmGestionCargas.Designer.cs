using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros;
using Svg = DevExpress.Utils.Svg;

namespace DXApp.Forms.GestionCargas
{
    partial class FrmGestionCargas
    {
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGestionCargas));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            TileItemElement tileItemElement4 = new TileItemElement();
            TileItemElement tileItemElement5 = new TileItemElement();
            TileItemElement tileItemElement6 = new TileItemElement();
            AccordionContextButton accordionContextButton1 = new AccordionContextButton();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            AccordionContextButton accordionContextButton2 = new AccordionContextButton();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            AccordionContextButton accordionContextButton3 = new AccordionContextButton();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipItem toolTipItem11 = new ToolTipItem();
            AccordionContextButton accordionContextButton4 = new AccordionContextButton();
            SuperToolTip superToolTip12 = new SuperToolTip();
            ToolTipItem toolTipItem12 = new ToolTipItem();
            AccordionContextButton accordionContextButton5 = new AccordionContextButton();
            AccordionContextButton accordionContextButton6 = new AccordionContextButton();
            SuperToolTip superToolTip13 = new SuperToolTip();
            ToolTipItem toolTipItem13 = new ToolTipItem();
            AccordionContextButton accordionContextButton7 = new AccordionContextButton();
            SuperToolTip superToolTip14 = new SuperToolTip();
            ToolTipItem toolTipItem14 = new ToolTipItem();
            AccordionContextButton accordionContextButton8 = new AccordionContextButton();
            SuperToolTip superToolTip15 = new SuperToolTip();
            ToolTipItem toolTipItem15 = new ToolTipItem();
            AccordionContextButton accordionContextButton9 = new AccordionContextButton();
            SuperToolTip superToolTip16 = new SuperToolTip();
            ToolTipItem toolTipItem16 = new ToolTipItem();
            AccordionContextButton accordionContextButton10 = new AccordionContextButton();
            SuperToolTip superToolTip17 = new SuperToolTip();
            ToolTipItem toolTipItem17 = new ToolTipItem();
            AccordionContextButton accordionContextButton11 = new AccordionContextButton();
            SuperToolTip superToolTip18 = new SuperToolTip();
            ToolTipItem toolTipItem18 = new ToolTipItem();
            AccordionContextButton accordionContextButton12 = new AccordionContextButton();
            SuperToolTip superToolTip19 = new SuperToolTip();
            ToolTipItem toolTipItem19 = new ToolTipItem();
            AccordionContextButton accordionContextButton13 = new AccordionContextButton();
            SuperToolTip superToolTip20 = new SuperToolTip();
            ToolTipItem toolTipItem20 = new ToolTipItem();
            AccordionContextButton accordionContextButton14 = new AccordionContextButton();
            SuperToolTip superToolTip21 = new SuperToolTip();
            ToolTipItem toolTipItem21 = new ToolTipItem();
            AccordionContextButton accordionContextButton15 = new AccordionContextButton();
            SuperToolTip superToolTip22 = new SuperToolTip();
            ToolTipItem toolTipItem22 = new ToolTipItem();
            AccordionContextButton accordionContextButton16 = new AccordionContextButton();
            SuperToolTip superToolTip23 = new SuperToolTip();
            ToolTipItem toolTipItem23 = new ToolTipItem();
            AccordionContextButton accordionContextButton17 = new AccordionContextButton();
            SuperToolTip superToolTip24 = new SuperToolTip();
            ToolTipItem toolTipItem24 = new ToolTipItem();
            AccordionContextButton accordionContextButton18 = new AccordionContextButton();
            SuperToolTip superToolTip25 = new SuperToolTip();
            ToolTipItem toolTipItem25 = new ToolTipItem();
            AccordionContextButton accordionContextButton19 = new AccordionContextButton();
            SuperToolTip superToolTip26 = new SuperToolTip();
            ToolTipItem toolTipItem26 = new ToolTipItem();
            TileItemElement tileItemElement7 = new TileItemElement();
            pmExport = new DevExpress.XtraBars.PopupMenu(components);
            tlpContenido = new TableLayoutPanel();
            tileNavPane1 = new TileNavPane();
            bbiModificar = new NavButton();
            bbiConsultar = new NavButton();
            bbiConfiguracionDeColumnas = new NavButton();
            bbiGuardarCambiosEnPlantilla = new NavButton();
            bbiImprimir = new NavButton();
            bbiFiltrar = new NavButton();
            bbiActualizar = new NavButton();
            bbNuevoSalir = new NavButton();
            tileNavCategory3 = new TileNavCategory();
            tileNavItem1 = new TileNavItem();
            tileNavItem2 = new TileNavItem();
            tileNavItem3 = new TileNavItem();
            tileNavItem4 = new TileNavItem();
            tileNavItem5 = new TileNavItem();
            lcFiltros = new DevExpress.XtraEditors.LabelControl();
            meFiltros = new DevExpress.XtraEditors.MemoEdit();
            panelFiltrosDeBusqueda = new UCPanelFiltrosBusqueda();
            lcTitulo = new DevExpress.XtraEditors.LabelControl();
            accMenuRapido = new DevExpress.XtraBars.Navigation.AccordionControl();
            accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiAnimales = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            bbiCambioEstablecimiento = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiCambioLote = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiCambioCaravana = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiIdentificadores = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlSeparator3 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            bbiServicios = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiTactos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiPartos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiAbortos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlSeparator4 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            bbiCastraciones = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiClinicas = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiPesadas = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiDescartes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiDestetes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlSeparator5 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            bbiDesparacitados = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiPata = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiUbre = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiProfilaxis = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            bbiSuplementos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlSeparator2 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tiDesparacitados = new DevExpress.XtraEditors.TileItem();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            ((System.ComponentModel.ISupportInitialize)pmExport).BeginInit();
            tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meFiltros.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)accMenuRapido).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cvResultadosDeBusqueda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).BeginInit();
            SuspendLayout();
            // 
            // pmExport
            // 
            pmExport.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            pmExport.Name = "pmExport";
            pmExport.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // tlpContenido
            // 
            tlpContenido.BackColor = Color.White;
            tlpContenido.ColumnCount = 2;
            tlpContenido.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlpContenido.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            tlpContenido.Controls.Add(tileNavPane1, 0, 0);
            tlpContenido.Controls.Add(lcFiltros, 0, 2);
            tlpContenido.Controls.Add(meFiltros, 1, 3);
            tlpContenido.Controls.Add(panelFiltrosDeBusqueda, 0, 3);
            tlpContenido.Controls.Add(lcTitulo, 0, 1);
            tlpContenido.Controls.Add(accMenuRapido, 0, 4);
            tlpContenido.Controls.Add(gcResultadosDeBusqueda, 1, 4);
            tlpContenido.Dock = DockStyle.Fill;
            tlpContenido.Location = new Point(5, 36);
            tlpContenido.Margin = new Padding(0);
            tlpContenido.Name = "tlpContenido";
            tlpContenido.RowCount = 5;
            tlpContenido.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tlpContenido.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tlpContenido.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpContenido.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            tlpContenido.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpContenido.Size = new Size(1188, 558);
            tlpContenido.TabIndex = 29;
            // 
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor = Color.FromArgb(199, 207, 217);
            tileNavPane1.Appearance.BorderColor = Color.Transparent;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseBorderColor = true;
            tileNavPane1.Buttons.Add(bbiModificar);
            tileNavPane1.Buttons.Add(bbiConsultar);
            tileNavPane1.Buttons.Add(bbiConfiguracionDeColumnas);
            tileNavPane1.Buttons.Add(bbiGuardarCambiosEnPlantilla);
            tileNavPane1.Buttons.Add(bbiImprimir);
            tileNavPane1.Buttons.Add(bbiFiltrar);
            tileNavPane1.Buttons.Add(bbiActualizar);
            tileNavPane1.Buttons.Add(bbNuevoSalir);
            tileNavPane1.Categories.AddRange(new TileNavCategory[] { tileNavCategory3 });
            tlpContenido.SetColumnSpan(tileNavPane1, 2);
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileNavPane1.Dock = DockStyle.Fill;
            tileNavPane1.Location = new Point(0, 0);
            tileNavPane1.Margin = new Padding(0);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new Size(1188, 45);
            tileNavPane1.TabIndex = 120;
            // 
            // bbiModificar
            // 
            bbiModificar.Alignment = NavButtonAlignment.Left;
            bbiModificar.Caption = null;
            bbiModificar.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiModificar.ImageOptions.SvgImage");
            bbiModificar.ImageOptions.SvgImageSize = new Size(24, 24);
            bbiModificar.Name = "bbiModificar";
            toolTipItem1.Text = "Editar";
            superToolTip1.Items.Add(toolTipItem1);
            bbiModificar.SuperTip = superToolTip1;
            bbiModificar.ElementClick += bbiModificar_ElementClick;
            // 
            // bbiConsultar
            // 
            bbiConsultar.Alignment = NavButtonAlignment.Left;
            bbiConsultar.Caption = null;
            bbiConsultar.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiConsultar.ImageOptions.SvgImage");
            bbiConsultar.ImageOptions.SvgImageSize = new Size(24, 24);
            bbiConsultar.Name = "bbiConsultar";
            toolTipItem2.Text = "Consultar";
            superToolTip2.Items.Add(toolTipItem2);
            bbiConsultar.SuperTip = superToolTip2;
            bbiConsultar.ElementClick += bbiConsultar_ElementClick;
            // 
            // bbiConfiguracionDeColumnas
            // 
            bbiConfiguracionDeColumnas.Alignment = NavButtonAlignment.Left;
            bbiConfiguracionDeColumnas.Caption = null;
            bbiConfiguracionDeColumnas.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiConfiguracionDeColumnas.ImageOptions.SvgImage");
            bbiConfiguracionDeColumnas.ImageOptions.SvgImageSize = new Size(24, 24);
            bbiConfiguracionDeColumnas.Name = "bbiConfiguracionDeColumnas";
            toolTipItem3.Text = "Configurar Columnas\r\n";
            superToolTip3.Items.Add(toolTipItem3);
            bbiConfiguracionDeColumnas.SuperTip = superToolTip3;
            bbiConfiguracionDeColumnas.ElementClick += bbiConfiguracionDeColumnas_ElementClick;
            // 
            // bbiGuardarCambiosEnPlantilla
            // 
            bbiGuardarCambiosEnPlantilla.Alignment = NavButtonAlignment.Left;
            bbiGuardarCambiosEnPlantilla.Caption = null;
            bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage");
            bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImageSize = new Size(24, 24);
            bbiGuardarCambiosEnPlantilla.Name = "bbiGuardarCambiosEnPlantilla";
            toolTipItem4.Text = "Guardar Cambios en la Pllantilla Seleccionada";
            superToolTip4.Items.Add(toolTipItem4);
            bbiGuardarCambiosEnPlantilla.SuperTip = superToolTip4;
            bbiGuardarCambiosEnPlantilla.ElementClick += bbiGuardarCambiosEnPlantilla_ElementClick;
            // 
            // bbiImprimir
            // 
            bbiImprimir.Alignment = NavButtonAlignment.Left;
            bbiImprimir.Caption = null;
            bbiImprimir.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiImprimir.ImageOptions.SvgImage");
            bbiImprimir.ImageOptions.SvgImageSize = new Size(24, 24);
            bbiImprimir.Name = "bbiImprimir";
            toolTipItem5.Text = "Imprimir";
            superToolTip5.Items.Add(toolTipItem5);
            bbiImprimir.SuperTip = superToolTip5;
            bbiImprimir.ElementClick += bbiImprimir_ElementClick;
            // 
            // bbiFiltrar
            // 
            bbiFiltrar.Alignment = NavButtonAlignment.Left;
            bbiFiltrar.Caption = null;
            bbiFiltrar.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiFiltrar.ImageOptions.SvgImage");
            bbiFiltrar.ImageOptions.SvgImageSize = new Size(24, 24);
            bbiFiltrar.Name = "bbiFiltrar";
            toolTipItem6.Text = "Aplicar Filtros de Búsqueda";
            superToolTip6.Items.Add(toolTipItem6);
            bbiFiltrar.SuperTip = superToolTip6;
            bbiFiltrar.ElementClick += bbiFiltrar_ElementClick;
            // 
            // bbiActualizar
            // 
            bbiActualizar.Alignment = NavButtonAlignment.Left;
            bbiActualizar.Caption = null;
            bbiActualizar.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiActualizar.ImageOptions.SvgImage");
            bbiActualizar.ImageOptions.SvgImageSize = new Size(24, 24);
            bbiActualizar.Name = "bbiActualizar";
            toolTipItem7.Text = "Actualizar Búsqueda";
            superToolTip7.Items.Add(toolTipItem7);
            bbiActualizar.SuperTip = superToolTip7;
            bbiActualizar.ElementClick += bbiActualizar_ElementClick;
            // 
            // bbNuevoSalir
            // 
            bbNuevoSalir.Alignment = NavButtonAlignment.Right;
            bbNuevoSalir.Caption = null;
            bbNuevoSalir.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbNuevoSalir.ImageOptions.SvgImage");
            bbNuevoSalir.ImageOptions.SvgImageSize = new Size(24, 24);
            bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem8.Text = "Salir de Gestión de Cargas";
            superToolTip8.Items.Add(toolTipItem8);
            bbNuevoSalir.SuperTip = superToolTip8;
            bbNuevoSalir.ElementClick += bbiSalirNuevo_ElementClick;
            // 
            // tileNavCategory3
            // 
            tileNavCategory3.Caption = "tileNavCategory3";
            tileNavCategory3.Items.AddRange(new TileNavItem[] { tileNavItem1, tileNavItem2, tileNavItem3, tileNavItem4, tileNavItem5 });
            tileNavCategory3.Name = "tileNavCategory3";
            tileNavCategory3.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            tileNavItem1.Caption = "tileNavItem1";
            tileNavItem1.Name = "tileNavItem1";
            tileNavItem1.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            tileNavItem1.Tile.Elements.Add(tileItemElement2);
            tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            tileNavItem2.Caption = "tileNavItem2";
            tileNavItem2.Name = "tileNavItem2";
            tileNavItem2.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            tileNavItem2.Tile.Elements.Add(tileItemElement3);
            tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            tileNavItem3.Caption = "tileNavItem3";
            tileNavItem3.Name = "tileNavItem3";
            tileNavItem3.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            tileNavItem3.Tile.Elements.Add(tileItemElement4);
            tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            tileNavItem4.Caption = "tileNavItem4";
            tileNavItem4.Name = "tileNavItem4";
            tileNavItem4.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            tileNavItem4.Tile.Elements.Add(tileItemElement5);
            tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            tileNavItem5.Caption = "tileNavItem5";
            tileNavItem5.Name = "tileNavItem5";
            tileNavItem5.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            tileNavItem5.Tile.Elements.Add(tileItemElement6);
            tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // lcFiltros
            // 
            lcFiltros.Appearance.BackColor = Color.FromArgb(25, 175, 193, 180);
            lcFiltros.Appearance.Font = new Font("Roboto", 10F);
            lcFiltros.Appearance.ForeColor = Color.Black;
            lcFiltros.Appearance.Options.UseBackColor = true;
            lcFiltros.Appearance.Options.UseFont = true;
            lcFiltros.Appearance.Options.UseForeColor = true;
            lcFiltros.Appearance.Options.UseTextOptions = true;
            lcFiltros.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lcFiltros.AutoEllipsis = true;
            tlpContenido.SetColumnSpan(lcFiltros, 2);
            lcFiltros.Dock = DockStyle.Fill;
            lcFiltros.Location = new Point(3, 82);
            lcFiltros.Name = "lcFiltros";
            lcFiltros.Size = new Size(1182, 24);
            lcFiltros.TabIndex = 119;
            // 
            // meFiltros
            // 
            meFiltros.Dock = DockStyle.Fill;
            meFiltros.Enabled = false;
            meFiltros.Location = new Point(240, 112);
            meFiltros.Name = "meFiltros";
            meFiltros.Properties.Appearance.ForeColor = SystemColors.HotTrack;
            meFiltros.Properties.Appearance.Options.UseForeColor = true;
            meFiltros.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            meFiltros.Size = new Size(945, 1);
            meFiltros.TabIndex = 112;
            meFiltros.Visible = false;
            // 
            // panelFiltrosDeBusqueda
            // 
            panelFiltrosDeBusqueda.Cant = 0;
            panelFiltrosDeBusqueda.Dock = DockStyle.Fill;
            panelFiltrosDeBusqueda.EstadoAnimalId = null;
            panelFiltrosDeBusqueda.FechaDesde = new DateTime(2025, 4, 23, 11, 34, 30, 454);
            panelFiltrosDeBusqueda.FechaHasta = new DateTime(2025, 5, 23, 11, 34, 30, 455);
            panelFiltrosDeBusqueda.Filtro = null;
            panelFiltrosDeBusqueda.FiltrosAplicados = null;
            panelFiltrosDeBusqueda.Inicial = false;
            panelFiltrosDeBusqueda.Location = new Point(3, 112);
            panelFiltrosDeBusqueda.LoteId = null;
            panelFiltrosDeBusqueda.Name = "panelFiltrosDeBusqueda";
            panelFiltrosDeBusqueda.Origen = 0;
            panelFiltrosDeBusqueda.Size = new Size(231, 1);
            panelFiltrosDeBusqueda.TabIndex = 106;
            panelFiltrosDeBusqueda.TipoDeEntidad = null;
            panelFiltrosDeBusqueda.TipoEventoId = null;
            panelFiltrosDeBusqueda.UCFiltro = null;
            // 
            // lcTitulo
            // 
            lcTitulo.Appearance.BackColor = Color.FromArgb(45, 242, 196, 162);
            lcTitulo.Appearance.Font = new Font("Roboto", 12F);
            lcTitulo.Appearance.ForeColor = Color.Black;
            lcTitulo.Appearance.Options.UseBackColor = true;
            lcTitulo.Appearance.Options.UseFont = true;
            lcTitulo.Appearance.Options.UseForeColor = true;
            lcTitulo.Appearance.Options.UseTextOptions = true;
            lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            tlpContenido.SetColumnSpan(lcTitulo, 2);
            lcTitulo.Dock = DockStyle.Fill;
            lcTitulo.Location = new Point(0, 45);
            lcTitulo.Margin = new Padding(0);
            lcTitulo.Name = "lcTitulo";
            lcTitulo.Padding = new Padding(5, 0, 0, 0);
            lcTitulo.Size = new Size(1188, 34);
            lcTitulo.TabIndex = 66;
            lcTitulo.Text = "Gestion de Acciones";
            // 
            // accMenuRapido
            // 
            accMenuRapido.Appearance.AccordionControl.BackColor = Color.FromArgb(200, 242, 196, 162);
            accMenuRapido.Appearance.AccordionControl.Options.UseBackColor = true;
            accMenuRapido.Dock = DockStyle.Fill;
            accMenuRapido.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { accordionControlElement1, accordionControlSeparator2 });
            accMenuRapido.Location = new Point(0, 109);
            accMenuRapido.Margin = new Padding(0);
            accMenuRapido.Name = "accMenuRapido";
            accMenuRapido.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            accMenuRapido.Size = new Size(237, 449);
            accMenuRapido.TabIndex = 105;
            accMenuRapido.ContextButtonClick += accMenuRapido_ContextButtonClick;
            accMenuRapido.ElementClick += accMenuRapido_ElementClick;
            // 
            // accordionControlElement1
            // 
            accordionControlElement1.Appearance.Default.ForeColor = Color.Black;
            accordionControlElement1.Appearance.Default.Options.UseForeColor = true;
            accordionControlElement1.Appearance.Normal.ForeColor = Color.Black;
            accordionControlElement1.Appearance.Normal.Options.UseForeColor = true;
            accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { bbiAnimales, accordionControlSeparator1, bbiCambioEstablecimiento, bbiCambioLote, bbiCambioCaravana, bbiIdentificadores, accordionControlSeparator3, bbiServicios, bbiTactos, bbiPartos, bbiAbortos, accordionControlSeparator4, bbiCastraciones, bbiClinicas, bbiPesadas, bbiDescartes, bbiDestetes, accordionControlSeparator5, bbiDesparacitados, bbiPata, bbiUbre, bbiProfilaxis, bbiSuplementos });
            accordionControlElement1.Expanded = true;
            accordionControlElement1.Name = "accordionControlElement1";
            accordionControlElement1.Click += accordionControlElement1_Click;
            // 
            // bbiAnimales
            // 
            bbiAnimales.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiAnimales.Appearance.Normal.ForeColor = Color.Black;
            bbiAnimales.Appearance.Normal.Options.UseFont = true;
            bbiAnimales.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton1.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton1.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton1.Id = new Guid("6626ca22-3d7e-4d71-9704-2e958e304a27");
            accordionContextButton1.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage");
            accordionContextButton1.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton1.Name = "FrmAltaAnimalesNEW";
            accordionContextButton1.Tag = "FrmAltaAnimalesNEW";
            accordionContextButton1.Visibility = ContextItemVisibility.Hidden;
            bbiAnimales.ContextButtons.Add(accordionContextButton1);
            bbiAnimales.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiAnimales.ImageOptions.SvgImage");
            bbiAnimales.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiAnimales.Name = "bbiAnimales";
            bbiAnimales.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem9.Text = "Alta Masiva de Animales";
            superToolTip9.Items.Add(toolTipItem9);
            bbiAnimales.SuperTip = superToolTip9;
            bbiAnimales.Text = "Alta Animales";
            bbiAnimales.Click += bbiAnimales_Click;
            // 
            // accordionControlSeparator1
            // 
            accordionControlSeparator1.Height = 5;
            accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // bbiCambioEstablecimiento
            // 
            bbiCambioEstablecimiento.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiCambioEstablecimiento.Appearance.Normal.ForeColor = Color.Black;
            bbiCambioEstablecimiento.Appearance.Normal.Options.UseFont = true;
            bbiCambioEstablecimiento.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton2.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton2.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton2.Id = new Guid("335bf0ea-b189-4d35-b0a0-9b62269b78a5");
            accordionContextButton2.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage1");
            accordionContextButton2.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton2.Name = "FrmCargaEventoCambioEstablecimientoNEW";
            accordionContextButton2.Tag = "FrmCargaEventoCambioEstablecimientoNEW";
            accordionContextButton2.Visibility = ContextItemVisibility.Hidden;
            bbiCambioEstablecimiento.ContextButtons.Add(accordionContextButton2);
            bbiCambioEstablecimiento.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiCambioEstablecimiento.ImageOptions.SvgImage");
            bbiCambioEstablecimiento.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiCambioEstablecimiento.Name = "bbiCambioEstablecimiento";
            bbiCambioEstablecimiento.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem10.Text = "Cambios de Establecimiento";
            superToolTip10.Items.Add(toolTipItem10);
            bbiCambioEstablecimiento.SuperTip = superToolTip10;
            bbiCambioEstablecimiento.Text = "Cambio Establecimiento";
            bbiCambioEstablecimiento.Click += bbiCambioEstablecimiento_Click;
            // 
            // bbiCambioLote
            // 
            bbiCambioLote.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiCambioLote.Appearance.Normal.ForeColor = Color.Black;
            bbiCambioLote.Appearance.Normal.Options.UseFont = true;
            bbiCambioLote.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton3.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton3.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton3.Id = new Guid("551619af-1a7c-463d-ac34-0bcfe6451deb");
            accordionContextButton3.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage2");
            accordionContextButton3.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton3.Name = "FrmCargaEventoCambioLoteNEW";
            accordionContextButton3.Tag = "FrmCargaEventoCambioLoteNEW";
            accordionContextButton3.Visibility = ContextItemVisibility.Hidden;
            bbiCambioLote.ContextButtons.Add(accordionContextButton3);
            bbiCambioLote.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiCambioLote.ImageOptions.SvgImage");
            bbiCambioLote.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            bbiCambioLote.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiCambioLote.Name = "bbiCambioLote";
            bbiCambioLote.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem11.Text = "Loteos";
            superToolTip11.Items.Add(toolTipItem11);
            bbiCambioLote.SuperTip = superToolTip11;
            bbiCambioLote.Text = "Cambio Lote";
            bbiCambioLote.Click += bbiCambioLote_Click;
            // 
            // bbiCambioCaravana
            // 
            bbiCambioCaravana.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiCambioCaravana.Appearance.Normal.ForeColor = Color.Black;
            bbiCambioCaravana.Appearance.Normal.Options.UseFont = true;
            bbiCambioCaravana.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton4.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton4.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton4.Id = new Guid("65f85799-2078-40c9-9fd8-20bb2de5192b");
            accordionContextButton4.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage3");
            accordionContextButton4.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton4.Name = "FrmCargaEventoCambioRPNEW";
            accordionContextButton4.Tag = "FrmCargaEventoCambioRPNEW";
            accordionContextButton4.Visibility = ContextItemVisibility.Hidden;
            bbiCambioCaravana.ContextButtons.Add(accordionContextButton4);
            bbiCambioCaravana.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiCambioCaravana.ImageOptions.SvgImage");
            bbiCambioCaravana.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiCambioCaravana.Name = "bbiCambioCaravana";
            bbiCambioCaravana.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem12.Text = "Cambios Caravana";
            superToolTip12.Items.Add(toolTipItem12);
            bbiCambioCaravana.SuperTip = superToolTip12;
            bbiCambioCaravana.Text = "Cambio Caravana";
            bbiCambioCaravana.Click += bbiCambioCaravana_Click;
            // 
            // bbiIdentificadores
            // 
            bbiIdentificadores.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiIdentificadores.Appearance.Normal.ForeColor = Color.Black;
            bbiIdentificadores.Appearance.Normal.Options.UseFont = true;
            bbiIdentificadores.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton5.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton5.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton5.Id = new Guid("dd4482fb-ccd7-4270-92f5-e50fe05c85ed");
            accordionContextButton5.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage4");
            accordionContextButton5.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton5.Name = "FrmCargaIdentificadores";
            accordionContextButton5.Tag = "FrmCargaIdentificadores";
            accordionContextButton5.Visibility = ContextItemVisibility.Hidden;
            bbiIdentificadores.ContextButtons.Add(accordionContextButton5);
            bbiIdentificadores.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiIdentificadores.ImageOptions.SvgImage");
            bbiIdentificadores.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            bbiIdentificadores.ImageOptions.SvgImageSize = new Size(25, 25);
            bbiIdentificadores.Name = "bbiIdentificadores";
            bbiIdentificadores.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            bbiIdentificadores.Text = "Identificadores y trazabilidad";
            bbiIdentificadores.Click += bbiIdentificadores_Click;
            // 
            // accordionControlSeparator3
            // 
            accordionControlSeparator3.Height = 5;
            accordionControlSeparator3.Name = "accordionControlSeparator3";
            // 
            // bbiServicios
            // 
            bbiServicios.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiServicios.Appearance.Normal.ForeColor = Color.Black;
            bbiServicios.Appearance.Normal.Options.UseFont = true;
            bbiServicios.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton6.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton6.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton6.Id = new Guid("ac9bbf3f-8835-4817-83c3-2fbfe3c459ca");
            accordionContextButton6.ImageOptionsCollection.ItemNormal.SvgImage = Properties.Resources.Pin;
            accordionContextButton6.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton6.Name = "FrmCargaEventoServiciosNEW";
            accordionContextButton6.Tag = "FrmCargaEventoServiciosNEW";
            accordionContextButton6.Visibility = ContextItemVisibility.Hidden;
            bbiServicios.ContextButtons.Add(accordionContextButton6);
            bbiServicios.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiServicios.ImageOptions.SvgImage");
            bbiServicios.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiServicios.Name = "bbiServicios";
            bbiServicios.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem13.Text = "Carga de Servicios";
            superToolTip13.Items.Add(toolTipItem13);
            bbiServicios.SuperTip = superToolTip13;
            bbiServicios.Text = "Servicios";
            bbiServicios.Click += bbiServicios_Click;
            // 
            // bbiTactos
            // 
            bbiTactos.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiTactos.Appearance.Normal.ForeColor = Color.Black;
            bbiTactos.Appearance.Normal.Options.UseFont = true;
            bbiTactos.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton7.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton7.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton7.Id = new Guid("11c86b37-bd84-469b-8daa-33aaf3697ef1");
            accordionContextButton7.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage5");
            accordionContextButton7.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton7.Name = "FrmCargaEventoTactoNEW";
            accordionContextButton7.Tag = "FrmCargaEventoTactoNEW";
            accordionContextButton7.Visibility = ContextItemVisibility.Hidden;
            bbiTactos.ContextButtons.Add(accordionContextButton7);
            bbiTactos.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiTactos.ImageOptions.SvgImage");
            bbiTactos.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiTactos.Name = "bbiTactos";
            bbiTactos.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem14.Text = "Carga de Tactos";
            superToolTip14.Items.Add(toolTipItem14);
            bbiTactos.SuperTip = superToolTip14;
            bbiTactos.Text = "Tactos";
            bbiTactos.Click += bbiTactos_Click;
            // 
            // bbiPartos
            // 
            bbiPartos.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiPartos.Appearance.Normal.ForeColor = Color.Black;
            bbiPartos.Appearance.Normal.Options.UseFont = true;
            bbiPartos.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton8.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton8.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton8.Id = new Guid("a90bc4d9-6ed2-4e34-880b-c1ba72ecab79");
            accordionContextButton8.ImageOptionsCollection.ItemNormal.SvgImage = Properties.Resources.Pin;
            accordionContextButton8.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton8.Name = "FrmCargaEventoPartoNEW";
            accordionContextButton8.Tag = "FrmCargaEventoPartoNEW";
            accordionContextButton8.Visibility = ContextItemVisibility.Hidden;
            bbiPartos.ContextButtons.Add(accordionContextButton8);
            bbiPartos.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiPartos.ImageOptions.SvgImage");
            bbiPartos.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiPartos.Name = "bbiPartos";
            bbiPartos.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem15.Text = "Carga de Partos";
            superToolTip15.Items.Add(toolTipItem15);
            bbiPartos.SuperTip = superToolTip15;
            bbiPartos.Text = "Partos";
            bbiPartos.Click += bbiPartos_Click;
            // 
            // bbiAbortos
            // 
            bbiAbortos.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiAbortos.Appearance.Normal.ForeColor = Color.Black;
            bbiAbortos.Appearance.Normal.Options.UseFont = true;
            bbiAbortos.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton9.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton9.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton9.Id = new Guid("4bf46641-54c2-43fb-845b-d373199c5d83");
            accordionContextButton9.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage6");
            accordionContextButton9.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton9.Name = "FrmCargaEventoAbortoNEW";
            accordionContextButton9.Tag = "FrmCargaEventoAbortoNEW";
            accordionContextButton9.Visibility = ContextItemVisibility.Hidden;
            bbiAbortos.ContextButtons.Add(accordionContextButton9);
            bbiAbortos.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiAbortos.ImageOptions.SvgImage");
            bbiAbortos.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiAbortos.Name = "bbiAbortos";
            bbiAbortos.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem16.Text = "Carga de Abortos";
            superToolTip16.Items.Add(toolTipItem16);
            bbiAbortos.SuperTip = superToolTip16;
            bbiAbortos.Text = "Abortos";
            bbiAbortos.Click += bbiAbortos_Click;
            // 
            // accordionControlSeparator4
            // 
            accordionControlSeparator4.Height = 5;
            accordionControlSeparator4.Name = "accordionControlSeparator4";
            // 
            // bbiCastraciones
            // 
            bbiCastraciones.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiCastraciones.Appearance.Normal.ForeColor = Color.Black;
            bbiCastraciones.Appearance.Normal.Options.UseFont = true;
            bbiCastraciones.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton10.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton10.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton10.Id = new Guid("0a382417-5746-4ab6-84f7-760613922130");
            accordionContextButton10.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage7");
            accordionContextButton10.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton10.Name = "FrmCargaEventoCastracionNEW";
            accordionContextButton10.Tag = "FrmCargaEventoCastracionNEW";
            accordionContextButton10.Visibility = ContextItemVisibility.Hidden;
            bbiCastraciones.ContextButtons.Add(accordionContextButton10);
            bbiCastraciones.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiCastraciones.ImageOptions.SvgImage");
            bbiCastraciones.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiCastraciones.Name = "bbiCastraciones";
            bbiCastraciones.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem17.Text = "Carga de Castraciones";
            superToolTip17.Items.Add(toolTipItem17);
            bbiCastraciones.SuperTip = superToolTip17;
            bbiCastraciones.Text = "Castraciones";
            bbiCastraciones.Click += bbiCastraciones_Click;
            // 
            // bbiClinicas
            // 
            bbiClinicas.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiClinicas.Appearance.Normal.ForeColor = Color.Black;
            bbiClinicas.Appearance.Normal.Options.UseFont = true;
            bbiClinicas.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton11.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton11.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton11.Id = new Guid("6afb153b-0d52-4985-adec-16ca8194f371");
            accordionContextButton11.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage8");
            accordionContextButton11.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton11.Name = "FrmCargaEventoClinicaNEW";
            accordionContextButton11.Tag = "FrmCargaEventoClinicaNEW";
            accordionContextButton11.Visibility = ContextItemVisibility.Hidden;
            bbiClinicas.ContextButtons.Add(accordionContextButton11);
            bbiClinicas.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiClinicas.ImageOptions.SvgImage");
            bbiClinicas.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiClinicas.Name = "bbiClinicas";
            bbiClinicas.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem18.Text = "Carga de Clínicas";
            superToolTip18.Items.Add(toolTipItem18);
            bbiClinicas.SuperTip = superToolTip18;
            bbiClinicas.Text = "Clínicas";
            bbiClinicas.Click += bbiClinicas_Click;
            // 
            // bbiPesadas
            // 
            bbiPesadas.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiPesadas.Appearance.Normal.ForeColor = Color.Black;
            bbiPesadas.Appearance.Normal.Options.UseFont = true;
            bbiPesadas.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton12.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton12.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton12.Id = new Guid("a602bae9-8bf9-4f7b-bbde-9e369df98a7a");
            accordionContextButton12.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage9");
            accordionContextButton12.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton12.Name = "FrmCargaEventoPesadaNEW";
            accordionContextButton12.Tag = "FrmCargaEventoPesadaNEW";
            accordionContextButton12.Visibility = ContextItemVisibility.Hidden;
            bbiPesadas.ContextButtons.Add(accordionContextButton12);
            bbiPesadas.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiPesadas.ImageOptions.SvgImage");
            bbiPesadas.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiPesadas.Name = "bbiPesadas";
            bbiPesadas.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem19.Text = "Carga de Pesadas";
            superToolTip19.Items.Add(toolTipItem19);
            bbiPesadas.SuperTip = superToolTip19;
            bbiPesadas.Text = "Pesadas";
            bbiPesadas.Click += bbiPesadas_Click;
            // 
            // bbiDescartes
            // 
            bbiDescartes.Appearance.Normal.Font = new Font("Lato", 9F);
            bbiDescartes.Appearance.Normal.ForeColor = Color.Black;
            bbiDescartes.Appearance.Normal.Options.UseFont = true;
            bbiDescartes.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton13.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton13.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton13.Id = new Guid("892b98a4-271c-471d-8c6c-6d0dd9229cf5");
            accordionContextButton13.ImageOptionsCollection.ItemNormal.SvgImage = Properties.Resources.Pin;
            accordionContextButton13.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton13.Name = "FrmCargaEventoDescarteNEW";
            accordionContextButton13.Tag = "FrmCargaEventoDescarteNEW";
            accordionContextButton13.Visibility = ContextItemVisibility.Hidden;
            bbiDescartes.ContextButtons.Add(accordionContextButton13);
            bbiDescartes.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiDescartes.ImageOptions.SvgImage");
            bbiDescartes.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiDescartes.Name = "bbiDescartes";
            bbiDescartes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem20.Text = "Carga de Descartes";
            superToolTip20.Items.Add(toolTipItem20);
            bbiDescartes.SuperTip = superToolTip20;
            bbiDescartes.Text = "Descartes";
            bbiDescartes.Click += bbiDescartes_Click;
            // 
            // bbiDestetes
            // 
            bbiDestetes.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiDestetes.Appearance.Normal.ForeColor = Color.Black;
            bbiDestetes.Appearance.Normal.Options.UseFont = true;
            bbiDestetes.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton14.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton14.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton14.Id = new Guid("938732a1-7ae1-43f5-aee0-358405a9d870");
            accordionContextButton14.ImageOptionsCollection.ItemNormal.SvgImage = Properties.Resources.Pin;
            accordionContextButton14.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton14.Name = "FrmCargaEventoDesteteNEW";
            accordionContextButton14.Tag = "FrmCargaEventoDesteteNEW";
            accordionContextButton14.Visibility = ContextItemVisibility.Hidden;
            bbiDestetes.ContextButtons.Add(accordionContextButton14);
            bbiDestetes.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiDestetes.ImageOptions.SvgImage");
            bbiDestetes.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiDestetes.Name = "bbiDestetes";
            bbiDestetes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem21.Text = "Carga de Destetes";
            superToolTip21.Items.Add(toolTipItem21);
            bbiDestetes.SuperTip = superToolTip21;
            bbiDestetes.Text = "Destetes";
            bbiDestetes.Click += bbiDestetes_Click;
            // 
            // accordionControlSeparator5
            // 
            accordionControlSeparator5.Height = 5;
            accordionControlSeparator5.Name = "accordionControlSeparator5";
            // 
            // bbiDesparacitados
            // 
            bbiDesparacitados.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiDesparacitados.Appearance.Normal.ForeColor = Color.Black;
            bbiDesparacitados.Appearance.Normal.Options.UseFont = true;
            bbiDesparacitados.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton15.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton15.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton15.Id = new Guid("6a5399a5-7e5a-4d3b-8079-09cb2ac60c14");
            accordionContextButton15.ImageOptionsCollection.ItemNormal.SvgImage = Properties.Resources.Pin;
            accordionContextButton15.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton15.Name = "FrmCargaEventoDesparacitadoNEW";
            accordionContextButton15.Tag = "FrmCargaEventoDesparacitadoNEW";
            accordionContextButton15.Visibility = ContextItemVisibility.Hidden;
            bbiDesparacitados.ContextButtons.Add(accordionContextButton15);
            bbiDesparacitados.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiDesparacitados.ImageOptions.SvgImage");
            bbiDesparacitados.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiDesparacitados.Name = "bbiDesparacitados";
            bbiDesparacitados.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem22.Text = "Carga de Desparacitados";
            superToolTip22.Items.Add(toolTipItem22);
            bbiDesparacitados.SuperTip = superToolTip22;
            bbiDesparacitados.Text = "Desparacitado";
            bbiDesparacitados.Click += bbiDesparacitados_Click;
            // 
            // bbiPata
            // 
            bbiPata.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiPata.Appearance.Normal.ForeColor = Color.Black;
            bbiPata.Appearance.Normal.Options.UseFont = true;
            bbiPata.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton16.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton16.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton16.Id = new Guid("5fff9c04-b4ff-4b99-b236-3ecef4a0f738");
            accordionContextButton16.ImageOptionsCollection.ItemNormal.SvgImage = Properties.Resources.Pin;
            accordionContextButton16.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton16.Name = "FrmCargaEventoPodalNEW";
            accordionContextButton16.Tag = "FrmCargaEventoPodalNEW";
            accordionContextButton16.Visibility = ContextItemVisibility.Hidden;
            bbiPata.ContextButtons.Add(accordionContextButton16);
            bbiPata.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiPata.ImageOptions.SvgImage");
            bbiPata.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiPata.Name = "bbiPata";
            bbiPata.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem23.Text = "Carga de Patologías Podales";
            superToolTip23.Items.Add(toolTipItem23);
            bbiPata.SuperTip = superToolTip23;
            bbiPata.Text = "Patologías Podales";
            bbiPata.Click += bbiPata_Click;
            // 
            // bbiUbre
            // 
            bbiUbre.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiUbre.Appearance.Normal.ForeColor = Color.Black;
            bbiUbre.Appearance.Normal.Options.UseFont = true;
            bbiUbre.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton17.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton17.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton17.Id = new Guid("76d2e9e0-8679-4f28-96c1-d35f6710484a");
            accordionContextButton17.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage10");
            accordionContextButton17.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton17.Name = "FrmCargaEventoUbreNEW";
            accordionContextButton17.Tag = "FrmCargaEventoUbreNEW";
            accordionContextButton17.Visibility = ContextItemVisibility.Hidden;
            bbiUbre.ContextButtons.Add(accordionContextButton17);
            bbiUbre.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiUbre.ImageOptions.SvgImage");
            bbiUbre.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiUbre.Name = "bbiUbre";
            bbiUbre.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem24.Text = "Carga Patologías de Ubre";
            superToolTip24.Items.Add(toolTipItem24);
            bbiUbre.SuperTip = superToolTip24;
            bbiUbre.Text = "Patologías Ubre";
            bbiUbre.Click += bbiUbre_Click;
            // 
            // bbiProfilaxis
            // 
            bbiProfilaxis.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiProfilaxis.Appearance.Normal.ForeColor = Color.Black;
            bbiProfilaxis.Appearance.Normal.Options.UseFont = true;
            bbiProfilaxis.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton18.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton18.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton18.Id = new Guid("09c71d09-54be-429b-a78c-1f026d82fc63");
            accordionContextButton18.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage11");
            accordionContextButton18.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton18.Name = "FrmCargaEventoProfilaxisNEW";
            accordionContextButton18.Tag = "FrmCargaEventoProfilaxisNEW";
            accordionContextButton18.Visibility = ContextItemVisibility.Hidden;
            bbiProfilaxis.ContextButtons.Add(accordionContextButton18);
            bbiProfilaxis.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiProfilaxis.ImageOptions.SvgImage");
            bbiProfilaxis.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiProfilaxis.Name = "bbiProfilaxis";
            bbiProfilaxis.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem25.Text = "Carga de Profilaxis";
            superToolTip25.Items.Add(toolTipItem25);
            bbiProfilaxis.SuperTip = superToolTip25;
            bbiProfilaxis.Text = "Profilaxis";
            bbiProfilaxis.Click += bbiProfilaxis_Click;
            // 
            // bbiSuplementos
            // 
            bbiSuplementos.Appearance.Normal.Font = new Font("Roboto", 10F);
            bbiSuplementos.Appearance.Normal.ForeColor = Color.Black;
            bbiSuplementos.Appearance.Normal.Options.UseFont = true;
            bbiSuplementos.Appearance.Normal.Options.UseForeColor = true;
            accordionContextButton19.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton19.AlignmentOptions.Position = ContextItemPosition.Far;
            accordionContextButton19.Id = new Guid("b2c7799d-c55a-4a39-a4f0-5e820e5f559e");
            accordionContextButton19.ImageOptionsCollection.ItemNormal.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage12");
            accordionContextButton19.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(12, 12);
            accordionContextButton19.Name = "FrmCargaEventoSuplementoNEW";
            accordionContextButton19.Tag = "FrmCargaEventoSuplementoNEW";
            accordionContextButton19.Visibility = ContextItemVisibility.Hidden;
            bbiSuplementos.ContextButtons.Add(accordionContextButton19);
            bbiSuplementos.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("bbiSuplementos.ImageOptions.SvgImage");
            bbiSuplementos.ImageOptions.SvgImageSize = new Size(30, 30);
            bbiSuplementos.Name = "bbiSuplementos";
            bbiSuplementos.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem26.Text = "Carga de Suplementos";
            superToolTip26.Items.Add(toolTipItem26);
            bbiSuplementos.SuperTip = superToolTip26;
            bbiSuplementos.Text = "Suplemento";
            bbiSuplementos.Click += bbiSuplementos_Click;
            // 
            // accordionControlSeparator2
            // 
            accordionControlSeparator2.Name = "accordionControlSeparator2";
            // 
            // gcResultadosDeBusqueda
            // 
            gcResultadosDeBusqueda.Dock = DockStyle.Fill;
            gcResultadosDeBusqueda.Location = new Point(237, 109);
            gcResultadosDeBusqueda.MainView = gvResultadosDeBusqueda;
            gcResultadosDeBusqueda.Margin = new Padding(0);
            gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            gcResultadosDeBusqueda.Size = new Size(951, 449);
            gcResultadosDeBusqueda.TabIndex = 64;
            gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda, cvResultadosDeBusqueda, gridView2, gridView1 });
            gcResultadosDeBusqueda.Click += gcResultadosDeBusqueda_Click;
            gcResultadosDeBusqueda.DoubleClick += gcResultadosDeBusqueda_DoubleClick;
            // 
            // gvResultadosDeBusqueda
            // 
            gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda.Appearance.EvenRow.BackColor = Color.WhiteSmoke;
            gvResultadosDeBusqueda.Appearance.EvenRow.Options.UseBackColor = true;
            gvResultadosDeBusqueda.GridControl = gcResultadosDeBusqueda;
            gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvResultadosDeBusqueda.OptionsView.EnableAppearanceEvenRow = true;
            gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda.ColumnWidthChanged += gvResultadosDeBusqueda_ColumnWidthChanged;
            gvResultadosDeBusqueda.EndSorting += gvResultadosDeBusqueda_EndSorting;
            gvResultadosDeBusqueda.ColumnChanged += gvResultadosDeBusqueda_ColumnChanged;
            gvResultadosDeBusqueda.ColumnPositionChanged += gvResultadosDeBusqueda_ColumnPositionChanged;
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gvResultadosDeBusqueda.ColumnFilterChanged += gvResultadosDeBusqueda_ColumnFilterChanged;
            gvResultadosDeBusqueda.CustomColumnDisplayText += gvResultadosDeBusqueda_CustomColumnDisplayText;
            // 
            // cvResultadosDeBusqueda
            // 
            cvResultadosDeBusqueda.GridControl = gcResultadosDeBusqueda;
            cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            cvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            cvResultadosDeBusqueda.OptionsBehavior.FieldAutoHeight = true;
            cvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            // 
            // gridView2
            // 
            gridView2.GridControl = gcResultadosDeBusqueda;
            gridView2.Name = "gridView2";
            // 
            // gridView1
            // 
            gridView1.GridControl = gcResultadosDeBusqueda;
            gridView1.Name = "gridView1";
            // 
            // tiDesparacitados
            // 
            tiDesparacitados.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            tiDesparacitados.AppearanceItem.Hovered.BorderColor = Color.Blue;
            tiDesparacitados.AppearanceItem.Hovered.Options.UseBorderColor = true;
            tiDesparacitados.AppearanceItem.Normal.BackColor = Color.Khaki;
            tiDesparacitados.AppearanceItem.Normal.BorderColor = Color.Transparent;
            tiDesparacitados.AppearanceItem.Normal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            tiDesparacitados.AppearanceItem.Normal.ForeColor = Color.Black;
            tiDesparacitados.AppearanceItem.Normal.Options.UseBackColor = true;
            tiDesparacitados.AppearanceItem.Normal.Options.UseBorderColor = true;
            tiDesparacitados.AppearanceItem.Normal.Options.UseFont = true;
            tiDesparacitados.AppearanceItem.Normal.Options.UseForeColor = true;
            tiDesparacitados.AppearanceItem.Pressed.BackColor = Color.DimGray;
            tiDesparacitados.AppearanceItem.Pressed.BorderColor = Color.Transparent;
            tiDesparacitados.AppearanceItem.Pressed.ForeColor = Color.White;
            tiDesparacitados.AppearanceItem.Pressed.Options.UseBackColor = true;
            tiDesparacitados.AppearanceItem.Pressed.Options.UseBorderColor = true;
            tiDesparacitados.AppearanceItem.Pressed.Options.UseForeColor = true;
            tiDesparacitados.AppearanceItem.Selected.BackColor = Color.Khaki;
            tiDesparacitados.AppearanceItem.Selected.BackColor2 = Color.White;
            tiDesparacitados.AppearanceItem.Selected.BorderColor = Color.Transparent;
            tiDesparacitados.AppearanceItem.Selected.ForeColor = Color.Black;
            tiDesparacitados.AppearanceItem.Selected.Options.UseBackColor = true;
            tiDesparacitados.AppearanceItem.Selected.Options.UseBorderColor = true;
            tiDesparacitados.AppearanceItem.Selected.Options.UseForeColor = true;
            tiDesparacitados.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            tileItemElement7.Appearance.Hovered.Font = new Font("Segoe UI Light", 17F, FontStyle.Bold);
            tileItemElement7.Appearance.Hovered.FontStyleDelta = FontStyle.Bold;
            tileItemElement7.Appearance.Hovered.Options.UseFont = true;
            tileItemElement7.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Appearance.Normal.Font = new Font("Segoe UI Light", 17F);
            tileItemElement7.Appearance.Normal.Options.UseFont = true;
            tileItemElement7.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Appearance.Selected.Font = new Font("Segoe UI Light", 17F);
            tileItemElement7.Appearance.Selected.Options.UseFont = true;
            tileItemElement7.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.ImageOptions.SvgImage = (Svg.SvgImage)resources.GetObject("resource.SvgImage13");
            tileItemElement7.ImageOptions.SvgImageSize = new Size(50, 50);
            tileItemElement7.Text = "Desparacitados";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement7.TextLocation = new Point(4, 0);
            tiDesparacitados.Elements.Add(tileItemElement7);
            tiDesparacitados.Id = 19;
            tiDesparacitados.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            tiDesparacitados.Name = "tiDesparacitados";
            // 
            // imageCollection1
            // 
            imageCollection1.ImageSize = new Size(35, 35);
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "bovino hembra.png");
            imageCollection1.Images.SetKeyName(1, "bovino hembra descartado.png");
            imageCollection1.Images.SetKeyName(2, "bovino macho.png");
            imageCollection1.Images.SetKeyName(3, "bovino macho descartado.png");
            imageCollection1.Images.SetKeyName(4, "bovino macho inseminación.png");
            imageCollection1.Images.SetKeyName(5, "bovino sin sexo.png");
            imageCollection1.Images.SetKeyName(6, "bovino sin sexo descartado.png");
            // 
            // tabFormControl1
            // 
            tabFormControl1.Location = new Point(5, 5);
            tabFormControl1.Name = "tabFormControl1";
            tabFormControl1.Pages.Add(tabFormPage1);
            tabFormControl1.SelectedPage = tabFormPage1;
            tabFormControl1.ShowAddPageButton = false;
            tabFormControl1.ShowTabCloseButtons = false;
            tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.True;
            tabFormControl1.Size = new Size(1188, 31);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 31;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Inicio";
            tabFormPage1.Visible = false;
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Dock = DockStyle.Fill;
            tabFormContentContainer1.Location = new Point(5, 36);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new Size(1188, 558);
            tabFormContentContainer1.TabIndex = 32;
            // 
            // FrmGestionCargas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1198, 599);
            Controls.Add(tlpContenido);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            IconOptions.SvgImage = Properties.Resources.CRIAR__cargas;
            Name = "FrmGestionCargas";
            Padding = new Padding(5);
            TabFormControl = tabFormControl1;
            Activated += FrmGestionCargas_Activated;
            FormClosing += FrmGCargas_FormClosing;
            Load += FrmGestionCargas_Load;
            ((System.ComponentModel.ISupportInitialize)pmExport).EndInit();
            tlpContenido.ResumeLayout(false);
            tlpContenido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).EndInit();
            ((System.ComponentModel.ISupportInitialize)meFiltros.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)accMenuRapido).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda).EndInit();
            ((System.ComponentModel.ISupportInitialize)cvResultadosDeBusqueda).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
