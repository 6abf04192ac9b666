using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC {
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Lays out newborn 3's remaining fields and newborn 4's panel, initially hidden.
        /// </summary>
        void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCargaParto));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            lciTrazabilidadCria3.Click += lciTrazabilidadCria3_DoubleClick;
            // 
            // lciPesoCria3
            // 
            this.lciPesoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.lciPesoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciPesoCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPesoCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPesoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciPesoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPesoCria3.Control = this.sePesoCria3;
            this.lciPesoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPesoCria3.CustomizationFormText = "Peso";
            this.lciPesoCria3.Location = new System.Drawing.Point(0, 76);
            this.lciPesoCria3.Name = "lciPesoCria3";
            this.lciPesoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPesoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPesoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPesoCria3.Size = new System.Drawing.Size(173, 26);
            this.lciPesoCria3.Text = "Peso:";
            this.lciPesoCria3.TextSize = new System.Drawing.Size(107, 15);
            this.lciPesoCria3.Click += lciPesoCria3_DoubleClick; ;
            // 
            // lciTamanioCria3
            // 
            this.lciTamanioCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.lciTamanioCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciTamanioCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTamanioCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTamanioCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciTamanioCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTamanioCria3.Control = this.sleTamanioCria3;
            this.lciTamanioCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTamanioCria3.CustomizationFormText = "Tamaño";
            this.lciTamanioCria3.Location = new System.Drawing.Point(303, 76);
            this.lciTamanioCria3.Name = "lciTamanioCria3";
            this.lciTamanioCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTamanioCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTamanioCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTamanioCria3.Size = new System.Drawing.Size(131, 26);
            this.lciTamanioCria3.Text = "Tamaño:";
            this.lciTamanioCria3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciTamanioCria3.TextSize = new System.Drawing.Size(46, 15);
            this.lciTamanioCria3.TextToControlDistance = 5;
            this.lciTamanioCria3.Click += lciTamañoCria3_DoubleClick; ;
            // 
            // lciRazaCria3
            // 
            this.lciRazaCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.lciRazaCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciRazaCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRazaCria3.Control = this.sleRazaCria3;
            this.lciRazaCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaCria3.CustomizationFormText = "Raza";
            this.lciRazaCria3.Location = new System.Drawing.Point(0, 102);
            this.lciRazaCria3.Name = "lciRazaCria3";
            this.lciRazaCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRazaCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRazaCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRazaCria3.Size = new System.Drawing.Size(214, 26);
            this.lciRazaCria3.Text = "Raza:";
            this.lciRazaCria3.TextSize = new System.Drawing.Size(107, 15);
            this.lciRazaCria3.Click += lciRazaCria3_DoubleClick; ;
            // 
            // lciNotasCria3
            // 
            this.lciNotasCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.lciNotasCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotasCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotasCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotasCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciNotasCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotasCria3.Control = this.meNotasCria3;
            this.lciNotasCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotasCria3.CustomizationFormText = "Notas";
            this.lciNotasCria3.Location = new System.Drawing.Point(0, 128);
            this.lciNotasCria3.MaxSize = new System.Drawing.Size(0, 35);
            this.lciNotasCria3.MinSize = new System.Drawing.Size(131, 35);
            this.lciNotasCria3.Name = "lciNotasCria3";
            this.lciNotasCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotasCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotasCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotasCria3.Size = new System.Drawing.Size(434, 35);
            this.lciNotasCria3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotasCria3.Text = "Notas:";
            this.lciNotasCria3.TextSize = new System.Drawing.Size(107, 15);
            this.lciNotasCria3.Click += lciNotasCria3_DoubleClick; ;
            // 
            // lciCalostradoCria3
            // 
            this.lciCalostradoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.lciCalostradoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciCalostradoCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCalostradoCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCalostradoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciCalostradoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCalostradoCria3.Control = this.sleCalostradoCria3;
            this.lciCalostradoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCalostradoCria3.CustomizationFormText = "Calostrado";
            this.lciCalostradoCria3.Location = new System.Drawing.Point(214, 102);
            this.lciCalostradoCria3.Name = "lciCalostradoCria3";
            this.lciCalostradoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCalostradoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCalostradoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCalostradoCria3.Size = new System.Drawing.Size(220, 26);
            this.lciCalostradoCria3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciCalostradoCria3.Text = "Calostrado:";
            this.lciCalostradoCria3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCalostradoCria3.TextSize = new System.Drawing.Size(61, 15);
            this.lciCalostradoCria3.TextToControlDistance = 5;
            this.lciCalostradoCria3.Click += lciCalostradoCria3_DoubleClick; ;
            // 
            // lciIdentificadorElectronicoCria3
            // 
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciIdentificadorElectronicoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.Control = this.teIdentificadorElectronicoCria3;
            this.lciIdentificadorElectronicoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciIdentificadorElectronicoCria3.CustomizationFormText = "Identificador";
            this.lciIdentificadorElectronicoCria3.Location = new System.Drawing.Point(0, 50);
            this.lciIdentificadorElectronicoCria3.Name = "lciIdentificadorElectronicoCria3";
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria3.Size = new System.Drawing.Size(434, 26);
            this.lciIdentificadorElectronicoCria3.Text = "Identificador:";
            this.lciIdentificadorElectronicoCria3.TextSize = new System.Drawing.Size(107, 15);
            this.lciIdentificadorElectronicoCria3.Click += lciIdentificadorElectronicoCria3_DoubleClick; ;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 163);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(380, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbLimpiarCria3;
            this.layoutControlItem3.Location = new System.Drawing.Point(380, 163);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(54, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.layoutControlItem10.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem10.Control = this.rbCintaCria3;
            this.layoutControlItem10.Location = new System.Drawing.Point(173, 76);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.layoutControlItem11.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem11.Control = this.rbBalanzaCria3;
            this.layoutControlItem11.Location = new System.Drawing.Point(231, 76);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(72, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // buttonImageOptions8
            // 
            buttonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions8.SvgImage")));
            buttonImageOptions8.SvgImageSize = new System.Drawing.Size(10, 10);
            // 
            // lcgCria4
            // 
            this.lcgCria4.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Limpiar Cría", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Eliminar todos los datos de la Cría", -1, true, null, true, false, true, "LIMPIAR", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Eliminar Cría", -1, true, null, true, false, true, "Delete", -1)});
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
            this.lciCalostradoCria4,
            this.lciIdentificadorElectronicoCria4,
            this.emptySpaceItem5,
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.lcgCria4.Location = new System.Drawing.Point(0, 0);
            this.lcgCria4.Name = "lcgCria4";
            this.lcgCria4.Size = new System.Drawing.Size(434, 189);
            this.lcgCria4.Text = "Cría Nro 4";
            this.lcgCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcgCria4.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.lcgCria4_CustomButtonClick);
            // 
            // lciNotasCria4
            // 
            this.lciNotasCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotasCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotasCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotasCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotasCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotasCria4.Control = this.meNotasCria4;
            this.lciNotasCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotasCria4.CustomizationFormText = "Notas";
            this.lciNotasCria4.Location = new System.Drawing.Point(0, 128);
            this.lciNotasCria4.MaxSize = new System.Drawing.Size(0, 31);
            this.lciNotasCria4.MinSize = new System.Drawing.Size(131, 31);
            this.lciNotasCria4.Name = "lciNotasCria4";
            this.lciNotasCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotasCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotasCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotasCria4.Size = new System.Drawing.Size(434, 31);
            this.lciNotasCria4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotasCria4.Text = "Notas:";
            this.lciNotasCria4.TextSize = new System.Drawing.Size(107, 16);
            this.lciNotasCria4.Click += lciNotasCria4_DoubleClick; ;
            // 
            // lciRazaCria4
            // 
            this.lciRazaCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRazaCria4.Control = this.sleRazaCria4;
            this.lciRazaCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaCria4.CustomizationFormText = "Raza";
            this.lciRazaCria4.Location = new System.Drawing.Point(0, 102);
            this.lciRazaCria4.Name = "lciRazaCria4";
            this.lciRazaCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRazaCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRazaCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRazaCria4.Size = new System.Drawing.Size(249, 26);
            this.lciRazaCria4.Text = "Raza:";
            this.lciRazaCria4.TextSize = new System.Drawing.Size(107, 16);
            this.lciRazaCria4.Click += lciRazaCria4_DoubleClick; ;
            // 
            // lciRPCria4
            // 
            this.lciRPCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRPCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciRPCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRPCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRPCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRPCria4.Control = this.teRPCria4;
            this.lciRPCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRPCria4.CustomizationFormText = "Caravana";
            this.lciRPCria4.Location = new System.Drawing.Point(0, 24);
            this.lciRPCria4.Name = "lciRPCria4";
            this.lciRPCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRPCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRPCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRPCria4.Size = new System.Drawing.Size(194, 26);
            this.lciRPCria4.Text = "Caravana:";
            this.lciRPCria4.TextSize = new System.Drawing.Size(107, 16);
            this.lciRPCria4.Click += lciRPCria4_DoubleClick; ;
            // 
            // lciTrazabilidadCria4
            // 
            this.lciTrazabilidadCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTrazabilidadCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidadCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidadCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidadCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidadCria4.Control = this.teTrazabilidadCria4;
            this.lciTrazabilidadCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTrazabilidadCria4.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidadCria4.Location = new System.Drawing.Point(194, 24);
            this.lciTrazabilidadCria4.Name = "lciTrazabilidadCria4";
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTrazabilidadCria4.Size = new System.Drawing.Size(240, 26);
            this.lciTrazabilidadCria4.Text = "Trazabilidad:";
            this.lciTrazabilidadCria4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciTrazabilidadCria4.TextSize = new System.Drawing.Size(73, 16);
            this.lciTrazabilidadCria4.TextToControlDistance = 12;
            this.lciTrazabilidadCria4.Click += lciTrazabilidadCria4_DoubleClick; ;
            // 
            // lciHembraCria4
            // 
            this.lciHembraCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciHembraCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciHembraCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciHembraCria4.Control = this.cheHembraCria4;
            this.lciHembraCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciHembraCria4.CustomizationFormText = "layoutControlItem4";
            this.lciHembraCria4.Location = new System.Drawing.Point(0, 0);
            this.lciHembraCria4.Name = "lciHembraCria4";
            this.lciHembraCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciHembraCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciHembraCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciHembraCria4.Size = new System.Drawing.Size(74, 24);
            this.lciHembraCria4.Text = "layoutControlItem4";
            this.lciHembraCria4.TextSize = new System.Drawing.Size(0, 0);
            this.lciHembraCria4.TextVisible = false;
            this.lciHembraCria4.DoubleClick += lciHembraCria4_DoubleClick;
            // 
            // lciMachoCria3
            // 
            this.lciMachoCria3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMachoCria3.AppearanceItemCaption.Options.UseFont = true;
            this.lciMachoCria3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMachoCria3.Control = this.cheMachoCria4;
            this.lciMachoCria3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMachoCria3.CustomizationFormText = "layoutControlItem2";
            this.lciMachoCria3.Location = new System.Drawing.Point(74, 0);
            this.lciMachoCria3.Name = "lciMachoCria3";
            this.lciMachoCria3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMachoCria3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMachoCria3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMachoCria3.Size = new System.Drawing.Size(237, 24);
            this.lciMachoCria3.Text = "layoutControlItem2";
            this.lciMachoCria3.TextSize = new System.Drawing.Size(0, 0);
            this.lciMachoCria3.TextVisible = false;
            this.lciMachoCria3.DoubleClick += lciMachoCria4_DoubleClick;
            // 
            // lciVivoCria4
            // 
            this.lciVivoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciVivoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciVivoCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciVivoCria4.Control = this.cheVivoCria4;
            this.lciVivoCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciVivoCria4.CustomizationFormText = "lciVivoCria1";
            this.lciVivoCria4.Location = new System.Drawing.Point(311, 0);
            this.lciVivoCria4.Name = "lciVivoCria4";
            this.lciVivoCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciVivoCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciVivoCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciVivoCria4.Size = new System.Drawing.Size(53, 24);
            this.lciVivoCria4.Text = "lciVivoCria1";
            this.lciVivoCria4.TextSize = new System.Drawing.Size(0, 0);
            this.lciVivoCria4.TextVisible = false;
            this.lciVivoCria4.DoubleClick += lciVivoCria4_DoubleClick;
            // 
            // lciMuertoCria4
            // 
            this.lciMuertoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMuertoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciMuertoCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMuertoCria4.Control = this.cheMuertoCria4;
            this.lciMuertoCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMuertoCria4.CustomizationFormText = "lciMuertoCria1";
            this.lciMuertoCria4.Location = new System.Drawing.Point(364, 0);
            this.lciMuertoCria4.Name = "lciMuertoCria4";
            this.lciMuertoCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMuertoCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMuertoCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMuertoCria4.Size = new System.Drawing.Size(70, 24);
            this.lciMuertoCria4.Text = "lciMuertoCria1";
            this.lciMuertoCria4.TextSize = new System.Drawing.Size(0, 0);
            this.lciMuertoCria4.TextVisible = false;
            this.lciMuertoCria4.DoubleClick += lciMuertoCria4_DoubleClick;
            // 
            // lciTamanioCria4
            // 
            this.lciTamanioCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTamanioCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciTamanioCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTamanioCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTamanioCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTamanioCria4.Control = this.sleTamanioCria4;
            this.lciTamanioCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTamanioCria4.CustomizationFormText = "Tamaño";
            this.lciTamanioCria4.Location = new System.Drawing.Point(303, 76);
            this.lciTamanioCria4.Name = "lciTamanioCria4";
            this.lciTamanioCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTamanioCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTamanioCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTamanioCria4.Size = new System.Drawing.Size(131, 26);
            this.lciTamanioCria4.Text = "Tamaño:";
            this.lciTamanioCria4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciTamanioCria4.TextSize = new System.Drawing.Size(50, 16);
            this.lciTamanioCria4.TextToControlDistance = 12;
            this.lciTamanioCria4.Click += lciTamañoCria4_DoubleClick; ;
            // 
            // lciPesoCria4
            // 
            this.lciPesoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPesoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciPesoCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPesoCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPesoCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPesoCria4.Control = this.sePesoCria4;
            this.lciPesoCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPesoCria4.CustomizationFormText = "Peso";
            this.lciPesoCria4.Location = new System.Drawing.Point(0, 76);
            this.lciPesoCria4.Name = "lciPesoCria4";
            this.lciPesoCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPesoCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPesoCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPesoCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPesoCria4.Size = new System.Drawing.Size(173, 26);
            this.lciPesoCria4.Text = "Peso:";
            this.lciPesoCria4.TextSize = new System.Drawing.Size(107, 16);
            this.lciPesoCria4.Click += lciPesoCria4_DoubleClick; ;
            // 
            // lciCalostradoCria4
            // 
            this.lciCalostradoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCalostradoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciCalostradoCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCalostradoCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCalostradoCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCalostradoCria4.Control = this.sleCalostradoCria4;
            this.lciCalostradoCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCalostradoCria4.CustomizationFormText = "Calostrado";
            this.lciCalostradoCria4.Location = new System.Drawing.Point(249, 102);
            this.lciCalostradoCria4.Name = "lciCalostradoCria4";
            this.lciCalostradoCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCalostradoCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCalostradoCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCalostradoCria4.Size = new System.Drawing.Size(185, 26);
            this.lciCalostradoCria4.Text = "Calostrado:";
            this.lciCalostradoCria4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCalostradoCria4.TextSize = new System.Drawing.Size(66, 16);
            this.lciCalostradoCria4.TextToControlDistance = 12;
            this.lciCalostradoCria4.Click += lciCalostradoCria4_DoubleClick; ;
            // 
            // lciIdentificadorElectronicoCria4
            // 
            this.lciIdentificadorElectronicoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciIdentificadorElectronicoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIdentificadorElectronicoCria4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIdentificadorElectronicoCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria4.Control = this.teIdentificadorElectronicoCria4;
            this.lciIdentificadorElectronicoCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciIdentificadorElectronicoCria4.CustomizationFormText = "Identificador";
            this.lciIdentificadorElectronicoCria4.Location = new System.Drawing.Point(0, 50);
            this.lciIdentificadorElectronicoCria4.Name = "lciIdentificadorElectronicoCria4";
            this.lciIdentificadorElectronicoCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronicoCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdentificadorElectronicoCria4.Size = new System.Drawing.Size(434, 26);
            this.lciIdentificadorElectronicoCria4.Text = "Identificador:";
            this.lciIdentificadorElectronicoCria4.TextSize = new System.Drawing.Size(107, 16);
            this.lciIdentificadorElectronicoCria4.Click += lciIdentificadorElectronicoCria4_DoubleClick; ;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 159);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(380, 30);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbLimpiarCria4;
            this.layoutControlItem4.Location = new System.Drawing.Point(380, 159);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(54, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.rbCintaCria4;
            this.layoutControlItem12.Location = new System.Drawing.Point(173, 76);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.rbBalanzaCria4;
            this.layoutControlItem13.Location = new System.Drawing.Point(231, 76);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(72, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // slLabelCria1
            // 
            this.slLabelCria1.AllowHotTrack = false;
            this.slLabelCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.slLabelCria1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.slLabelCria1.AppearanceItemCaption.Options.UseFont = true;
            this.slLabelCria1.AppearanceItemCaption.Options.UseForeColor = true;
            this.slLabelCria1.Location = new System.Drawing.Point(0, 235);
            this.slLabelCria1.Name = "slLabelCria1";
            this.slLabelCria1.Size = new System.Drawing.Size(446, 19);
            this.slLabelCria1.TextSize = new System.Drawing.Size(107, 15);
            this.slLabelCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // slLabelCria2
            // 
            this.slLabelCria2.AllowHotTrack = false;
            this.slLabelCria2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.slLabelCria2.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.slLabelCria2.AppearanceItemCaption.Options.UseFont = true;
            this.slLabelCria2.AppearanceItemCaption.Options.UseForeColor = true;
        }
    }
}
