namespace DXApp.Forms.Eventos.UC
{
    #region using

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ButtonsPanelControl;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    #endregion using

    partial class UCCargaParto
    {
        private void InitializeComponentPart6()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCCargaParto));
            ButtonImageOptions buttonImageOptions3 = new ButtonImageOptions();
            ButtonImageOptions buttonImageOptions4 = new ButtonImageOptions();
            ButtonImageOptions buttonImageOptions5 = new ButtonImageOptions();
            ButtonImageOptions buttonImageOptions6 = new ButtonImageOptions();
            // 
            // lciPesoCria1
            // 
            this.lciPesoCria1.Name = "lciPesoCria1";
            this.lciPesoCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPesoCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPesoCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPesoCria1.Size = new System.Drawing.Size(162, 26);
            this.lciPesoCria1.Text = "Peso:";
            this.lciPesoCria1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPesoCria1.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciPesoCria1.TextSize = new System.Drawing.Size(103, 16);
            this.lciPesoCria1.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbLimpiarCria1;
            this.layoutControlItem1.Location = new System.Drawing.Point(380, 159);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(54, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 159);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(380, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.rbCintaCria1;
            this.layoutControlItem6.Location = new System.Drawing.Point(162, 76);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(61, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.rbBalanzaCria1;
            this.layoutControlItem7.Location = new System.Drawing.Point(223, 76);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // buttonImageOptions4
            // 
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(10, 10);
            // 
            // lcgCria2
            // 
            this.lcgCria2.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Limpiar Cría", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "LIMPIAR", -1),
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Delete", -1)});
            this.lcgCria2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgCria2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNotasCria2,
            this.lciPesoCria2,
            this.lciTamanioCria2,
            this.lciRPCria2,
            this.lciVivoCria2,
            this.lciMuertoCria2,
            this.lciTrazabilidadCria2,
            this.lciRazaCria2,
            this.lciMachoCria2,
            this.lciHembraCria2,
            this.lciCalostradoCria2,
            this.lciIdentificadorElectronicoCria2,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.lcgCria2.Location = new System.Drawing.Point(0, 0);
            this.lcgCria2.Name = "lcgCria2";
            this.lcgCria2.Size = new System.Drawing.Size(434, 189);
            this.lcgCria2.Text = "Cría Nro 2";
            this.lcgCria2.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.lcgCria2_CustomButtonClick);
            // 
            // lciNotasCria2
            // 
            this.lciNotasCria2.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciNotasCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotasCria2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotasCria2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotasCria2.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciNotasCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotasCria2.Control = this.meNotasCria2;
            this.lciNotasCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciNotasCria2.CustomizationFormText = "Notas";
            this.lciNotasCria2.Location = new System.Drawing.Point(0, 128);
            this.lciNotasCria2.MaxSize = new System.Drawing.Size(0, 31);
            this.lciNotasCria2.MinSize = new System.Drawing.Size(131, 31);
            this.lciNotasCria2.Name = "lciNotasCria2";
            this.lciNotasCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotasCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotasCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotasCria2.Size = new System.Drawing.Size(434, 31);
            this.lciNotasCria2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotasCria2.Text = "Notas:";
            this.lciNotasCria2.TextAlignMode = TextAlignModeItem.CustomSize;
            this.lciNotasCria2.TextSize = new System.Drawing.Size(103, 16);
            this.lciNotasCria2.TextToControlDistance = 5;
            this.lciNotasCria2.Click += new EventHandler(this.lciNotasCria2_DoubleClick);
            // 
            // lciPesoCria2
            // 
            this.lciPesoCria2.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciPesoCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciPesoCria2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPesoCria2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPesoCria2.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciPesoCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPesoCria2.Control = this.sePesoCria2;
            this.lciPesoCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciPesoCria2.CustomizationFormText = "Peso";
            this.lciPesoCria2.Location = new System.Drawing.Point(0, 76);
            this.lciPesoCria2.Name = "lciPesoCria2";
            this.lciPesoCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPesoCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPesoCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPesoCria2.Size = new System.Drawing.Size(162, 26);
            this.lciPesoCria2.Text = "Peso:";
            this.lciPesoCria2.TextAlignMode = TextAlignModeItem.CustomSize;
            this.lciPesoCria2.TextSize = new System.Drawing.Size(103, 16);
            this.lciPesoCria2.TextToControlDistance = 5;
            this.lciPesoCria2.Click += new EventHandler(this.lciPesoCria2_DoubleClick);
            // 
            // lciTamanioCria2
            // 
            this.lciTamanioCria2.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciTamanioCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciTamanioCria2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTamanioCria2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTamanioCria2.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciTamanioCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTamanioCria2.Control = this.sleTamanioCria2;
            this.lciTamanioCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciTamanioCria2.CustomizationFormText = "Tamaño";
            this.lciTamanioCria2.Location = new System.Drawing.Point(306, 76);
            this.lciTamanioCria2.Name = "lciTamanioCria2";
            this.lciTamanioCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTamanioCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTamanioCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTamanioCria2.Size = new System.Drawing.Size(128, 26);
            this.lciTamanioCria2.Text = "Tamaño:";
            this.lciTamanioCria2.TextAlignMode = TextAlignModeItem.AutoSize;
            this.lciTamanioCria2.TextSize = new System.Drawing.Size(46, 15);
            this.lciTamanioCria2.TextToControlDistance = 5;
            this.lciTamanioCria2.Click += new EventHandler(this.lciTamañoCria2_DoubleClick);
            // 
            // lciRPCria2
            // 
            this.lciRPCria2.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciRPCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciRPCria2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRPCria2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRPCria2.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciRPCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRPCria2.Control = this.teRPCria2;
            this.lciRPCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciRPCria2.CustomizationFormText = "Caravana";
            this.lciRPCria2.Location = new System.Drawing.Point(0, 24);
            this.lciRPCria2.Name = "lciRPCria2";
            this.lciRPCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRPCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRPCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRPCria2.Size = new System.Drawing.Size(231, 26);
            this.lciRPCria2.Text = "Caravana:";
            this.lciRPCria2.TextAlignMode = TextAlignModeItem.CustomSize;
            this.lciRPCria2.TextSize = new System.Drawing.Size(103, 16);
            this.lciRPCria2.TextToControlDistance = 5;
            this.lciRPCria2.Click += new EventHandler(this.lciRPCria2_DoubleClick);
            // 
            // lciVivoCria2
            // 
            this.lciVivoCria2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciVivoCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciVivoCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciVivoCria2.Control = this.cheVivoCria2;
            this.lciVivoCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciVivoCria2.CustomizationFormText = "lciVivoCria1";
            this.lciVivoCria2.Location = new System.Drawing.Point(316, 0);
            this.lciVivoCria2.Name = "lciVivoCria2";
            this.lciVivoCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciVivoCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciVivoCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciVivoCria2.Size = new System.Drawing.Size(51, 24);
            this.lciVivoCria2.Text = "lciVivoCria1";
            this.lciVivoCria2.TextSize = new System.Drawing.Size(0, 0);
            this.lciVivoCria2.TextVisible = false;
            this.lciVivoCria2.DoubleClick += new EventHandler(this.lciVivoCria2_DoubleClick);
            // 
            // lciMuertoCria2
            // 
            this.lciMuertoCria2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMuertoCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciMuertoCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMuertoCria2.Control = this.cheMuertoCria2;
            this.lciMuertoCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciMuertoCria2.CustomizationFormText = "lciMuertoCria1";
            this.lciMuertoCria2.Location = new System.Drawing.Point(367, 0);
            this.lciMuertoCria2.Name = "lciMuertoCria2";
            this.lciMuertoCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMuertoCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMuertoCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMuertoCria2.Size = new System.Drawing.Size(67, 24);
            this.lciMuertoCria2.Text = "lciMuertoCria1";
            this.lciMuertoCria2.TextSize = new System.Drawing.Size(0, 0);
            this.lciMuertoCria2.TextVisible = false;
            this.lciMuertoCria2.DoubleClick += new EventHandler(this.lciMuertoCria2_DoubleClick);
            // 
            // lciTrazabilidadCria2
            // 
            this.lciTrazabilidadCria2.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciTrazabilidadCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidadCria2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidadCria2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidadCria2.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciTrazabilidadCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidadCria2.Control = this.teTrazabilidadCria2;
            this.lciTrazabilidadCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciTrazabilidadCria2.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidadCria2.Location = new System.Drawing.Point(231, 24);
            this.lciTrazabilidadCria2.Name = "lciTrazabilidadCria2";
            this.lciTrazabilidadCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTrazabilidadCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTrazabilidadCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTrazabilidadCria2.Size = new System.Drawing.Size(203, 26);
            this.lciTrazabilidadCria2.Text = "Trazabilidad:";
            this.lciTrazabilidadCria2.TextAlignMode = TextAlignModeItem.AutoSize;
            this.lciTrazabilidadCria2.TextSize = new System.Drawing.Size(69, 15);
            this.lciTrazabilidadCria2.TextToControlDistance = 12;
            this.lciTrazabilidadCria2.Click += new EventHandler(this.lciTrazabilidadCria2_DoubleClick);
            // 
            // lciRazaCria2
            // 
            this.lciRazaCria2.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciRazaCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaCria2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaCria2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaCria2.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciRazaCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRazaCria2.Control = this.sleRazaCria2;
            this.lciRazaCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciRazaCria2.CustomizationFormText = "Raza";
            this.lciRazaCria2.Location = new System.Drawing.Point(0, 102);
            this.lciRazaCria2.Name = "lciRazaCria2";
            this.lciRazaCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRazaCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRazaCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRazaCria2.Size = new System.Drawing.Size(246, 26);
            this.lciRazaCria2.Text = "Raza:";
            this.lciRazaCria2.TextAlignMode = TextAlignModeItem.CustomSize;
            this.lciRazaCria2.TextSize = new System.Drawing.Size(103, 16);
            this.lciRazaCria2.TextToControlDistance = 5;
            this.lciRazaCria2.Click += new EventHandler(this.lciRazaCria2_DoubleClick);
            // 
            // lciMachoCria2
            // 
            this.lciMachoCria2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMachoCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciMachoCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMachoCria2.Control = this.cheMachoCria2;
            this.lciMachoCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciMachoCria2.CustomizationFormText = "layoutControlItem2";
            this.lciMachoCria2.Location = new System.Drawing.Point(71, 0);
            this.lciMachoCria2.Name = "lciMachoCria2";
            this.lciMachoCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMachoCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMachoCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMachoCria2.Size = new System.Drawing.Size(245, 24);
            this.lciMachoCria2.Text = "layoutControlItem2";
            this.lciMachoCria2.TextSize = new System.Drawing.Size(0, 0);
            this.lciMachoCria2.TextVisible = false;
            this.lciMachoCria2.DoubleClick += new EventHandler(this.lciMachoCria2_DoubleClick);
            // 
            // lciHembraCria2
            // 
            this.lciHembraCria2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciHembraCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciHembraCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciHembraCria2.Control = this.cheHembraCria2;
            this.lciHembraCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciHembraCria2.CustomizationFormText = "layoutControlItem4";
            this.lciHembraCria2.Location = new System.Drawing.Point(0, 0);
            this.lciHembraCria2.Name = "lciHembraCria2";
            this.lciHembraCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciHembraCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciHembraCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciHembraCria2.Size = new System.Drawing.Size(71, 24);
            this.lciHembraCria2.Text = "layoutControlItem4";
            this.lciHembraCria2.TextSize = new System.Drawing.Size(0, 0);
            this.lciHembraCria2.TextVisible = false;
            this.lciHembraCria2.DoubleClick += new EventHandler(this.lciHembraCria2_DoubleClick);
            // 
            // lciCalostradoCria2
            // 
            this.lciCalostradoCria2.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciCalostradoCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciCalostradoCria2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCalostradoCria2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCalostradoCria2.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciCalostradoCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCalostradoCria2.Control = this.sleCalostradoCria2;
            this.lciCalostradoCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciCalostradoCria2.CustomizationFormText = "Calostrado";
            this.lciCalostradoCria2.Location = new System.Drawing.Point(246, 102);
            this.lciCalostradoCria2.Name = "lciCalostradoCria2";
            this.lciCalostradoCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCalostradoCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCalostradoCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCalostradoCria2.Size = new System.Drawing.Size(188, 26);
            this.lciCalostradoCria2.Text = "Calostrado:";
            this.lciCalostradoCria2.TextAlignMode = TextAlignModeItem.AutoSize;
            this.lciCalostradoCria2.TextSize = new System.Drawing.Size(61, 15);
            this.lciCalostradoCria2.TextToControlDistance = 5;
            this.lciCalostradoCria2.Click += new EventHandler(this.lciCalostradoCria2_DoubleClick);
            // 
            // lciIdentificadorElectronicoCria2
            // 
            this.lciIdentificadorElectronicoCria2.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciIdentificadorElectronicoCria2.AppearanceItemCaption.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIdentificadorElectronicoCria2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIdentificadorElectronicoCria2.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciIdentificadorElectronicoCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria2.Control = this.teIdentificadorElectronicoCria2;
            this.lciIdentificadorElectronicoCria2.ControlAlignment = ContentAlignment.TopLeft;
            this.lciIdentificadorElectronicoCria2.CustomizationFormText = "Identificador";
            this.lciIdentificadorElectronicoCria2.Location = new System.Drawing.Point(0, 50);
            this.lciIdentificadorElectronicoCria2.Name = "lciIdentificadorElectronicoCria2";
            this.lciIdentificadorElectronicoCria2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria2.Size = new System.Drawing.Size(434, 26);
            this.lciIdentificadorElectronicoCria2.Text = "Identificador:";
            this.lciIdentificadorElectronicoCria2.TextAlignMode = TextAlignModeItem.CustomSize;
            this.lciIdentificadorElectronicoCria2.TextSize = new System.Drawing.Size(103, 16);
            this.lciIdentificadorElectronicoCria2.TextToControlDistance = 5;
            this.lciIdentificadorElectronicoCria2.Click += new EventHandler(this.lciIdentificadorElectronicoCria2_DoubleClick);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 159);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(380, 30);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbLimpiarCria2;
            this.layoutControlItem2.Location = new System.Drawing.Point(380, 159);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(54, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.rbCintaCria2;
            this.layoutControlItem8.Location = new System.Drawing.Point(162, 76);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(72, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.rbBalanzaCria2;
            this.layoutControlItem9.Location = new System.Drawing.Point(234, 76);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(72, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // buttonImageOptions6
            // 
            buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(10, 10);
            // 
            // lcgCria3
            // 
            this.lcgCria3.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Limpiar Cría", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "LIMPIAR", -1),
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Delete", -1)});
            this.lcgCria3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgCria3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciHembraCria3,
            this.lciMachoCria5,
            this.lciVivoCria3,
            this.lciMuertoCria3,
            this.lciRPCria3,
            this.lciTrazabilidadCria3,
            this.lciPesoCria3,
            this.lciTamanioCria3,
            this.lciRazaCria3,
            this.lciNotasCria3,
            this.lciCalostradoCria3,
            this.lciIdentificadorElectronicoCria3,
            this.emptySpaceItem4,
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.lcgCria3.Location = new System.Drawing.Point(0, 0);
            this.lcgCria3.Name = "lcgCria3";
            this.lcgCria3.Size = new System.Drawing.Size(434, 189);
            this.lcgCria3.Text = "Cría Nro 3";
            this.lcgCria3.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.lcgCria3_CustomButtonClick);
            // 
            // lciHembraCria3
            // 
            this.lciHembraCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciHembraCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciHembraCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciHembraCria3.Control = this.cheHembraCria3;
            this.lciHembraCria3.ControlAlignment = ContentAlignment.TopLeft;
            this.lciHembraCria3.CustomizationFormText = "layoutControlItem4";
            this.lciHembraCria3.Location = new System.Drawing.Point(0, 0);
            this.lciHembraCria3.Name = "lciHembraCria3";
            this.lciHembraCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciHembraCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciHembraCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciHembraCria3.Size = new System.Drawing.Size(71, 24);
            this.lciHembraCria3.Text = "layoutControlItem4";
            this.lciHembraCria3.TextSize = new System.Drawing.Size(0, 0);
            this.lciHembraCria3.TextVisible = false;
            this.lciHembraCria3.DoubleClick += new EventHandler(this.lciHembraCria3_DoubleClick);
            // 
            // lciMachoCria5
            // 
            this.lciMachoCria5.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMachoCria5.AppearanceItemCaption.Options.UseFont = true;
            this.lciMachoCria5.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria5.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMachoCria5.Control = this.cheMachoCria3;
            this.lciMachoCria5.ControlAlignment = ContentAlignment.TopLeft;
            this.lciMachoCria5.CustomizationFormText = "layoutControlItem2";
            this.lciMachoCria5.Location = new System.Drawing.Point(71, 0);
            this.lciMachoCria5.Name = "lciMachoCria5";
            this.lciMachoCria5.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria5.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMachoCria5.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria5.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMachoCria5.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria5.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMachoCria5.Size = new System.Drawing.Size(245, 24);
            this.lciMachoCria5.Text = "layoutControlItem2";
            this.lciMachoCria5.TextSize = new System.Drawing.Size(0, 0);
            this.lciMachoCria5.TextVisible = false;
            this.lciMachoCria5.DoubleClick += new EventHandler(this.lciMachoCria3_DoubleClick);
            // 
            // lciVivoCria3
            // 
            this.lciVivoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciVivoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciVivoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciVivoCria3.Control = this.cheVivoCria3;
            this.lciVivoCria3.ControlAlignment = ContentAlignment.TopLeft;
            this.lciVivoCria3.CustomizationFormText = "lciVivoCria1";
            this.lciVivoCria3.Location = new System.Drawing.Point(316, 0);
            this.lciVivoCria3.Name = "lciVivoCria3";
            this.lciVivoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciVivoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciVivoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciVivoCria3.Size = new System.Drawing.Size(51, 24);
            this.lciVivoCria3.Text = "lciVivoCria1";
            this.lciVivoCria3.TextSize = new System.Drawing.Size(0, 0);
            this.lciVivoCria3.TextVisible = false;
            this.lciVivoCria3.DoubleClick += new EventHandler(this.lciVivoCria3_DoubleClick);
            // 
            // lciMuertoCria3
            // 
            this.lciMuertoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMuertoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciMuertoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMuertoCria3.Control = this.cheMuertoCria3;
            this.lciMuertoCria3.ControlAlignment = ContentAlignment.TopLeft;
            this.lciMuertoCria3.CustomizationFormText = "lciMuertoCria1";
            this.lciMuertoCria3.Location = new System.Drawing.Point(367, 0);
            this.lciMuertoCria3.Name = "lciMuertoCria3";
            this.lciMuertoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMuertoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMuertoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMuertoCria3.Size = new System.Drawing.Size(67, 24);
            this.lciMuertoCria3.Text = "lciMuertoCria1";
            this.lciMuertoCria3.TextSize = new System.Drawing.Size(0, 0);
            this.lciMuertoCria3.TextVisible = false;
            this.lciMuertoCria3.DoubleClick += new EventHandler(this.lciMuertoCria3_DoubleClick);
            // 
            // lciRPCria3
            // 
            this.lciRPCria3.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciRPCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciRPCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRPCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRPCria3.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciRPCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRPCria3.Control = this.teRPCria3;
            this.lciRPCria3.ControlAlignment = ContentAlignment.TopLeft;
            this.lciRPCria3.CustomizationFormText = "Caravana";
            this.lciRPCria3.Location = new System.Drawing.Point(0, 24);
            this.lciRPCria3.Name = "lciRPCria3";
            this.lciRPCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRPCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRPCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRPCria3.Size = new System.Drawing.Size(214, 26);
            this.lciRPCria3.Text = "Caravana:";
            this.lciRPCria3.TextSize = new System.Drawing.Size(107, 15);
            this.lciRPCria3.Click += new EventHandler(this.lciRPCria3_DoubleClick);
            // 
            // lciTrazabilidadCria3
            // 
            this.lciTrazabilidadCria3.AppearanceItemCaption.Font = new Font("Lato", 9F);
            this.lciTrazabilidadCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidadCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidadCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidadCria3.AppearanceItemCaptionDisabled.Font = new Font("Lato", 9F);
            this.lciTrazabilidadCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidadCria3.Control = this.teTrazabilidadCria3;
            this.lciTrazabilidadCria3.ControlAlignment = ContentAlignment.TopLeft;
            this.lciTrazabilidadCria3.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidadCria3.Location = new System.Drawing.Point(214, 24);
            this.lciTrazabilidadCria3.Name = "lciTrazabilidadCria3";
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTrazabilidadCria3.Size = new System.Drawing.Size(220, 26);
            this.lciTrazabilidadCria3.Text = "Trazabilidad:";
            this.lciTrazabilidadCria3.TextAlignMode = TextAlignModeItem.AutoSize;
            this.lciTrazabilidadCria3.TextSize = new System.Drawing.Size(69, 15);
            this.lciTrazabilidadCria3.TextToControlDistance = 5;
        }
    }
}
