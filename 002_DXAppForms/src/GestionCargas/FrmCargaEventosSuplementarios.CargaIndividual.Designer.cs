using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using System;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventosSuplementarios));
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
            this.gridControlParcial_Profilaxis.MainView = this.gvParcial_Profilaxis;
            this.gridControlParcial_Profilaxis.Name = "gridControlParcial_Profilaxis";
            this.gridControlParcial_Profilaxis.Size = new System.Drawing.Size(526, 341);
            this.gridControlParcial_Profilaxis.TabIndex = 102;
            this.gridControlParcial_Profilaxis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParcial_Profilaxis,
            this.cardView8,
            this.gridView11});
            this.gridControlParcial_Profilaxis.Click += new System.EventHandler(this.gridControlParcial_Profilaxis_Click);
            // 
            // gvParcial_Profilaxis
            // 
            this.gvParcial_Profilaxis.Appearance.Empty.Options.UseTextOptions = true;
            this.gvParcial_Profilaxis.GridControl = this.gridControlParcial_Profilaxis;
            this.gvParcial_Profilaxis.Name = "gvParcial_Profilaxis";
            this.gvParcial_Profilaxis.OptionsBehavior.Editable = false;
            this.gvParcial_Profilaxis.OptionsFind.AlwaysVisible = true;
            this.gvParcial_Profilaxis.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvParcial_Profilaxis.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParcial_Profilaxis.OptionsView.RowAutoHeight = true;
            this.gvParcial_Profilaxis.OptionsView.ShowAutoFilterRow = true;
            this.gvParcial_Profilaxis.OptionsView.ShowGroupPanel = false;
            // 
            // cardView8
            // 
            this.cardView8.GridControl = this.gridControlParcial_Profilaxis;
            this.cardView8.Name = "cardView8";
            this.cardView8.OptionsBehavior.Editable = false;
            this.cardView8.OptionsBehavior.FieldAutoHeight = true;
            this.cardView8.OptionsFind.AlwaysVisible = true;
            // 
            // gridView11
            // 
            this.gridView11.GridControl = this.gridControlParcial_Profilaxis;
            this.gridView11.Name = "gridView11";
            // 
            // ucCargaProfilaxis
            // 
            this.ucCargaProfilaxis.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucCargaProfilaxis.Appearance.Options.UseFont = true;
            this.ucCargaProfilaxis.Bovino = null;
            this.ucCargaProfilaxis.CargaId = default;
            this.ucCargaProfilaxis.EntidadPrincipal = null;
            this.ucCargaProfilaxis.IdEntidadPrincipal = default;
            this.ucCargaProfilaxis.Location = new System.Drawing.Point(13, 65);
            this.ucCargaProfilaxis.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCargaProfilaxis.Name = "ucCargaProfilaxis";
            this.ucCargaProfilaxis.Size = new System.Drawing.Size(604, 283);
            this.ucCargaProfilaxis.TabIndex = 101;
            this.ucCargaProfilaxis.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaProfilaxis.Verbo.Consultar;
            // 
            // gridControlParcial_Suplemento
            // 
            this.gridControlParcial_Suplemento.Location = new System.Drawing.Point(625, 33);
            this.gridControlParcial_Suplemento.MainView = this.gvParcial_Suplemento;
            this.gridControlParcial_Suplemento.Name = "gridControlParcial_Suplemento";
            this.gridControlParcial_Suplemento.Size = new System.Drawing.Size(526, 341);
            this.gridControlParcial_Suplemento.TabIndex = 100;
            this.gridControlParcial_Suplemento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParcial_Suplemento,
            this.cardView7,
            this.gridView9});
            this.gridControlParcial_Suplemento.Click += new System.EventHandler(this.gridControlParcial_Suplemento_Click);
            // 
            // gvParcial_Suplemento
            // 
            this.gvParcial_Suplemento.Appearance.Empty.Options.UseTextOptions = true;
            this.gvParcial_Suplemento.GridControl = this.gridControlParcial_Suplemento;
            this.gvParcial_Suplemento.Name = "gvParcial_Suplemento";
            this.gvParcial_Suplemento.OptionsBehavior.Editable = false;
            this.gvParcial_Suplemento.OptionsFind.AlwaysVisible = true;
            this.gvParcial_Suplemento.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvParcial_Suplemento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParcial_Suplemento.OptionsView.RowAutoHeight = true;
            this.gvParcial_Suplemento.OptionsView.ShowAutoFilterRow = true;
            this.gvParcial_Suplemento.OptionsView.ShowGroupPanel = false;
            // 
            // cardView7
            // 
            this.cardView7.GridControl = this.gridControlParcial_Suplemento;
            this.cardView7.Name = "cardView7";
            this.cardView7.OptionsBehavior.Editable = false;
            this.cardView7.OptionsBehavior.FieldAutoHeight = true;
            this.cardView7.OptionsFind.AlwaysVisible = true;
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.gridControlParcial_Suplemento;
            this.gridView9.Name = "gridView9";
            // 
            // ucCargaSuplemento
            // 
            this.ucCargaSuplemento.Bovino = null;
            this.ucCargaSuplemento.CargaId = default;
            this.ucCargaSuplemento.EntidadPrincipal = null;
            this.ucCargaSuplemento.IdEntidadPrincipal = default;
            this.ucCargaSuplemento.Location = new System.Drawing.Point(15, 67);
            this.ucCargaSuplemento.Margin = new System.Windows.Forms.Padding(0);
            this.ucCargaSuplemento.Name = "ucCargaSuplemento";
            this.ucCargaSuplemento.Size = new System.Drawing.Size(600, 279);
            this.ucCargaSuplemento.TabIndex = 99;
            this.ucCargaSuplemento.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaSuplementos.Verbo.Consultar;
            // 
            // ucCargaDesparacitado
            // 
            this.ucCargaDesparacitado.Bovino = null;
            this.ucCargaDesparacitado.CargaId = default;
            this.ucCargaDesparacitado.EntidadPrincipal = null;
            this.ucCargaDesparacitado.IdEntidadPrincipal = default;
            this.ucCargaDesparacitado.Location = new System.Drawing.Point(14, 66);
            this.ucCargaDesparacitado.Margin = new System.Windows.Forms.Padding(0);
            this.ucCargaDesparacitado.Name = "ucCargaDesparacitado";
            this.ucCargaDesparacitado.Size = new System.Drawing.Size(602, 281);
            this.ucCargaDesparacitado.TabIndex = 98;
            this.ucCargaDesparacitado.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaDesparacitado.Verbo.Consultar;
            // 
            // sbEliminarParcial
            // 
            this.sbEliminarParcial.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbEliminarParcial.ImageOptions.SvgImage")));
            this.sbEliminarParcial.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbEliminarParcial.Location = new System.Drawing.Point(1158, 7);
            this.sbEliminarParcial.Name = "sbEliminarParcial";
            this.sbEliminarParcial.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbEliminarParcial.Size = new System.Drawing.Size(26, 24);
            this.sbEliminarParcial.StyleController = this.lcUnico;
            this.sbEliminarParcial.TabIndex = 94;
            this.sbEliminarParcial.Click += new System.EventHandler(this.sbEliminarParcial_Click);
            // 
            // sbAgregar
            // 
            this.sbAgregar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAgregar.ImageOptions.SvgImage")));
            this.sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAgregar.Location = new System.Drawing.Point(564, 351);
            this.sbAgregar.MaximumSize = new System.Drawing.Size(28, 28);
            this.sbAgregar.MinimumSize = new System.Drawing.Size(28, 28);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAgregar.Size = new System.Drawing.Size(28, 28);
            this.sbAgregar.StyleController = this.lcUnico;
            this.sbAgregar.TabIndex = 2;
            this.sbAgregar.Click += new System.EventHandler(this.sbAgregar_Click);
            // 
            // sbCerrar
            // 
            this.sbCerrar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbCerrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbCerrar.ImageOptions.SvgImage")));
            this.sbCerrar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbCerrar.Location = new System.Drawing.Point(592, 351);
            this.sbCerrar.MaximumSize = new System.Drawing.Size(28, 28);
            this.sbCerrar.MinimumSize = new System.Drawing.Size(28, 28);
            this.sbCerrar.Name = "sbCerrar";
            this.sbCerrar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbCerrar.Size = new System.Drawing.Size(28, 28);
            this.sbCerrar.StyleController = this.lcUnico;
            this.sbCerrar.TabIndex = 85;
            this.sbCerrar.Click += new System.EventHandler(this.sbCerrar_Click);
            // 
            // teRP
            // 
            this.teRP.EditValue = "";
            this.teRP.Location = new System.Drawing.Point(98, 7);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRP.Size = new System.Drawing.Size(388, 26);
            this.teRP.StyleController = this.lcUnico;
            this.teRP.TabIndex = 3;
            this.teRP.EditValueChanged += new System.EventHandler(this.teRP_CambioRP_EditValueChanged);
            this.teRP.TextChanged += new System.EventHandler(this.teRP_TextChanged);
            this.teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyDown);
            this.teRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teRP_KeyPress);
            this.teRP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyUp);
            // 
            // gridControlParcial_Desparacitado
            // 
            this.gridControlParcial_Desparacitado.Location = new System.Drawing.Point(625, 33);
            this.gridControlParcial_Desparacitado.MainView = this.gvParcial_Desparacitado;
            this.gridControlParcial_Desparacitado.Name = "gridControlParcial_Desparacitado";
            this.gridControlParcial_Desparacitado.Size = new System.Drawing.Size(526, 341);
            this.gridControlParcial_Desparacitado.TabIndex = 95;
            this.gridControlParcial_Desparacitado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParcial_Desparacitado,
            this.cardView31,
            this.gridView71});
            this.gridControlParcial_Desparacitado.Click += new System.EventHandler(this.gridControlParcial_Desparacitado_Click);
            // 
            // gvParcial_Desparacitado
            // 
            this.gvParcial_Desparacitado.Appearance.Empty.Options.UseTextOptions = true;
            this.gvParcial_Desparacitado.GridControl = this.gridControlParcial_Desparacitado;
            this.gvParcial_Desparacitado.Name = "gvParcial_Desparacitado";
            this.gvParcial_Desparacitado.OptionsBehavior.Editable = false;
            this.gvParcial_Desparacitado.OptionsFind.AlwaysVisible = true;
            this.gvParcial_Desparacitado.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvParcial_Desparacitado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParcial_Desparacitado.OptionsView.RowAutoHeight = true;
            this.gvParcial_Desparacitado.OptionsView.ShowAutoFilterRow = true;
            this.gvParcial_Desparacitado.OptionsView.ShowGroupPanel = false;
            // 
            // cardView31
            // 
            this.cardView31.GridControl = this.gridControlParcial_Desparacitado;
            this.cardView31.Name = "cardView31";
            this.cardView31.OptionsBehavior.Editable = false;
            this.cardView31.OptionsBehavior.FieldAutoHeight = true;
            this.cardView31.OptionsFind.AlwaysVisible = true;
            // 
            // gridView71
            // 
            this.gridView71.GridControl = this.gridControlParcial_Desparacitado;
            this.gridView71.Name = "gridView71";
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Root.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.AppearanceGroup.Options.UseBorderColor = true;
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabPendientes,
            this.lciSacarFilaGrillaParcial,
            this.lciRP,
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.emptySpaceItem2,
            this.lciAgregar,
            this.lciCerrar,
            this.tabEvento,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(1198, 384);
            this.Root.TextVisible = false;
            // 
            // tabPendientes
            // 
            this.tabPendientes.Location = new System.Drawing.Point(610, 0);
            this.tabPendientes.Name = "tabPendientes";
            this.tabPendientes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPendientes.SelectedTabPage = this.grillaParcial_Podal;
            this.tabPendientes.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPendientes.Size = new System.Drawing.Size(536, 374);
            this.tabPendientes.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grillaParcial_Desparacitado,
            this.grillaParcial_Suplemento,
            this.grillaParcial_Profilaxis,
            this.grillaParcial_Podal,
            this.grillaParcial_Ubre});
            // 
            // grillaParcial_Podal
            // 
            this.grillaParcial_Podal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.grillaParcial_Podal.Location = new System.Drawing.Point(0, 0);
            this.grillaParcial_Podal.Name = "grillaParcial_Podal";
            this.grillaParcial_Podal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grillaParcial_Podal.Size = new System.Drawing.Size(530, 345);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlParcial_Podal;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(530, 345);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // grillaParcial_Desparacitado
            // 
            this.grillaParcial_Desparacitado.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13});
            this.grillaParcial_Desparacitado.Location = new System.Drawing.Point(0, 0);
            this.grillaParcial_Desparacitado.Name = "grillaParcial_Desparacitado";
            this.grillaParcial_Desparacitado.Size = new System.Drawing.Size(530, 345);
            this.grillaParcial_Desparacitado.Text = "Desparacitado";
            this.grillaParcial_Desparacitado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem13.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem13.Control = this.gridControlParcial_Desparacitado;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem13.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem13.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem13.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem13.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem13.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem13.Size = new System.Drawing.Size(530, 345);
            this.layoutControlItem13.Text = "layoutControlItem7";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // grillaParcial_Suplemento
            // 
            this.grillaParcial_Suplemento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16});
            this.grillaParcial_Suplemento.Location = new System.Drawing.Point(0, 0);
            this.grillaParcial_Suplemento.Name = "grillaParcial_Suplemento";
            this.grillaParcial_Suplemento.Size = new System.Drawing.Size(530, 345);
            this.grillaParcial_Suplemento.Text = "Suplementos";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridControlParcial_Suplemento;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(530, 345);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // grillaParcial_Profilaxis
            // 
            this.grillaParcial_Profilaxis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grillaParcial_Profilaxis334});
            this.grillaParcial_Profilaxis.Location = new System.Drawing.Point(0, 0);
            this.grillaParcial_Profilaxis.Name = "grillaParcial_Profilaxis";
            this.grillaParcial_Profilaxis.Size = new System.Drawing.Size(530, 345);
            this.grillaParcial_Profilaxis.Text = "Profilaxis";
            // 
            // grillaParcial_Profilaxis334
            // 
            this.grillaParcial_Profilaxis334.Control = this.gridControlParcial_Profilaxis;
            this.grillaParcial_Profilaxis334.Location = new System.Drawing.Point(0, 0);
            this.grillaParcial_Profilaxis334.Name = "grillaParcial_Profilaxis334";
            this.grillaParcial_Profilaxis334.Size = new System.Drawing.Size(530, 345);
            this.grillaParcial_Profilaxis334.Text = "Profilaxis";
            this.grillaParcial_Profilaxis334.TextSize = new System.Drawing.Size(0, 0);
            this.grillaParcial_Profilaxis334.TextVisible = false;
            // 
            // grillaParcial_Ubre
            // 
            this.grillaParcial_Ubre.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.grillaParcial_Ubre.Location = new System.Drawing.Point(0, 0);
            this.grillaParcial_Ubre.Name = "grillaParcial_Ubre";
            this.grillaParcial_Ubre.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grillaParcial_Ubre.Size = new System.Drawing.Size(530, 345);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlParcial_Ubre;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(530, 345);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciSacarFilaGrillaParcial
            // 
            this.lciSacarFilaGrillaParcial.Control = this.sbEliminarParcial;
            this.lciSacarFilaGrillaParcial.Location = new System.Drawing.Point(1146, 0);
            this.lciSacarFilaGrillaParcial.MaxSize = new System.Drawing.Size(30, 28);
            this.lciSacarFilaGrillaParcial.MinSize = new System.Drawing.Size(30, 28);
            this.lciSacarFilaGrillaParcial.Name = "lciSacarFilaGrillaParcial";
            this.lciSacarFilaGrillaParcial.Size = new System.Drawing.Size(32, 28);
            this.lciSacarFilaGrillaParcial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSacarFilaGrillaParcial.TextSize = new System.Drawing.Size(0, 0);
            this.lciSacarFilaGrillaParcial.TextVisible = false;
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lciRP.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lciRP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRP.Control = this.teRP;
            this.lciRP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRP.CustomizationFormText = "Caravana ";
            this.lciRP.Location = new System.Drawing.Point(0, 0);
            this.lciRP.MaxSize = new System.Drawing.Size(0, 28);
            this.lciRP.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP.Name = "lciRP";
            this.lciRP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRP.Size = new System.Drawing.Size(478, 34);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Text = "Caravana *:";
            this.lciRP.TextSize = new System.Drawing.Size(74, 15);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbSiguiente;
            this.layoutControlItem2.Location = new System.Drawing.Point(1146, 342);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(32, 32);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(1146, 28);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(32, 314);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 346);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(554, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciAgregar
            // 
            this.lciAgregar.Control = this.sbAgregar;
            this.lciAgregar.Location = new System.Drawing.Point(554, 346);
            this.lciAgregar.MaxSize = new System.Drawing.Size(28, 28);
            this.lciAgregar.MinSize = new System.Drawing.Size(28, 28);
            this.lciAgregar.Name = "lciAgregar";
            this.lciAgregar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciAgregar.Size = new System.Drawing.Size(28, 28);
            this.lciAgregar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAgregar.TextSize = new System.Drawing.Size(0, 0);
            this.lciAgregar.TextVisible = false;
            this.lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCerrar
            // 
            this.lciCerrar.Control = this.sbCerrar;
            this.lciCerrar.Location = new System.Drawing.Point(582, 346);
            this.lciCerrar.MaxSize = new System.Drawing.Size(28, 28);
            this.lciCerrar.MinSize = new System.Drawing.Size(28, 28);
            this.lciCerrar.Name = "lciCerrar";
            this.lciCerrar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciCerrar.Size = new System.Drawing.Size(28, 28);
            this.lciCerrar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCerrar.TextSize = new System.Drawing.Size(0, 0);
            this.lciCerrar.TextVisible = false;
            // 
            // tabEvento
            // 
            this.tabEvento.Location = new System.Drawing.Point(0, 34);
            this.tabEvento.Name = "tabEvento";
            this.tabEvento.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabEvento.SelectedTabPage = this.carga_Ubre;
            this.tabEvento.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabEvento.Size = new System.Drawing.Size(610, 312);
            this.tabEvento.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.carga_Desparacitado,
            this.carga_Profilaxis,
            this.carga_Suplemento,
            this.carga_Podal,
            this.carga_Ubre});
            // 
            // carga_Ubre
            // 
            this.carga_Ubre.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.carga_Ubre.Location = new System.Drawing.Point(0, 0);
            this.carga_Ubre.Name = "carga_Ubre";
            this.carga_Ubre.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_Ubre.Size = new System.Drawing.Size(604, 283);

            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ucCargaUbre;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(604, 283);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // carga_Desparacitado
            // 
            this.carga_Desparacitado.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.carga_Desparacitado.Location = new System.Drawing.Point(0, 0);
            this.carga_Desparacitado.Name = "carga_Desparacitado";
            this.carga_Desparacitado.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_Desparacitado.Size = new System.Drawing.Size(604, 283);
            this.carga_Desparacitado.Text = "Desparacitado";
            this.carga_Desparacitado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ucCargaDesparacitado;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(604, 283);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // carga_Profilaxis
            // 
            this.carga_Profilaxis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18});
            this.carga_Profilaxis.Location = new System.Drawing.Point(0, 0);
            this.carga_Profilaxis.Name = "carga_Profilaxis";
            this.carga_Profilaxis.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_Profilaxis.Size = new System.Drawing.Size(604, 283);
            this.carga_Profilaxis.Text = "Profilaxis";
            this.carga_Profilaxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.ucCargaProfilaxis;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem18.Size = new System.Drawing.Size(604, 283);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // carga_Suplemento
            // 
            this.carga_Suplemento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15});
            this.carga_Suplemento.Location = new System.Drawing.Point(0, 0);
            this.carga_Suplemento.Name = "carga_Suplemento";
            this.carga_Suplemento.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_Suplemento.Size = new System.Drawing.Size(604, 283);
            this.carga_Suplemento.Text = "Suplemento";
            this.carga_Suplemento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ucCargaSuplemento;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(604, 283);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // carga_Podal
            // 
            this.carga_Podal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.carga_Podal.Location = new System.Drawing.Point(0, 0);
            this.carga_Podal.Name = "carga_Podal";
            this.carga_Podal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_Podal.Size = new System.Drawing.Size(604, 283);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ucCargaPodal;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(604, 283);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.rbIdentificadorElectronico;
            this.layoutControlItem22.Location = new System.Drawing.Point(566, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(44, 34);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.rbTrazabilidad;
            this.layoutControlItem23.Location = new System.Drawing.Point(522, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(44, 34);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.rbCaravana;
            this.layoutControlItem24.Location = new System.Drawing.Point(478, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(44, 34);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;

            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.deFechaCarga);
            this.layoutControl1.Controls.Add(this.sleResponsable);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1212, 33);
            this.layoutControl1.TabIndex = 54;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // deFechaCarga
            // 
            this.deFechaCarga.EditValue = new System.DateTime(2023, 3, 2, 0, 0, 0, 0);
            this.deFechaCarga.EnterMoveNextControl = true;
            this.deFechaCarga.Location = new System.Drawing.Point(84, 4);
            this.deFechaCarga.Name = "deFechaCarga";
            this.deFechaCarga.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deFechaCarga.Properties.Appearance.Options.UseFont = true;
            this.deFechaCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaCarga.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFechaCarga.Size = new System.Drawing.Size(178, 22);
            this.deFechaCarga.StyleController = this.layoutControl1;
            this.deFechaCarga.TabIndex = 0;
            this.deFechaCarga.EditValueChanged += new System.EventHandler(this.deFechaCarga_EditValueChanged);
            this.deFechaCarga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deFechaCarga_KeyDown);
            // 
            // sleResponsable
            // 
            this.sleResponsable.Location = new System.Drawing.Point(346, 4);
            this.sleResponsable.MenuManager = this.ribbonControl1;
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView2;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(205, 22);
            this.sleResponsable.StyleController = this.layoutControl1;
            this.sleResponsable.TabIndex = 6;
            this.sleResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyDown);
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(723, 4);
            this.meNotas.Margin = new System.Windows.Forms.Padding(0);
            this.meNotas.MenuManager = this.ribbonControl1;
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(485, 22);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 4;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCabeceraCarga});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1212, 33);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgCabeceraCarga
            // 
            this.lcgCabeceraCarga.GroupBordersVisible = false;
            this.lcgCabeceraCarga.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFechaCarga,
            this.lciResponsable,
            this.lciNotas});
            this.lcgCabeceraCarga.Location = new System.Drawing.Point(0, 0);
            this.lcgCabeceraCarga.Name = "lcgCabeceraCarga";
            this.lcgCabeceraCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgCabeceraCarga.Size = new System.Drawing.Size(1208, 29);
            this.lcgCabeceraCarga.Text = "Información de la Carga";
            // 
            // lciFechaCarga
            // 
            this.lciFechaCarga.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciFechaCarga.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaCarga.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaCarga.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciFechaCarga.Control = this.deFechaCarga;
            this.lciFechaCarga.Location = new System.Drawing.Point(0, 0);
            this.lciFechaCarga.MinSize = new System.Drawing.Size(213, 26);
            this.lciFechaCarga.Name = "lciFechaCarga";
            this.lciFechaCarga.Size = new System.Drawing.Size(262, 29);
            this.lciFechaCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaCarga.Text = "Fecha Carga:";
            this.lciFechaCarga.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciFechaCarga.TextSize = new System.Drawing.Size(75, 16);
            this.lciFechaCarga.TextToControlDistance = 5;
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(262, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(289, 29);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(75, 16);
            this.lciResponsable.TextToControlDistance = 5;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(551, 0);

        }
    }
}
