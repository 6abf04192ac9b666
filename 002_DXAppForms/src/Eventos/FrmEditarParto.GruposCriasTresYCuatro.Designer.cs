namespace DXApp.Forms.Eventos
{
    partial class FrmEditarParto
    {
        private void InitializeComponentPart6()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();


            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditarParto));


            this.lciVivoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciVivoCria3.CustomizationFormText = "lciVivoCria1";
            this.lciVivoCria3.Location = new System.Drawing.Point(331, 0);
            this.lciVivoCria3.Name = "lciVivoCria3";
            this.lciVivoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciVivoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciVivoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciVivoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciVivoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciVivoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciVivoCria3.Size = new System.Drawing.Size(53, 24);
            this.lciVivoCria3.Text = "lciVivoCria1";
            this.lciVivoCria3.TextSize = new System.Drawing.Size(0, 0);
            this.lciVivoCria3.TextVisible = false;

            this.lciMuertoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMuertoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciMuertoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMuertoCria3.Control = this.cheMuertoCria3;
            this.lciMuertoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMuertoCria3.CustomizationFormText = "lciMuertoCria1";
            this.lciMuertoCria3.Location = new System.Drawing.Point(384, 0);
            this.lciMuertoCria3.Name = "lciMuertoCria3";
            this.lciMuertoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciMuertoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMuertoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciMuertoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMuertoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciMuertoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMuertoCria3.Size = new System.Drawing.Size(71, 24);
            this.lciMuertoCria3.Text = "lciMuertoCria1";
            this.lciMuertoCria3.TextSize = new System.Drawing.Size(0, 0);
            this.lciMuertoCria3.TextVisible = false;

            this.lciRPCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRPCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciRPCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRPCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciRPCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRPCria3.Control = this.teRPCria3;
            this.lciRPCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRPCria3.CustomizationFormText = "Caravana";
            this.lciRPCria3.Location = new System.Drawing.Point(0, 24);
            this.lciRPCria3.Name = "lciRPCria3";
            this.lciRPCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRPCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRPCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRPCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRPCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRPCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRPCria3.Size = new System.Drawing.Size(202, 26);
            this.lciRPCria3.Text = "Caravana:";
            this.lciRPCria3.TextSize = new System.Drawing.Size(75, 16);

            this.lciTrazabilidadCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTrazabilidadCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidadCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidadCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciTrazabilidadCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidadCria3.Control = this.teTrazabilidadCria3;
            this.lciTrazabilidadCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTrazabilidadCria3.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidadCria3.Location = new System.Drawing.Point(202, 24);
            this.lciTrazabilidadCria3.Name = "lciTrazabilidadCria3";
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTrazabilidadCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTrazabilidadCria3.Size = new System.Drawing.Size(253, 26);
            this.lciTrazabilidadCria3.Text = "Trazabilidad:";
            this.lciTrazabilidadCria3.TextSize = new System.Drawing.Size(75, 16);

            this.lciPesoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPesoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciPesoCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPesoCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciPesoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPesoCria3.Control = this.sePesoCria3;
            this.lciPesoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPesoCria3.CustomizationFormText = "Peso";
            this.lciPesoCria3.Location = new System.Drawing.Point(0, 76);
            this.lciPesoCria3.Name = "lciPesoCria3";
            this.lciPesoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciPesoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPesoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciPesoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPesoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciPesoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPesoCria3.Size = new System.Drawing.Size(167, 26);
            this.lciPesoCria3.Text = "Peso:";
            this.lciPesoCria3.TextSize = new System.Drawing.Size(75, 16);

            this.lciTamanioCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTamanioCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciTamanioCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTamanioCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciTamanioCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTamanioCria3.Control = this.sleTamanioCria3;
            this.lciTamanioCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTamanioCria3.CustomizationFormText = "Tamaño";
            this.lciTamanioCria3.Location = new System.Drawing.Point(312, 76);
            this.lciTamanioCria3.Name = "lciTamanioCria3";
            this.lciTamanioCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTamanioCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTamanioCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTamanioCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTamanioCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTamanioCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTamanioCria3.Size = new System.Drawing.Size(143, 26);
            this.lciTamanioCria3.Text = "Tamaño:";
            this.lciTamanioCria3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciTamanioCria3.TextSize = new System.Drawing.Size(47, 16);
            this.lciTamanioCria3.TextToControlDistance = 12;

            this.lciRazaCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciRazaCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRazaCria3.Control = this.sleRazaCria3;
            this.lciRazaCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaCria3.CustomizationFormText = "Raza";
            this.lciRazaCria3.Location = new System.Drawing.Point(0, 102);
            this.lciRazaCria3.Name = "lciRazaCria3";
            this.lciRazaCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRazaCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRazaCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRazaCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRazaCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRazaCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRazaCria3.Size = new System.Drawing.Size(248, 26);
            this.lciRazaCria3.Text = "Raza:";
            this.lciRazaCria3.TextSize = new System.Drawing.Size(75, 16);

            this.lciNotasCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotasCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotasCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotasCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciNotasCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotasCria3.Control = this.meNotasCria3;
            this.lciNotasCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotasCria3.CustomizationFormText = "Notas";
            this.lciNotasCria3.Location = new System.Drawing.Point(0, 128);
            this.lciNotasCria3.MaxSize = new System.Drawing.Size(0, 35);
            this.lciNotasCria3.MinSize = new System.Drawing.Size(131, 35);
            this.lciNotasCria3.Name = "lciNotasCria3";
            this.lciNotasCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciNotasCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotasCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciNotasCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotasCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciNotasCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotasCria3.Size = new System.Drawing.Size(455, 35);
            this.lciNotasCria3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotasCria3.Text = "Notas:";
            this.lciNotasCria3.TextSize = new System.Drawing.Size(75, 16);

            this.lciCalostradoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCalostradoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciCalostradoCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCalostradoCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciCalostradoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCalostradoCria3.Control = this.sleCalostradoCria3;
            this.lciCalostradoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCalostradoCria3.CustomizationFormText = "Calostrado";
            this.lciCalostradoCria3.Location = new System.Drawing.Point(248, 102);
            this.lciCalostradoCria3.Name = "lciCalostradoCria3";
            this.lciCalostradoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCalostradoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCalostradoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCalostradoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCalostradoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCalostradoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCalostradoCria3.Size = new System.Drawing.Size(207, 26);
            this.lciCalostradoCria3.Text = "Calostrado:";
            this.lciCalostradoCria3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCalostradoCria3.TextSize = new System.Drawing.Size(63, 16);
            this.lciCalostradoCria3.TextToControlDistance = 12;

            this.lciIdentificadorElectronicoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.Control = this.teIdentificadorElectronicoCria3;
            this.lciIdentificadorElectronicoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciIdentificadorElectronicoCria3.CustomizationFormText = "Identificador";
            this.lciIdentificadorElectronicoCria3.Location = new System.Drawing.Point(0, 50);
            this.lciIdentificadorElectronicoCria3.Name = "lciIdentificadorElectronicoCria3";
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.Size = new System.Drawing.Size(455, 26);
            this.lciIdentificadorElectronicoCria3.Text = "Identificador:";
            this.lciIdentificadorElectronicoCria3.TextSize = new System.Drawing.Size(75, 16);


            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 163);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(401, 29);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem3.Control = this.sbLimpiarCria3;
            this.layoutControlItem3.Location = new System.Drawing.Point(401, 163);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(54, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(54, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(54, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem6.Control = this.rbCintaCria3;
            this.layoutControlItem6.Location = new System.Drawing.Point(167, 76);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.rbBalanzaCria3;
            this.layoutControlItem7.Location = new System.Drawing.Point(240, 76);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(72, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;


            buttonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            buttonImageOptions7.SvgImageSize = new System.Drawing.Size(10, 10);


            this.lcgCria4.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Limpiar Cría", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "LIMPIAR", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Delete", -1)});
            this.lcgCria4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgCria4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNotasCria4,
            this.lciRazaCria4,
            this.lciRPCria4,
            this.lciTrazabilidadCria4,
            this.lciHembraCria4,
            this.lciMachoCria3,
            this.lciVivoCria4,
            this.lciMuertoCria4,
            this.lciTamanioCria4,
            this.lciPesoCria4,
            this.lciCintaCria4,
            this.lciBalanzaCria4,
            this.lciCalostradoCria4,
            this.lciIdentificadorElectronicoCria4,
            this.emptySpaceItem5,
            this.layoutControlItem4});
            this.lcgCria4.Location = new System.Drawing.Point(0, 0);
            this.lcgCria4.Name = "lcgCria4";
            this.lcgCria4.Size = new System.Drawing.Size(455, 192);
            this.lcgCria4.Text = "Cría Nro 4";
            this.lcgCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.lciNotasCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotasCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotasCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotasCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciNotasCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotasCria4.Control = this.meNotasCria4;
            this.lciNotasCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotasCria4.CustomizationFormText = "Notas";
            this.lciNotasCria4.Location = new System.Drawing.Point(0, 131);
            this.lciNotasCria4.MaxSize = new System.Drawing.Size(0, 31);
            this.lciNotasCria4.MinSize = new System.Drawing.Size(131, 31);
            this.lciNotasCria4.Name = "lciNotasCria4";
            this.lciNotasCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciNotasCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotasCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciNotasCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotasCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciNotasCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotasCria4.Size = new System.Drawing.Size(455, 31);
            this.lciNotasCria4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotasCria4.Text = "Notas:";
            this.lciNotasCria4.TextSize = new System.Drawing.Size(75, 16);

            this.lciRazaCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciRazaCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRazaCria4.Control = this.sleRazaCria4;
            this.lciRazaCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaCria4.CustomizationFormText = "Raza";
            this.lciRazaCria4.Location = new System.Drawing.Point(0, 105);
            this.lciRazaCria4.Name = "lciRazaCria4";
            this.lciRazaCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRazaCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRazaCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRazaCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRazaCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRazaCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRazaCria4.Size = new System.Drawing.Size(260, 26);
            this.lciRazaCria4.Text = "Raza:";
            this.lciRazaCria4.TextSize = new System.Drawing.Size(75, 16);

            this.lciRPCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRPCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciRPCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRPCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciRPCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRPCria4.Control = this.teRPCria4;
            this.lciRPCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRPCria4.CustomizationFormText = "Caravana";
            this.lciRPCria4.Location = new System.Drawing.Point(0, 24);
            this.lciRPCria4.Name = "lciRPCria4";
            this.lciRPCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRPCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRPCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRPCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRPCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciRPCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRPCria4.Size = new System.Drawing.Size(204, 26);
            this.lciRPCria4.Text = "Caravana:";
            this.lciRPCria4.TextSize = new System.Drawing.Size(75, 16);

            this.lciTrazabilidadCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTrazabilidadCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidadCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidadCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciTrazabilidadCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidadCria4.Control = this.teTrazabilidadCria4;
            this.lciTrazabilidadCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTrazabilidadCria4.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidadCria4.Location = new System.Drawing.Point(204, 24);
            this.lciTrazabilidadCria4.Name = "lciTrazabilidadCria4";
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTrazabilidadCria4.Size = new System.Drawing.Size(251, 26);
            this.lciTrazabilidadCria4.Text = "Trazabilidad:";
            this.lciTrazabilidadCria4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTrazabilidadCria4.TextSize = new System.Drawing.Size(73, 16);
            this.lciTrazabilidadCria4.TextToControlDistance = 12;

            this.lciHembraCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciHembraCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciHembraCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciHembraCria4.Control = this.cheHembraCria4;
            this.lciHembraCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciHembraCria4.CustomizationFormText = "layoutControlItem4";
            this.lciHembraCria4.Location = new System.Drawing.Point(0, 0);
            this.lciHembraCria4.Name = "lciHembraCria4";
            this.lciHembraCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciHembraCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciHembraCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciHembraCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciHembraCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciHembraCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciHembraCria4.Size = new System.Drawing.Size(74, 24);
            this.lciHembraCria4.Text = "layoutControlItem4";
            this.lciHembraCria4.TextSize = new System.Drawing.Size(0, 0);
            this.lciHembraCria4.TextVisible = false;

            this.lciMachoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMachoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciMachoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMachoCria3.Control = this.cheMachoCria4;
            this.lciMachoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMachoCria3.CustomizationFormText = "layoutControlItem2";
            this.lciMachoCria3.Location = new System.Drawing.Point(74, 0);
            this.lciMachoCria3.Name = "lciMachoCria3";
            this.lciMachoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciMachoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMachoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciMachoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMachoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciMachoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMachoCria3.Size = new System.Drawing.Size(257, 24);
            this.lciMachoCria3.Text = "layoutControlItem2";
            this.lciMachoCria3.TextSize = new System.Drawing.Size(0, 0);
            this.lciMachoCria3.TextVisible = false;

            this.lciVivoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciVivoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciVivoCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciVivoCria4.Control = this.cheVivoCria4;
            this.lciVivoCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciVivoCria4.CustomizationFormText = "lciVivoCria1";
            this.lciVivoCria4.Location = new System.Drawing.Point(331, 0);
            this.lciVivoCria4.Name = "lciVivoCria4";
            this.lciVivoCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciVivoCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciVivoCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciVivoCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciVivoCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciVivoCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciVivoCria4.Size = new System.Drawing.Size(53, 24);
            this.lciVivoCria4.Text = "lciVivoCria1";
            this.lciVivoCria4.TextSize = new System.Drawing.Size(0, 0);
            this.lciVivoCria4.TextVisible = false;

            this.lciMuertoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMuertoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciMuertoCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMuertoCria4.Control = this.cheMuertoCria4;
            this.lciMuertoCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMuertoCria4.CustomizationFormText = "lciMuertoCria1";
            this.lciMuertoCria4.Location = new System.Drawing.Point(384, 0);
            this.lciMuertoCria4.Name = "lciMuertoCria4";
            this.lciMuertoCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciMuertoCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMuertoCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciMuertoCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMuertoCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciMuertoCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMuertoCria4.Size = new System.Drawing.Size(71, 24);
            this.lciMuertoCria4.Text = "lciMuertoCria1";
            this.lciMuertoCria4.TextSize = new System.Drawing.Size(0, 0);
            this.lciMuertoCria4.TextVisible = false;

            this.lciTamanioCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTamanioCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciTamanioCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTamanioCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciTamanioCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTamanioCria4.Control = this.sleTamanioCria4;
            this.lciTamanioCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTamanioCria4.CustomizationFormText = "Tamaño";
            this.lciTamanioCria4.Location = new System.Drawing.Point(313, 76);
            this.lciTamanioCria4.Name = "lciTamanioCria4";
            this.lciTamanioCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTamanioCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTamanioCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTamanioCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTamanioCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciTamanioCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTamanioCria4.Size = new System.Drawing.Size(142, 29);
            this.lciTamanioCria4.Text = "Tamaño:";
            this.lciTamanioCria4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTamanioCria4.TextSize = new System.Drawing.Size(50, 16);
            this.lciTamanioCria4.TextToControlDistance = 12;

            this.lciPesoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPesoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciPesoCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPesoCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciPesoCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPesoCria4.Control = this.sePesoCria4;
            this.lciPesoCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPesoCria4.CustomizationFormText = "Peso";
            this.lciPesoCria4.Location = new System.Drawing.Point(0, 76);
            this.lciPesoCria4.Name = "lciPesoCria4";
            this.lciPesoCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciPesoCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPesoCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciPesoCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPesoCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciPesoCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPesoCria4.Size = new System.Drawing.Size(167, 29);
            this.lciPesoCria4.Text = "Peso:";
            this.lciPesoCria4.TextSize = new System.Drawing.Size(75, 16);

            this.lciCintaCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCintaCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciCintaCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCintaCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCintaCria4.Control = this.rbCintaCria4;
            this.lciCintaCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCintaCria4.CustomizationFormText = "layoutControlItem7";
            this.lciCintaCria4.Location = new System.Drawing.Point(167, 76);
            this.lciCintaCria4.Name = "lciCintaCria4";
            this.lciCintaCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCintaCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCintaCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCintaCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCintaCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCintaCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCintaCria4.Size = new System.Drawing.Size(67, 29);
            this.lciCintaCria4.Text = "layoutControlItem7";
            this.lciCintaCria4.TextSize = new System.Drawing.Size(0, 0);
            this.lciCintaCria4.TextVisible = false;

            this.lciBalanzaCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciBalanzaCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciBalanzaCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciBalanzaCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciBalanzaCria4.Control = this.rbBalanzaCria4;
            this.lciBalanzaCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciBalanzaCria4.CustomizationFormText = "layoutControlItem8";
            this.lciBalanzaCria4.Location = new System.Drawing.Point(234, 76);
            this.lciBalanzaCria4.Name = "lciBalanzaCria4";
            this.lciBalanzaCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciBalanzaCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciBalanzaCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciBalanzaCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciBalanzaCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciBalanzaCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciBalanzaCria4.Size = new System.Drawing.Size(79, 29);
            this.lciBalanzaCria4.Text = "layoutControlItem8";
            this.lciBalanzaCria4.TextSize = new System.Drawing.Size(0, 0);
            this.lciBalanzaCria4.TextVisible = false;

            this.lciCalostradoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCalostradoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciCalostradoCria4.AppearanceItemCaption.Options.UseTextOptions = true;
        }
    }
}
