using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace DXApp.Forms.GestionAnimales {
    partial class FrmCRUDHembra {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDHembra));
            this.lciNacimiento.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciNacimiento.Text = "Fecha Nacimiento:";
            this.lciNacimiento.TextSize = new System.Drawing.Size(122, 16);

            //
            // lciAproximada
            // 
            this.lciAproximada.Control = this.cheAproximada;
            this.lciAproximada.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciAproximada.CustomizationFormText = "lciAproximada";
            this.lciAproximada.Location = new System.Drawing.Point(253, 84);
            this.lciAproximada.Name = "lciAproximada";
            this.lciAproximada.Size = new System.Drawing.Size(140, 28);
            this.lciAproximada.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciAproximada.TextSize = new System.Drawing.Size(0, 0);
            this.lciAproximada.TextVisible = false;
            this.lciAproximada.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //
            // lciOrigenBiologico
            // 
            this.lciOrigenBiologico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciOrigenBiologico.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigenBiologico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciOrigenBiologico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.lciOrigenBiologico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciOrigenBiologico.Control = this.sleOrigenBiologico;
            this.lciOrigenBiologico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciOrigenBiologico.CustomizationFormText = "Origen Biológico";
            this.lciOrigenBiologico.Location = new System.Drawing.Point(0, 160);
            this.lciOrigenBiologico.Name = "lciOrigenBiologico";
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciOrigenBiologico.Size = new System.Drawing.Size(393, 28);
            this.lciOrigenBiologico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciOrigenBiologico.Text = "Origen Biológico:";
            this.lciOrigenBiologico.TextSize = new System.Drawing.Size(122, 16);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ucFichaTecnicaHembra);
            this.layoutControl2.Controls.Add(this.seTalla);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(412, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(404, 568);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ucFichaTecnicaHembra
            // 
            this.ucFichaTecnicaHembra.Hembra = null;
            this.ucFichaTecnicaHembra.Location = new System.Drawing.Point(7, 33);
            this.ucFichaTecnicaHembra.Name = "ucFichaTecnicaHembra";
            this.ucFichaTecnicaHembra.Size = new System.Drawing.Size(390, 509);
            this.ucFichaTecnicaHembra.TabIndex = 93;
            // 
            // seTalla
            // 
            this.seTalla.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTalla.EnterMoveNextControl = true;
            this.seTalla.Location = new System.Drawing.Point(122, 7);
            this.seTalla.Name = "seTalla";
            this.seTalla.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.seTalla.Properties.Appearance.Options.UseFont = true;
            this.seTalla.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.seTalla.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTalla.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seTalla.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seTalla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seTalla.Size = new System.Drawing.Size(275, 22);
            this.seTalla.StyleController = this.layoutControl2;
            this.seTalla.TabIndex = 92;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.sliActualizacion});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(404, 568);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.seTalla;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(394, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(103, 13);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ucFichaTecnicaHembra;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(394, 513);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.sliActualizacion.AllowHotTrack = false;
            this.sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.sliActualizacion.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliActualizacion.Location = new System.Drawing.Point(0, 539);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(394, 19);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            this.sliActualizacion.TextSize = new System.Drawing.Size(103, 15);
            // 
            // ucGenealogia
            // 
            this.ucGenealogia.Animal = null;
            this.tableLayoutPanel2.SetColumnSpan(this.ucGenealogia, 2);
            this.ucGenealogia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGenealogia.Location = new System.Drawing.Point(3, 577);
            this.ucGenealogia.Name = "ucGenealogia";
            this.ucGenealogia.Size = new System.Drawing.Size(813, 222);
            this.ucGenealogia.TabIndex = 2;

            //
            // navigationPage5
            // 
            this.navigationPage5.Caption = "Poblaciones/Acciones/Cut";
            this.navigationPage5.Controls.Add(this.xtraScrollableControl7);
            this.navigationPage5.Name = "navigationPage5";
            this.navigationPage5.Size = new System.Drawing.Size(836, 440);
            // 
            // xtraScrollableControl7
            // 
            this.xtraScrollableControl7.Controls.Add(this.tlpAcciones);
            this.xtraScrollableControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl7.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl7.Name = "xtraScrollableControl7";
            this.xtraScrollableControl7.Size = new System.Drawing.Size(836, 440);
            this.xtraScrollableControl7.TabIndex = 1;
            // 
            // tlpAcciones
            // 
            this.tlpAcciones.ColumnCount = 1;
            this.tlpAcciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAcciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpAcciones.Location = new System.Drawing.Point(0, 0);
            this.tlpAcciones.Name = "tlpAcciones";
            this.tlpAcciones.RowCount = 3;
            this.tlpAcciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcciones.Size = new System.Drawing.Size(836, 796);
            this.tlpAcciones.TabIndex = 0;
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = "Eventos";
            this.navigationPage2.Controls.Add(this.xtraScrollableControl3);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(836, 440);
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.xtraScrollableControl4);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(836, 440);
            this.xtraScrollableControl3.TabIndex = 0;
            // 
            // xtraScrollableControl4
            // 
            this.xtraScrollableControl4.Controls.Add(this.tlpEventos);
            this.xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl4.Name = "xtraScrollableControl4";
            this.xtraScrollableControl4.Size = new System.Drawing.Size(836, 440);
            this.xtraScrollableControl4.TabIndex = 1;
            // 
            // tlpEventos
            // 
            this.tlpEventos.ColumnCount = 1;
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEventos.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpEventos.Location = new System.Drawing.Point(0, 0);
            this.tlpEventos.Name = "tlpEventos";
            this.tlpEventos.RowCount = 1;
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEventos.Size = new System.Drawing.Size(836, 1008);
            this.tlpEventos.TabIndex = 1;
            // 
            // navigationPage3
            // 
            this.navigationPage3.Caption = "Movimientos";
            this.navigationPage3.Controls.Add(this.xtraScrollableControl2);
            this.navigationPage3.Name = "navigationPage3";
            this.navigationPage3.Size = new System.Drawing.Size(836, 354);
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.xtraScrollableControl5);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(836, 354);
            this.xtraScrollableControl2.TabIndex = 2;
            // 
            // xtraScrollableControl5
            // 
            this.xtraScrollableControl5.Controls.Add(this.tlpMovimientos);
            this.xtraScrollableControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl5.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl5.Name = "xtraScrollableControl5";
            this.xtraScrollableControl5.Size = new System.Drawing.Size(836, 354);
            this.xtraScrollableControl5.TabIndex = 1;
            // 
            // tlpMovimientos
            // 
            this.tlpMovimientos.ColumnCount = 2;
            this.tlpMovimientos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMovimientos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMovimientos.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpMovimientos.Location = new System.Drawing.Point(0, 0);
            this.tlpMovimientos.Name = "tlpMovimientos";
            this.tlpMovimientos.RowCount = 2;
            this.tlpMovimientos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMovimientos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMovimientos.Size = new System.Drawing.Size(836, 1011);
            this.tlpMovimientos.TabIndex = 2;
            // 
            // navigationPage4
            // 
            this.navigationPage4.Caption = "Pesadas";
            this.navigationPage4.Controls.Add(this.xtraScrollableControl6);
            this.navigationPage4.Name = "navigationPage4";
            this.navigationPage4.Size = new System.Drawing.Size(836, 440);
            // 
            // xtraScrollableControl6
            // 
            this.xtraScrollableControl6.Controls.Add(this.tlpPesadas);
            this.xtraScrollableControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl6.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl6.Name = "xtraScrollableControl6";
            this.xtraScrollableControl6.Size = new System.Drawing.Size(836, 440);
            this.xtraScrollableControl6.TabIndex = 0;
            // 
            // tlpPesadas
            // 
            this.tlpPesadas.ColumnCount = 1;
            this.tlpPesadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPesadas.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpPesadas.Location = new System.Drawing.Point(0, 0);
            this.tlpPesadas.Name = "tlpPesadas";
            this.tlpPesadas.RowCount = 1;
            this.tlpPesadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPesadas.Size = new System.Drawing.Size(836, 799);
            this.tlpPesadas.TabIndex = 0;

            //
            // navigationPage6
            // 
            this.navigationPage6.Caption = "Descendencia";
            this.navigationPage6.Controls.Add(this.xtraScrollableControl8);
            this.navigationPage6.Name = "navigationPage6";
            this.navigationPage6.Size = new System.Drawing.Size(836, 440);
            // 
            // xtraScrollableControl8
            // 
            this.xtraScrollableControl8.Controls.Add(this.tableLayoutPanel4);
            this.xtraScrollableControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl8.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl8.Name = "xtraScrollableControl8";
            this.xtraScrollableControl8.Size = new System.Drawing.Size(836, 440);
            this.xtraScrollableControl8.TabIndex = 2;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(836, 579);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbiGuardarNuevo,
            this.bbiGuardarCambios,
            this.bbiEliminar,
            this.bbiAbrirNuevo,
            this.bbiAbrirModificar,
            this.bbNuevoSalir,
            this.bbiExportarPDF,
            this.barButtonItem2,
            this.bbiActualizarIndicadores,
            this.bbiImprimir,
            this.barEditItem1,
            this.bbiBuscarHembra});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 17;
            this.ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchControl1,
            this.repositoryItemSearchControl2,
            this.repositoryItemTextEdit1,
            this.repositoryItemSearchControl3,
            this.repositoryItemTextEdit2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.Size = new System.Drawing.Size(883, 158);

            //
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Caption = "Guardar";
            this.bbiGuardarNuevo.Id = 1;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            this.bbiGuardarNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarNuevo_ItemClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Caption = "Guardar cambios";
            this.bbiGuardarCambios.Id = 3;
            this.bbiGuardarCambios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambios.ImageOptions.SvgImage")));
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            this.bbiGuardarCambios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarCambios_ItemClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Caption = "Eliminar Animal";
            this.bbiEliminar.Id = 4;
            this.bbiEliminar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiEliminar.ImageOptions.SvgImage")));
            this.bbiEliminar.Name = "bbiEliminar";
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
            // 
            // bbiAbrirNuevo
            // 
            this.bbiAbrirNuevo.Caption = "Nuevo Animal";
            this.bbiAbrirNuevo.Id = 5;
            this.bbiAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage")));
            this.bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            this.bbiAbrirNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirNuevo_ItemClick);
            // 
            // bbiAbrirModificar
            // 
            this.bbiAbrirModificar.Caption = "Modificar Animal";
            this.bbiAbrirModificar.Id = 6;
            this.bbiAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage")));
            this.bbiAbrirModificar.Name = "bbiAbrirModificar";
            this.bbiAbrirModificar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirModificar_ItemClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Caption = "Salir";
            this.bbNuevoSalir.Id = 7;
            this.bbNuevoSalir.ImageOptions.Image = global::DXApp.Properties.Resources.walking_16x16;
            this.bbNuevoSalir.ImageOptions.LargeImage = global::DXApp.Properties.Resources.walking_32x32;
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            this.bbNuevoSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbNuevoSalir_ItemClick);
            // 
            // bbiExportarPDF
            // 
            this.bbiExportarPDF.Caption = "PDF";
            this.bbiExportarPDF.Id = 8;
            this.bbiExportarPDF.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExportarPDF.ImageOptions.SvgImage")));
            this.bbiExportarPDF.Name = "bbiExportarPDF";
            this.bbiExportarPDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Actualizar";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // bbiActualizarIndicadores
            // 
            this.bbiActualizarIndicadores.Caption = "Actualizar Indicadores";
            this.bbiActualizarIndicadores.Id = 10;
            this.bbiActualizarIndicadores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiActualizarIndicadores.ImageOptions.SvgImage")));
            this.bbiActualizarIndicadores.Name = "bbiActualizarIndicadores";
            this.bbiActualizarIndicadores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActualizarIndicadores_ItemClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Caption = "Imprimir";
            this.bbiImprimir.Id = 11;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.Name = "bbiImprimir";
            this.bbiImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImprimir_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemSearchControl1;
            this.barEditItem1.Id = 12;
            this.barEditItem1.Name = "barEditItem1";

            // 
            // repositoryItemSearchControl1
            // 
            this.repositoryItemSearchControl1.AutoHeight = false;
            this.repositoryItemSearchControl1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repositoryItemSearchControl1.Name = "repositoryItemSearchControl1";
            // 
            // bbiBuscarHembra
            // 
            this.bbiBuscarHembra.Caption = "Buscar Hembra";
            this.bbiBuscarHembra.Edit = this.repositoryItemTextEdit2;
            this.bbiBuscarHembra.EditWidth = 150;
            this.bbiBuscarHembra.Id = 16;
            this.bbiBuscarHembra.ImageOptions.SvgImage = global::DXApp.Properties.Resources.actions_zoom5;
            this.bbiBuscarHembra.ItemAppearance.Normal.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBuscarHembra.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiBuscarHembra.Name = "bbiBuscarHembra";
            this.bbiBuscarHembra.EditValueChanged += new System.EventHandler(this.bbiBuscarHembra_EditValueChanged);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // rpInicio
            // 
            this.rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio,
            this.rpgExportar,
            this.rpgIndicadores,
            this.rgpSalir,
            this.ribbonPageGroup2});
            this.rpInicio.MergeOrder = 0;
            this.rpInicio.Name = "rpInicio";
            this.rpInicio.Text = "Inicio";
            // 
            // rpgInicio
            // 
            this.rpgInicio.ItemLinks.Add(this.bbiAbrirNuevo);
            this.rpgInicio.ItemLinks.Add(this.bbiAbrirModificar);
            this.rpgInicio.ItemLinks.Add(this.bbiGuardarNuevo);
            this.rpgInicio.ItemLinks.Add(this.bbiGuardarCambios);
            this.rpgInicio.ItemLinks.Add(this.bbiEliminar);
            this.rpgInicio.ItemLinks.Add(this.bbiImprimir);
            this.rpgInicio.Name = "rpgInicio";
            // 
            // rpgExportar
            // 
            this.rpgExportar.ItemLinks.Add(this.bbiExportarPDF, true);
            this.rpgExportar.Name = "rpgExportar";
            this.rpgExportar.Visible = false;
            // 
            // rpgIndicadores
            // 
            this.rpgIndicadores.ItemLinks.Add(this.bbiActualizarIndicadores);
            this.rpgIndicadores.Name = "rpgIndicadores";
            // 
            // rgpSalir
            // 
            this.rgpSalir.ItemLinks.Add(this.bbNuevoSalir);
            this.rgpSalir.Name = "rgpSalir";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Center;
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiBuscarHembra);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // repositoryItemSearchControl2
            // 
            this.repositoryItemSearchControl2.AutoHeight = false;
            this.repositoryItemSearchControl2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repositoryItemSearchControl2.Name = "repositoryItemSearchControl2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemSearchControl3
            // 
            this.repositoryItemSearchControl3.AutoHeight = false;
            this.repositoryItemSearchControl3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repositoryItemSearchControl3.DropDownRows = 1;
            this.repositoryItemSearchControl3.Name = "repositoryItemSearchControl3";
            this.repositoryItemSearchControl3.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.Panel;

            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.navigationPane1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(883, 401);
            this.tableLayoutPanel3.TabIndex = 45;
            // 
            // bbiBusquedaA
            // 
            this.bbiBusquedaA.Caption = "Buscar Animal:";
            this.bbiBusquedaA.Edit = null;
            this.bbiBusquedaA.EditValue = "";
            this.bbiBusquedaA.EditWidth = 200;
            this.bbiBusquedaA.Id = 61;
            this.bbiBusquedaA.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiBusquedaA.ImageOptions.SvgImage")));
            this.bbiBusquedaA.ItemAppearance.Disabled.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBusquedaA.ItemAppearance.Disabled.Options.UseFont = true;
            this.bbiBusquedaA.ItemAppearance.Hovered.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBusquedaA.ItemAppearance.Hovered.Options.UseFont = true;
            this.bbiBusquedaA.ItemAppearance.Normal.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBusquedaA.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiBusquedaA.ItemAppearance.Pressed.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBusquedaA.ItemAppearance.Pressed.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBusquedaA.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBusquedaA.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBusquedaA.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBusquedaA.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.bbiBusquedaA.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.bbiBusquedaA.Name = "bbiBusquedaA";
            this.bbiBusquedaA.VisibleWhenVertical = true;
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // FrmCRUDHembra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 599);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.officeNavigationBar2);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmCRUDHembra.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorful;
            this.Name = "FrmCRUDHembra";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ficha Animal Hembra...";
            this.Activated += new System.EventHandler(this.FrmCRUDHembra_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCRUDHembra_FormClosing);
            this.Load += new System.EventHandler(this.FrmCRUDHembra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAproximada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePartosHistoricos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCapitalizacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadreX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadreX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoAnimal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEstadoReproductivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRazas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPadres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadreX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTipoAnimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoAnimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEstadoReproductivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstadoReproductivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartosHistoricos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slCUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slEdad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAproximada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seTalla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            this.navigationPage5.ResumeLayout(false);
            this.xtraScrollableControl7.ResumeLayout(false);
            this.navigationPage2.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtraScrollableControl4.ResumeLayout(false);
            this.navigationPage3.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.xtraScrollableControl5.ResumeLayout(false);
            this.navigationPage4.ResumeLayout(false);
            this.xtraScrollableControl6.ResumeLayout(false);
            this.navigationPage6.ResumeLayout(false);
            this.xtraScrollableControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl3)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
