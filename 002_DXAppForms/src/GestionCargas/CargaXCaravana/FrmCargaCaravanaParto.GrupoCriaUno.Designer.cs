namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaParto : DevExpress.XtraBars.TabForm
    {
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaParto));
            ((DevExpress.XtraLayout.TabbedGroup)(this.tcgCrias)).HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraLayout.TabbedGroup)(this.tcgCrias)).HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tcgCrias)).Location = new System.Drawing.Point(0, 204);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tcgCrias)).Name = "tcgCrias";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tcgCrias)).Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ((DevExpress.XtraLayout.TabbedGroup)(this.tcgCrias)).SelectedTabPage = this.lcgCria1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tcgCrias)).Size = new System.Drawing.Size(450, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tcgCrias)).Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.tcgCrias.TabPages)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCria1,
            this.lcgCria2,
            this.lcgCria3,
            this.lcgCria4,
            this.lcgCria5});
            // 
            // lcgCria1
            // 
            ((DevExpress.XtraLayout.LayoutItemContainer)(this.lcgCria1)).AppearanceGroup.Options.UseFont = true;
            ((DevExpress.XtraLayout.LayoutItemContainer)(this.lcgCria1)).AppearanceGroup.Options.UseImage = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria1)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria1)).AppearanceItemCaption.Options.UseImage = true;
            ((DevExpress.XtraLayout.LayoutGroup)(this.lcgCria1)).HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.lcgCria1.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciHembraCria1,
            this.lciMachoCria1,
            this.lciVivoCria1,
            this.lciMuertoCria1,
            this.lciRPCria1,
            this.lciTamanioCria1,
            this.lciTrazabilidadCria1,
            this.lciRazaCria1,
            this.lciCalostradoCria1,
            this.lciNotasCria1,
            this.lciIdentificadorElectronicoCria1,
            this.lciPesoCria1,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem10,
            this.layoutControlItem11});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria1)).Name = "lcgCria1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria1)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria1)).Size = new System.Drawing.Size(438, 192);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria1)).Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria1)).Text = "Cría Nro 1";
            // 
            // lciHembraCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).AppearanceItemCaption.Options.UseFont = true;
            this.lciHembraCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciHembraCria1.Control = this.cheHembraCria1;
            this.lciHembraCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).CustomizationFormText = "layoutControlItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).Name = "lciHembraCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciHembraCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciHembraCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciHembraCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciHembraCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciHembraCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciHembraCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).Size = new System.Drawing.Size(74, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).Text = "layoutControlItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciHembraCria1)).Click += new System.EventHandler(this.lciHembraCria1_DoubleClick);
            // 
            // lciMachoCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMachoCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMachoCria1)).AppearanceItemCaption.Options.UseFont = true;
            this.lciMachoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMachoCria1.Control = this.cheMachoCria1;
            this.lciMachoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMachoCria1)).CustomizationFormText = "layoutControlItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMachoCria1)).Location = new System.Drawing.Point(74, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMachoCria1)).Name = "lciMachoCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMachoCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMachoCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMachoCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMachoCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMachoCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMachoCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMachoCria1)).Size = new System.Drawing.Size(241, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMachoCria1)).Text = "layoutControlItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMachoCria1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMachoCria1)).TextVisible = false;
            // 
            // lciVivoCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria1)).AppearanceItemCaption.Options.UseFont = true;
            this.lciVivoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciVivoCria1.Control = this.cheVivoCria1;
            this.lciVivoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria1)).CustomizationFormText = "lciVivoCria1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria1)).Location = new System.Drawing.Point(315, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria1)).Name = "lciVivoCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria1)).Size = new System.Drawing.Size(53, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria1)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria1)).Click += new System.EventHandler(this.lciVivoCria1_DoubleClick);
            // 
            // lciMuertoCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria1)).AppearanceItemCaption.Options.UseFont = true;
            this.lciMuertoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMuertoCria1.Control = this.cheMuertoCria1;
            this.lciMuertoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria1)).CustomizationFormText = "lciMuertoCria1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria1)).Location = new System.Drawing.Point(368, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria1)).Name = "lciMuertoCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria1)).Size = new System.Drawing.Size(70, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria1)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria1)).Click += new System.EventHandler(this.lciMuertoCria1_DoubleClick);
            // 
            // lciRPCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRPCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRPCria1.Control = this.teRPCria1;
            this.lciRPCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).CustomizationFormText = "Caravana";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).Name = "lciRPCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).Size = new System.Drawing.Size(195, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).Text = "Caravana:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).TextSize = new System.Drawing.Size(89, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria1)).Click += new System.EventHandler(this.lciRPCria1_DoubleClick);
            // 
            // lciTamanioCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTamanioCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTamanioCria1.Control = this.sleTamanioCria1;
            this.lciTamanioCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).CustomizationFormText = "Tamaño";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).Location = new System.Drawing.Point(302, 76);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).MaxSize = new System.Drawing.Size(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).MinSize = new System.Drawing.Size(1, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).Name = "lciTamanioCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).Size = new System.Drawing.Size(136, 26);   
            this.lciTamanioCria1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).Text = "Tamaño:";
            this.lciTamanioCria1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).TextSize = new System.Drawing.Size(50, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).TextToControlDistance = 12;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria1)).Click += new System.EventHandler(this.lciTamañoCria1_DoubleClick);
            // 
            // lciTrazabilidadCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidadCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidadCria1.Control = this.teTrazabilidadCria1;
            this.lciTrazabilidadCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).CustomizationFormText = "Trazabilidad";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).Location = new System.Drawing.Point(195, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).Name = "lciTrazabilidadCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).Size = new System.Drawing.Size(243, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).Text = "Trazabilidad:";
            this.lciTrazabilidadCria1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).TextSize = new System.Drawing.Size(73, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).TextToControlDistance = 12;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria1)).Click += new System.EventHandler(this.lciTrazabilidadCria1_DoubleClick);
            // 
            // lciRazaCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRazaCria1.Control = this.sleRazaCria1;
            this.lciRazaCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).CustomizationFormText = "Raza";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).Location = new System.Drawing.Point(0, 102);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).Name = "lciRazaCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRazaCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRazaCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRazaCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRazaCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRazaCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRazaCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).Size = new System.Drawing.Size(248, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).Text = "Raza:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).TextSize = new System.Drawing.Size(89, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria1)).Click += new System.EventHandler(this.lciRazaCria1_DoubleClick);
            // 
            // lciCalostradoCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCalostradoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCalostradoCria1.Control = this.sleCalostradoCria1;
            this.lciCalostradoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).CustomizationFormText = "Calostrado";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).Location = new System.Drawing.Point(248, 102);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).MaxSize = new System.Drawing.Size(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).MinSize = new System.Drawing.Size(1, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).Name = "lciCalostradoCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciCalostradoCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciCalostradoCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciCalostradoCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciCalostradoCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciCalostradoCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciCalostradoCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).Size = new System.Drawing.Size(190, 26);
            this.lciCalostradoCria1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).Text = "Calostrado:";
            this.lciCalostradoCria1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).TextSize = new System.Drawing.Size(66, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).TextToControlDistance = 12;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciCalostradoCria1)).Click += new System.EventHandler(this.lciCalostradoCria1_DoubleClick);
            // 
            // lciNotasCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotasCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotasCria1.Control = this.meNotasCria1;
            this.lciNotasCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).CustomizationFormText = "Notas";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).Location = new System.Drawing.Point(0, 128);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).MaxSize = new System.Drawing.Size(0, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).MinSize = new System.Drawing.Size(131, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).Name = "lciNotasCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).Size = new System.Drawing.Size(438, 31);
            this.lciNotasCria1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).Text = "Notas:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).TextSize = new System.Drawing.Size(89, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria1)).Click += new System.EventHandler(this.lciNotasCria1_DoubleClick);
            // 
            // lciIdentificadorElectronicoCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIdentificadorElectronicoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria1.Control = this.teIdentificadorElectronicoCria1;
            this.lciIdentificadorElectronicoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).CustomizationFormText = "Identificador";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).Location = new System.Drawing.Point(0, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).Name = "lciIdentificadorElectronicoCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciIdentificadorElectronicoCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciIdentificadorElectronicoCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciIdentificadorElectronicoCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciIdentificadorElectronicoCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciIdentificadorElectronicoCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciIdentificadorElectronicoCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).Size = new System.Drawing.Size(438, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).Text = "Identificador:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).TextSize = new System.Drawing.Size(89, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciIdentificadorElectronicoCria1)).Click += new System.EventHandler(this.lciIdentificadorElectronicoCria1_DoubleClick);
            // 
            // lciPesoCria1
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPesoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPesoCria1.Control = this.sePesoCria1;
            this.lciPesoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).CustomizationFormText = "Peso";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).Location = new System.Drawing.Point(0, 76);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).Name = "lciPesoCria1";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria1.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria1.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria1.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria1.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria1.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria1.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).Size = new System.Drawing.Size(160, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).Text = "Peso:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).TextSize = new System.Drawing.Size(89, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria1)).Click += new System.EventHandler(this.lciPesoCria1_DoubleClick);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbLimpiarCria1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Location = new System.Drawing.Point(384, 159);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).MaxSize = new System.Drawing.Size(54, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).MinSize = new System.Drawing.Size(54, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Name = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Size = new System.Drawing.Size(54, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Location = new System.Drawing.Point(0, 159);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Name = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Size = new System.Drawing.Size(384, 33);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.rbCintaCria1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).Location = new System.Drawing.Point(160, 76);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).Name = "layoutControlItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).Size = new System.Drawing.Size(70, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).Click += new System.EventHandler(this.lciCintaCria1_DoubleClick);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rbBalanzaCria1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Location = new System.Drawing.Point(230, 76);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Name = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Size = new System.Drawing.Size(72, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Click += new System.EventHandler(this.lciBalanzaCria1_DoubleClick);
            // 
            // buttonImageOptions2
            // 
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(10, 10);
            // 
            // lcgCria2
            // 
            ((DevExpress.XtraEditors.ButtonPanel.ButtonCollectionBase<DevExpress.XtraEditors.ButtonPanel.IBaseButton>)(this.lcgCria2.CustomHeaderButtons)).AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Limpiar Cría", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "LIMPIAR", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Delete", -1)});
            ((DevExpress.XtraLayout.LayoutGroup)(this.lcgCria2)).HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.lcgCria2.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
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
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria2)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria2)).Name = "lcgCria2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria2)).Size = new System.Drawing.Size(438, 192);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcgCria2)).Text = "Cría Nro 2";
            // 
            // lciNotasCria2
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotasCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotasCria2.Control = this.meNotasCria2;
            this.lciNotasCria2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).CustomizationFormText = "Notas";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).Location = new System.Drawing.Point(0, 128);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).MaxSize = new System.Drawing.Size(0, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).MinSize = new System.Drawing.Size(131, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).Name = "lciNotasCria2";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria2.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria2.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria2.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria2.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria2.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciNotasCria2.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).Size = new System.Drawing.Size(438, 31);
            this.lciNotasCria2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).Text = "Notas:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).TextSize = new System.Drawing.Size(89, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciNotasCria2)).Click += new System.EventHandler(this.lciNotasCria2_DoubleClick);
            // 
            // lciPesoCria2
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPesoCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPesoCria2.Control = this.sePesoCria2;
            this.lciPesoCria2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).CustomizationFormText = "Peso";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).Location = new System.Drawing.Point(0, 76);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).Name = "lciPesoCria2";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria2.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria2.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria2.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria2.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria2.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciPesoCria2.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).Size = new System.Drawing.Size(160, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).Text = "Peso:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).TextSize = new System.Drawing.Size(89, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPesoCria2)).Click += new System.EventHandler(this.lciPesoCria2_DoubleClick);
            // 
            // lciTamanioCria2
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTamanioCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTamanioCria2.Control = this.sleTamanioCria2;
            this.lciTamanioCria2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).CustomizationFormText = "Tamaño";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).Location = new System.Drawing.Point(306, 76);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).MaxSize = new System.Drawing.Size(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).MinSize = new System.Drawing.Size(1, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).Name = "lciTamanioCria2";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria2.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria2.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria2.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria2.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria2.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTamanioCria2.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).Size = new System.Drawing.Size(132, 26);      
            this.lciTamanioCria2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).Text = "Tamaño:";
            this.lciTamanioCria2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).TextSize = new System.Drawing.Size(50, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).TextToControlDistance = 12;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTamanioCria2)).Click += new System.EventHandler(this.lciTamañoCria2_DoubleClick);
            // 
            // lciRPCria2
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRPCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRPCria2.Control = this.teRPCria2;
            this.lciRPCria2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).CustomizationFormText = "Caravana";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).Name = "lciRPCria2";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria2.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria2.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria2.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria2.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria2.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciRPCria2.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).Size = new System.Drawing.Size(190, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).Text = "Caravana:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).TextSize = new System.Drawing.Size(89, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRPCria2)).Click += new System.EventHandler(this.lciRPCria2_DoubleClick);
            // 
            // lciVivoCria2
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).AppearanceItemCaption.Options.UseFont = true;
            this.lciVivoCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciVivoCria2.Control = this.cheVivoCria2;
            this.lciVivoCria2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).CustomizationFormText = "lciVivoCria1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).Location = new System.Drawing.Point(315, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).Name = "lciVivoCria2";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria2.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria2.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria2.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria2.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria2.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciVivoCria2.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).Size = new System.Drawing.Size(53, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).Text = "lciVivoCria1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciVivoCria2)).Click += new System.EventHandler(this.lciVivoCria2_DoubleClick);
            // 
            // lciMuertoCria2
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).AppearanceItemCaption.Options.UseFont = true;
            this.lciMuertoCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMuertoCria2.Control = this.cheMuertoCria2;
            this.lciMuertoCria2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).CustomizationFormText = "lciMuertoCria1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).Location = new System.Drawing.Point(368, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).Name = "lciMuertoCria2";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria2.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria2.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria2.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria2.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria2.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciMuertoCria2.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).Size = new System.Drawing.Size(70, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).Text = "lciMuertoCria1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciMuertoCria2)).Click += new System.EventHandler(this.lciMuertoCria2_DoubleClick);
            // 
            // lciTrazabilidadCria2
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidadCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidadCria2.Control = this.teTrazabilidadCria2;
            this.lciTrazabilidadCria2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).CustomizationFormText = "Trazabilidad";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).Location = new System.Drawing.Point(190, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).Name = "lciTrazabilidadCria2";
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria2.OptionsPrint)).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria2.OptionsPrint)).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria2.OptionsPrint)).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria2.OptionsPrint)).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria2.OptionsPrint)).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ((DevExpress.XtraLayout.OptionsPrintBase)(this.lciTrazabilidadCria2.OptionsPrint)).AppearanceItemText.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).Size = new System.Drawing.Size(248, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).Text = "Trazabilidad:";
            this.lciTrazabilidadCria2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).TextSize = new System.Drawing.Size(73, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).TextToControlDistance = 12;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTrazabilidadCria2)).Click += new System.EventHandler(this.lciTrazabilidadCria2_DoubleClick);
            // 
            // lciRazaCria2
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria2)).AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria2)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria2)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciRazaCria2)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaCria2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        }
    }
}
