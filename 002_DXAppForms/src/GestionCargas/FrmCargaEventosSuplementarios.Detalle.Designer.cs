using CDatos;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DXApp.Forms.Eventos.UC;
using DXApp.Helpers;
using FluentFTP.Helpers;
using Negocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
   {

       #region INIT
      /// <summary>
      /// Lays out the tag-entry, detail and animal-selection pages. The five result grids share one
      /// position and size, each on its own tabDetalle tab. Three of those tabs start hidden, and
      /// Guardar and most filter radios start disabled.
      /// </summary>
      private void InitializeComponentPart3()
       {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionCargas.FrmCargaEventosSuplementarios));
            this.lciNotas.MinSize = new System.Drawing.Size(50, 25);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Size = new System.Drawing.Size(657, 29);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Observaciones de la Carga:";
            this.lciNotas.TextSize = new System.Drawing.Size(156, 16);
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tnpCargaIndividual);
            this.tabPane1.Controls.Add(this.tnpDetalle);
            this.tabPane1.Controls.Add(this.tnpCargaMasiva);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(3, 77);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpCargaIndividual,
            this.tnpDetalle,
            this.tnpCargaMasiva});
            this.tabPane1.RegularSize = new System.Drawing.Size(1212, 436);
            this.tabPane1.SelectedPage = this.tnpCargaIndividual;
            this.tabPane1.Size = new System.Drawing.Size(1212, 436);
            this.tabPane1.TabIndex = 53;
            this.tabPane1.Text = "tpGeneral";
            // 
            // tnpCargaIndividual
            // 
            this.tnpCargaIndividual.Caption = "Carga por Caravana";
            this.tnpCargaIndividual.Controls.Add(this.tableLayoutPanel2);
            this.tnpCargaIndividual.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tnpCargaIndividual.Name = "tnpCargaIndividual";
            this.tnpCargaIndividual.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tnpCargaIndividual.Size = new System.Drawing.Size(1212, 403);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lcUnico, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1212, 403);
            this.tableLayoutPanel2.TabIndex = 57;
            // 
            // tnpDetalle
            // 
            this.tnpDetalle.Caption = "Detalle de la Carga";
            this.tnpDetalle.Controls.Add(this.tableLayoutPanel1);
            this.tnpDetalle.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tnpDetalle.Name = "tnpDetalle";
            this.tnpDetalle.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tnpDetalle.Size = new System.Drawing.Size(1212, 403);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flpBotones, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.44543F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.554572F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1212, 403);
            this.tableLayoutPanel1.TabIndex = 68;
            // 
            // flpBotones
            // 
            this.flpBotones.Controls.Add(this.sbGuardar);
            this.flpBotones.Controls.Add(this.sbEliminar);
            this.flpBotones.Controls.Add(this.sbAgregarRango);
            this.flpBotones.Controls.Add(this.sbAnterior);
            this.flpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpBotones.Location = new System.Drawing.Point(0, 351);
            this.flpBotones.Margin = new System.Windows.Forms.Padding(0);
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.Size = new System.Drawing.Size(1212, 52);
            this.flpBotones.TabIndex = 57;
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Enabled = false;
            this.sbGuardar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbGuardar.ImageOptions.SvgImage")));
            this.sbGuardar.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.sbGuardar.Location = new System.Drawing.Point(1079, 3);
            this.sbGuardar.MaximumSize = new System.Drawing.Size(130, 27);
            this.sbGuardar.MinimumSize = new System.Drawing.Size(130, 27);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbGuardar.Size = new System.Drawing.Size(130, 27);
            this.sbGuardar.TabIndex = 4;
            this.sbGuardar.Text = "Guardar Carga";
            this.sbGuardar.Click += new System.EventHandler(this.sbGuardar_Click);
            // 
            // sbEliminar
            // 
            this.sbEliminar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbEliminar.Appearance.Options.UseFont = true;
            this.sbEliminar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbEliminar.ImageOptions.SvgImage")));
            this.sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.sbEliminar.Location = new System.Drawing.Point(943, 3);
            this.sbEliminar.MaximumSize = new System.Drawing.Size(130, 27);
            this.sbEliminar.MinimumSize = new System.Drawing.Size(130, 27);
            this.sbEliminar.Name = "sbEliminar";
            this.sbEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbEliminar.Size = new System.Drawing.Size(130, 27);
            this.sbEliminar.TabIndex = 5;
            this.sbEliminar.Text = "Eliminar Fila";
            this.sbEliminar.Click += new System.EventHandler(this.sbEliminar_Click);
            // 
            // sbAgregarRango
            // 
            this.sbAgregarRango.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbAgregarRango.Appearance.Options.UseFont = true;
            this.sbAgregarRango.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAgregarRango.ImageOptions.SvgImage")));
            this.sbAgregarRango.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.sbAgregarRango.Location = new System.Drawing.Point(787, 3);
            this.sbAgregarRango.MaximumSize = new System.Drawing.Size(150, 27);
            this.sbAgregarRango.MinimumSize = new System.Drawing.Size(150, 27);
            this.sbAgregarRango.Name = "sbAgregarRango";
            this.sbAgregarRango.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAgregarRango.Size = new System.Drawing.Size(150, 27);
            this.sbAgregarRango.TabIndex = 8;
            this.sbAgregarRango.Text = "Agregar Animales";
            this.sbAgregarRango.Click += new System.EventHandler(this.sbAgregarRango_Click);
            // 
            // sbAnterior
            // 
            this.sbAnterior.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbAnterior.Appearance.Options.UseFont = true;
            this.sbAnterior.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbAnterior.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAnterior.ImageOptions.SvgImage")));
            this.sbAnterior.Location = new System.Drawing.Point(651, 3);
            this.sbAnterior.MaximumSize = new System.Drawing.Size(130, 27);
            this.sbAnterior.MinimumSize = new System.Drawing.Size(130, 27);
            this.sbAnterior.Name = "sbAnterior";
            this.sbAnterior.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAnterior.Size = new System.Drawing.Size(130, 27);
            this.sbAnterior.TabIndex = 1;
            this.sbAnterior.Text = "Quitar Todos";
            this.sbAnterior.Click += new System.EventHandler(this.sbAnterior_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.rbTodos);
            this.flowLayoutPanel2.Controls.Add(this.rbCorrectos);
            this.flowLayoutPanel2.Controls.Add(this.rbConAdvertencia);
            this.flowLayoutPanel2.Controls.Add(this.rbConError);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 321);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1212, 30);
            this.flowLayoutPanel2.TabIndex = 63;
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Checked = true;
            this.rbTodos.Enabled = false;
            this.rbTodos.Font = new System.Drawing.Font("Lato", 9F);
            this.rbTodos.Location = new System.Drawing.Point(3, 3);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(57, 19);
            this.rbTodos.TabIndex = 59;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = true;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbCorrectos
            // 
            this.rbCorrectos.AutoSize = true;
            this.rbCorrectos.Font = new System.Drawing.Font("Lato", 9F);
            this.rbCorrectos.Location = new System.Drawing.Point(66, 3);
            this.rbCorrectos.Name = "rbCorrectos";
            this.rbCorrectos.Size = new System.Drawing.Size(78, 19);
            this.rbCorrectos.TabIndex = 68;
            this.rbCorrectos.TabStop = true;
            this.rbCorrectos.Text = "Correctos";
            this.rbCorrectos.UseVisualStyleBackColor = true;
            this.rbCorrectos.Click += new System.EventHandler(this.rbCorrectos_Click);
            // 
            // rbConAdvertencia
            // 
            this.rbConAdvertencia.AutoSize = true;
            this.rbConAdvertencia.Enabled = false;
            this.rbConAdvertencia.Font = new System.Drawing.Font("Lato", 9F);
            this.rbConAdvertencia.Location = new System.Drawing.Point(150, 3);
            this.rbConAdvertencia.Name = "rbConAdvertencia";
            this.rbConAdvertencia.Size = new System.Drawing.Size(113, 19);
            this.rbConAdvertencia.TabIndex = 67;
            this.rbConAdvertencia.Text = "Con Advertencia";
            this.rbConAdvertencia.UseVisualStyleBackColor = true;
            this.rbConAdvertencia.CheckedChanged += new System.EventHandler(this.rbConAdvertencia_CheckedChanged);
            // 
            // rbConError
            // 
            this.rbConError.AutoSize = true;
            this.rbConError.Enabled = false;
            this.rbConError.Font = new System.Drawing.Font("Lato", 9F);
            this.rbConError.Location = new System.Drawing.Point(269, 3);
            this.rbConError.Name = "rbConError";
            this.rbConError.Size = new System.Drawing.Size(89, 19);
            this.rbConError.TabIndex = 61;
            this.rbConError.Text = "Con Errores";
            this.rbConError.UseVisualStyleBackColor = true;
            this.rbConError.CheckedChanged += new System.EventHandler(this.rbConError_CheckedChanged);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Ubre);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Podal);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Desparacitado);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Profilaxis);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Suplemento);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(3, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1206, 315);
            this.layoutControl2.TabIndex = 64;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gcResultadosDeBusqueda_Ubre
            // 
            this.gcResultadosDeBusqueda_Ubre.Location = new System.Drawing.Point(5, 28);
            this.gcResultadosDeBusqueda_Ubre.MainView = this.gvResultadosDeBusqueda_Ubre;
            this.gcResultadosDeBusqueda_Ubre.Name = "gcResultadosDeBusqueda_Ubre";
            this.gcResultadosDeBusqueda_Ubre.Size = new System.Drawing.Size(1196, 282);
            this.gcResultadosDeBusqueda_Ubre.TabIndex = 69;
            this.gcResultadosDeBusqueda_Ubre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda_Ubre,
            this.cardView10,
            this.gridView13});
            this.gcResultadosDeBusqueda_Ubre.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Ubre_Click);
            this.gcResultadosDeBusqueda_Ubre.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Ubre_DoubleClick);
            // 
            // gvResultadosDeBusqueda_Ubre
            // 
            this.gvResultadosDeBusqueda_Ubre.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda_Ubre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gvResultadosDeBusqueda_Ubre.GridControl = this.gcResultadosDeBusqueda_Ubre;
            this.gvResultadosDeBusqueda_Ubre.Name = "gvResultadosDeBusqueda_Ubre";
            this.gvResultadosDeBusqueda_Ubre.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda_Ubre.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda_Ubre.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda_Ubre.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda_Ubre.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda_Ubre.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda_Ubre.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda_Ubre.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda_Ubre.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda_Ubre.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda_Ubre.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda_Ubre.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Ubre_RowStyle);
            this.gvResultadosDeBusqueda_Ubre.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_Ubre_ColumnPositionChanged);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // cardView10
            // 
            this.cardView10.GridControl = this.gcResultadosDeBusqueda_Ubre;
            this.cardView10.Name = "cardView10";
            this.cardView10.OptionsBehavior.Editable = false;
            this.cardView10.OptionsBehavior.FieldAutoHeight = true;
            this.cardView10.OptionsFind.AlwaysVisible = true;
            // 
            // gridView13
            // 
            this.gridView13.GridControl = this.gcResultadosDeBusqueda_Ubre;
            this.gridView13.Name = "gridView13";
            // 
            // gcResultadosDeBusqueda_Podal
            // 
            this.gcResultadosDeBusqueda_Podal.Location = new System.Drawing.Point(5, 28);
            this.gcResultadosDeBusqueda_Podal.MainView = this.gvResultadosDeBusqueda_Podal;
            this.gcResultadosDeBusqueda_Podal.Name = "gcResultadosDeBusqueda_Podal";
            this.gcResultadosDeBusqueda_Podal.Size = new System.Drawing.Size(1196, 282);
            this.gcResultadosDeBusqueda_Podal.TabIndex = 68;
            this.gcResultadosDeBusqueda_Podal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda_Podal,
            this.cardView9,
            this.gridView5});
            this.gcResultadosDeBusqueda_Podal.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Podal_Click);
            this.gcResultadosDeBusqueda_Podal.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Podal_DoubleClick);
            // 
            // gvResultadosDeBusqueda_Podal
            // 
            this.gvResultadosDeBusqueda_Podal.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda_Podal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gvResultadosDeBusqueda_Podal.GridControl = this.gcResultadosDeBusqueda_Podal;
            this.gvResultadosDeBusqueda_Podal.Name = "gvResultadosDeBusqueda_Podal";
            this.gvResultadosDeBusqueda_Podal.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda_Podal.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda_Podal.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda_Podal.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda_Podal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda_Podal.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda_Podal.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda_Podal.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda_Podal.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda_Podal.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda_Podal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda_Podal.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Podal_RowStyle);
            this.gvResultadosDeBusqueda_Podal.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_Podal_ColumnPositionChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // cardView9
            // 
            this.cardView9.GridControl = this.gcResultadosDeBusqueda_Podal;
            this.cardView9.Name = "cardView9";
            this.cardView9.OptionsBehavior.Editable = false;
            this.cardView9.OptionsBehavior.FieldAutoHeight = true;
            this.cardView9.OptionsFind.AlwaysVisible = true;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gcResultadosDeBusqueda_Podal;
            this.gridView5.Name = "gridView5";
            // 
            // gcResultadosDeBusqueda_Desparacitado
            // 
            this.gcResultadosDeBusqueda_Desparacitado.Location = new System.Drawing.Point(5, 28);
            this.gcResultadosDeBusqueda_Desparacitado.MainView = this.gvResultadosDeBusqueda_Desparacitado;
            this.gcResultadosDeBusqueda_Desparacitado.Name = "gcResultadosDeBusqueda_Desparacitado";
            this.gcResultadosDeBusqueda_Desparacitado.Size = new System.Drawing.Size(1196, 282);
            this.gcResultadosDeBusqueda_Desparacitado.TabIndex = 67;
            this.gcResultadosDeBusqueda_Desparacitado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda_Desparacitado,
            this.cardView6,
            this.gridView12});
            this.gcResultadosDeBusqueda_Desparacitado.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Desparacitado_Click);
            this.gcResultadosDeBusqueda_Desparacitado.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Desparacitado_DoubleClick);
            // 
            // gvResultadosDeBusqueda_Desparacitado
            // 
            this.gvResultadosDeBusqueda_Desparacitado.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda_Desparacitado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5});
            this.gvResultadosDeBusqueda_Desparacitado.GridControl = this.gcResultadosDeBusqueda_Desparacitado;
            this.gvResultadosDeBusqueda_Desparacitado.Name = "gvResultadosDeBusqueda_Desparacitado";
            this.gvResultadosDeBusqueda_Desparacitado.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda_Desparacitado.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda_Desparacitado.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda_Desparacitado.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda_Desparacitado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda_Desparacitado.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda_Desparacitado.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda_Desparacitado.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda_Desparacitado.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda_Desparacitado.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda_Desparacitado.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda_Desparacitado.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Desparacitado_RowStyle);
            this.gvResultadosDeBusqueda_Desparacitado.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_Desparacitado_ColumnPositionChanged);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            // 
            // cardView6
            // 
            this.cardView6.GridControl = this.gcResultadosDeBusqueda_Desparacitado;
            this.cardView6.Name = "cardView6";
            this.cardView6.OptionsBehavior.Editable = false;
            this.cardView6.OptionsBehavior.FieldAutoHeight = true;
            this.cardView6.OptionsFind.AlwaysVisible = true;
            // 
            // gridView12
            // 
            this.gridView12.GridControl = this.gcResultadosDeBusqueda_Desparacitado;
            this.gridView12.Name = "gridView12";
            // 
            // gcResultadosDeBusqueda_Profilaxis
            // 
            this.gcResultadosDeBusqueda_Profilaxis.Location = new System.Drawing.Point(5, 28);
            this.gcResultadosDeBusqueda_Profilaxis.MainView = this.gvResultadosDeBusqueda_Profilaxis;
            this.gcResultadosDeBusqueda_Profilaxis.Name = "gcResultadosDeBusqueda_Profilaxis";
            this.gcResultadosDeBusqueda_Profilaxis.Size = new System.Drawing.Size(1196, 282);
            this.gcResultadosDeBusqueda_Profilaxis.TabIndex = 66;
            this.gcResultadosDeBusqueda_Profilaxis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda_Profilaxis,
            this.cardView5,
            this.gridView10});
            this.gcResultadosDeBusqueda_Profilaxis.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Profilaxis_Click);
            this.gcResultadosDeBusqueda_Profilaxis.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Profilaxis_DoubleClick);
            // 
            // gvResultadosDeBusqueda_Profilaxis
            // 
            this.gvResultadosDeBusqueda_Profilaxis.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda_Profilaxis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.gvResultadosDeBusqueda_Profilaxis.GridControl = this.gcResultadosDeBusqueda_Profilaxis;
            this.gvResultadosDeBusqueda_Profilaxis.Name = "gvResultadosDeBusqueda_Profilaxis";
            this.gvResultadosDeBusqueda_Profilaxis.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda_Profilaxis.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda_Profilaxis.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda_Profilaxis.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda_Profilaxis.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda_Profilaxis.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda_Profilaxis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda_Profilaxis.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Profilaxis_RowStyle);
            this.gvResultadosDeBusqueda_Profilaxis.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_Profilaxis_ColumnPositionChanged);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // cardView5
            // 
            this.cardView5.GridControl = this.gcResultadosDeBusqueda_Profilaxis;
            this.cardView5.Name = "cardView5";
            this.cardView5.OptionsBehavior.Editable = false;
            this.cardView5.OptionsBehavior.FieldAutoHeight = true;
            this.cardView5.OptionsFind.AlwaysVisible = true;
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gcResultadosDeBusqueda_Profilaxis;
            this.gridView10.Name = "gridView10";
            // 
            // gcResultadosDeBusqueda_Suplemento
            // 
            this.gcResultadosDeBusqueda_Suplemento.Location = new System.Drawing.Point(5, 28);
            this.gcResultadosDeBusqueda_Suplemento.MainView = this.gvResultadosDeBusqueda_Suplemento;
            this.gcResultadosDeBusqueda_Suplemento.Name = "gcResultadosDeBusqueda_Suplemento";
            this.gcResultadosDeBusqueda_Suplemento.Size = new System.Drawing.Size(1196, 282);
            this.gcResultadosDeBusqueda_Suplemento.TabIndex = 65;
            this.gcResultadosDeBusqueda_Suplemento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda_Suplemento,
            this.cardView4,
            this.gridView8});
            this.gcResultadosDeBusqueda_Suplemento.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Suplemento_Click);
            this.gcResultadosDeBusqueda_Suplemento.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Suplemento_DoubleClick);
            // 
            // gvResultadosDeBusqueda_Suplemento
            // 
            this.gvResultadosDeBusqueda_Suplemento.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda_Suplemento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gvResultadosDeBusqueda_Suplemento.GridControl = this.gcResultadosDeBusqueda_Suplemento;
            this.gvResultadosDeBusqueda_Suplemento.Name = "gvResultadosDeBusqueda_Suplemento";
            this.gvResultadosDeBusqueda_Suplemento.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda_Suplemento.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda_Suplemento.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda_Suplemento.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda_Suplemento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda_Suplemento.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda_Suplemento.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda_Suplemento.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda_Suplemento.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda_Suplemento.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda_Suplemento.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda_Suplemento.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Suplemento_RowStyle);
            this.gvResultadosDeBusqueda_Suplemento.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_Suplemento_ColumnPositionChanged);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // cardView4
            // 
            this.cardView4.GridControl = this.gcResultadosDeBusqueda_Suplemento;
            this.cardView4.Name = "cardView4";
            this.cardView4.OptionsBehavior.Editable = false;
            this.cardView4.OptionsBehavior.FieldAutoHeight = true;
            this.cardView4.OptionsFind.AlwaysVisible = true;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gcResultadosDeBusqueda_Suplemento;
            this.gridView8.Name = "gridView8";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetalle});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1206, 315);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // tabDetalle
            // 
            this.tabDetalle.Location = new System.Drawing.Point(0, 0);
            this.tabDetalle.Name = "tabDetalle";
            this.tabDetalle.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabDetalle.SelectedTabPage = this.grillaDetalle_Desparacitado;
            this.tabDetalle.Size = new System.Drawing.Size(1206, 315);
            this.tabDetalle.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grillaDetalle_Desparacitado,
            this.grillaDetalle_Profilaxis,
            this.grillaDetalle_Suplemento,
            this.grillaDetalle_Podal,
            this.grillaDetalle_Ubre});
            // 
            // grillaDetalle_Desparacitado
            // 
            this.grillaDetalle_Desparacitado.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.grillaDetalle_Desparacitado.Location = new System.Drawing.Point(0, 0);
            this.grillaDetalle_Desparacitado.Name = "grillaDetalle_Desparacitado";
            this.grillaDetalle_Desparacitado.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grillaDetalle_Desparacitado.Size = new System.Drawing.Size(1200, 286);
            this.grillaDetalle_Desparacitado.Text = "Desparacitado";
            this.grillaDetalle_Desparacitado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gcResultadosDeBusqueda_Desparacitado;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(1200, 286);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // grillaDetalle_Profilaxis
            // 
            this.grillaDetalle_Profilaxis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.grillaDetalle_Profilaxis.Location = new System.Drawing.Point(0, 0);
            this.grillaDetalle_Profilaxis.Name = "grillaDetalle_Profilaxis";
            this.grillaDetalle_Profilaxis.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grillaDetalle_Profilaxis.Size = new System.Drawing.Size(1200, 286);
            this.grillaDetalle_Profilaxis.Text = "Profilaxis";
            this.grillaDetalle_Profilaxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gcResultadosDeBusqueda_Profilaxis;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1200, 286);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // grillaDetalle_Suplemento
            // 
            this.grillaDetalle_Suplemento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.grillaDetalle_Suplemento.Location = new System.Drawing.Point(0, 0);
            this.grillaDetalle_Suplemento.Name = "grillaDetalle_Suplemento";
            this.grillaDetalle_Suplemento.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grillaDetalle_Suplemento.Size = new System.Drawing.Size(1200, 286);
            this.grillaDetalle_Suplemento.Text = "Suplemento";
            this.grillaDetalle_Suplemento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gcResultadosDeBusqueda_Suplemento;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1200, 286);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // grillaDetalle_Podal
            // 
            this.grillaDetalle_Podal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.grillaDetalle_Podal.Location = new System.Drawing.Point(0, 0);
            this.grillaDetalle_Podal.Name = "grillaDetalle_Podal";
            this.grillaDetalle_Podal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grillaDetalle_Podal.Size = new System.Drawing.Size(1200, 286);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gcResultadosDeBusqueda_Podal;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1200, 286);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // grillaDetalle_Ubre
            // 
            this.grillaDetalle_Ubre.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.grillaDetalle_Ubre.Location = new System.Drawing.Point(0, 0);
            this.grillaDetalle_Ubre.Name = "grillaDetalle_Ubre";
            this.grillaDetalle_Ubre.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grillaDetalle_Ubre.Size = new System.Drawing.Size(1200, 286);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gcResultadosDeBusqueda_Ubre;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1200, 286);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // tnpCargaMasiva
            // 
            this.tnpCargaMasiva.Caption = "Seleccionar Animales";
            this.tnpCargaMasiva.Controls.Add(this.tableLayoutPanel3);
            this.tnpCargaMasiva.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tnpCargaMasiva.Name = "tnpCargaMasiva";
            this.tnpCargaMasiva.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tnpCargaMasiva.Size = new System.Drawing.Size(1212, 403);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.xtraScrollableControl1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1212, 403);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.sbSiguienteMasivo);
            this.flowLayoutPanel4.Controls.Add(this.sbCancelarSeleccionados);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 355);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1212, 48);
            this.flowLayoutPanel4.TabIndex = 57;
            // 
            // sbSiguienteMasivo
            // 
            this.sbSiguienteMasivo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.sbSiguienteMasivo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbSiguienteMasivo.ImageOptions.SvgImage")));
            this.sbSiguienteMasivo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbSiguienteMasivo.Location = new System.Drawing.Point(1175, 0);
            this.sbSiguienteMasivo.Margin = new System.Windows.Forms.Padding(0);
            this.sbSiguienteMasivo.MaximumSize = new System.Drawing.Size(37, 37);
            this.sbSiguienteMasivo.MinimumSize = new System.Drawing.Size(28, 28);
            this.sbSiguienteMasivo.Name = "sbSiguienteMasivo";
            this.sbSiguienteMasivo.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbSiguienteMasivo.Size = new System.Drawing.Size(37, 37);
            this.sbSiguienteMasivo.TabIndex = 1;
            this.sbSiguienteMasivo.Click += new System.EventHandler(this.sbSiguienteMasivo_Click);
            // 
            // sbCancelarSeleccionados
            // 
            this.sbCancelarSeleccionados.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.sbCancelarSeleccionados.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbCancelarSeleccionados.ImageOptions.SvgImage")));
            this.sbCancelarSeleccionados.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbCancelarSeleccionados.Location = new System.Drawing.Point(1138, 0);
            this.sbCancelarSeleccionados.Margin = new System.Windows.Forms.Padding(0);
            this.sbCancelarSeleccionados.MaximumSize = new System.Drawing.Size(37, 37);
            this.sbCancelarSeleccionados.MinimumSize = new System.Drawing.Size(28, 28);
            this.sbCancelarSeleccionados.Name = "sbCancelarSeleccionados";
            this.sbCancelarSeleccionados.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbCancelarSeleccionados.Size = new System.Drawing.Size(37, 37);
            this.sbCancelarSeleccionados.StyleController = this.lcUnico;
            this.sbCancelarSeleccionados.TabIndex = 86;
            this.sbCancelarSeleccionados.Click += new System.EventHandler(this.sbCancelarSeleccionados_Click);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel4);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1206, 349);
            this.xtraScrollableControl1.TabIndex = 2;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 349F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 349F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1206, 349);
            this.tableLayoutPanel4.TabIndex = 6;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.40962F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.59038F));
            this.tableLayoutPanel6.Controls.Add(this.layoutControl3, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1206, 349);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.ucCargaUbreMasivo);
            this.layoutControl3.Controls.Add(this.ucCargaPodalMasivo);
            this.layoutControl3.Controls.Add(this.ucCargaProfilaxisMasivo);
            this.layoutControl3.Controls.Add(this.ucCargaSuplementoMasivo);
            this.layoutControl3.Controls.Add(this.ucCargaDesparacitadoMasivo);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(3, 3);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(614, 343);
            this.layoutControl3.TabIndex = 60;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // ucCargaUbreMasivo
            // 
            this.ucCargaUbreMasivo.Bovino = null;
            this.ucCargaUbreMasivo.CargaId = null;
            this.ucCargaUbreMasivo.EntidadPrincipal = null;
            this.ucCargaUbreMasivo.IdEntidadPrincipal = null;
            this.ucCargaUbreMasivo.Location = new System.Drawing.Point(6, 29);
            this.ucCargaUbreMasivo.Name = "ucCargaUbreMasivo";
            this.ucCargaUbreMasivo.Size = new System.Drawing.Size(602, 308);
            this.ucCargaUbreMasivo.TabIndex = 104;
            this.ucCargaUbreMasivo.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaUbre.Verbo.Consultar;
            // 
            // ucCargaPodalMasivo
            // 
            this.ucCargaPodalMasivo.Bovino = null;
            this.ucCargaPodalMasivo.CargaId = null;
            this.ucCargaPodalMasivo.EntidadPrincipal = null;
            this.ucCargaPodalMasivo.IdEntidadPrincipal = null;
            this.ucCargaPodalMasivo.Location = new System.Drawing.Point(6, 29);
            this.ucCargaPodalMasivo.Name = "ucCargaPodalMasivo";
            this.ucCargaPodalMasivo.Size = new System.Drawing.Size(602, 308);
            this.ucCargaPodalMasivo.TabIndex = 103;
            this.ucCargaPodalMasivo.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaPata.Verbo.Consultar;
        }
        #endregion

    }
}
