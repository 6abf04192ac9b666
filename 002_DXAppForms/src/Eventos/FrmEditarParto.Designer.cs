namespace DXApp.Forms.Eventos
{
    partial class FrmEditarParto
    {
        private void InitializeComponentPart2()
        {
            // 
            // sleTipo
            // 

            this.sleTipo.TabIndex = 18;
            this.sleTipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipo_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(119, 80);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(346, 22);
            this.sleResponsable.StyleController = this.dataLayoutControl1;
            this.sleResponsable.TabIndex = 16;
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // seCondicionCorporal
            // 
            this.seCondicionCorporal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCondicionCorporal.EnterMoveNextControl = true;
            this.seCondicionCorporal.Location = new System.Drawing.Point(119, 106);
            this.seCondicionCorporal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.seCondicionCorporal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.seCondicionCorporal.Properties.Appearance.Options.UseFont = true;
            this.seCondicionCorporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCondicionCorporal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seCondicionCorporal.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.seCondicionCorporal.Properties.MaskSettings.Set("mask", "f");
            this.seCondicionCorporal.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.seCondicionCorporal.Size = new System.Drawing.Size(346, 22);
            this.seCondicionCorporal.StyleController = this.dataLayoutControl1;
            this.seCondicionCorporal.TabIndex = 15;
            // 
            // sleAccion
            // 
            this.sleAccion.EnterMoveNextControl = true;
            this.sleAccion.Location = new System.Drawing.Point(119, 132);
            this.sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Properties.AllowMouseWheel = false;
            this.sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAccion.Properties.Appearance.Options.UseFont = true;
            this.sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAccion.Properties.NullText = "";
            this.sleAccion.Properties.PopupView = this.gridView1;
            this.sleAccion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAccion_Properties_ButtonClick);
            this.sleAccion.Size = new System.Drawing.Size(346, 22);
            this.sleAccion.StyleController = this.dataLayoutControl1;
            this.sleAccion.TabIndex = 17;
            this.sleAccion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleAccion_KeyUp);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            this.sleRechazo.EnterMoveNextControl = true;
            this.sleRechazo.Location = new System.Drawing.Point(119, 158);
            this.sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleRechazo.Name = "sleRechazo";
            this.sleRechazo.Properties.AllowMouseWheel = false;
            this.sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRechazo.Properties.Appearance.Options.UseFont = true;
            this.sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRechazo.Properties.NullText = "";
            this.sleRechazo.Properties.PopupView = this.gridView3;
            this.sleRechazo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRechazo_Properties_ButtonClick);
            this.sleRechazo.Size = new System.Drawing.Size(346, 22);
            this.sleRechazo.StyleController = this.dataLayoutControl1;
            this.sleRechazo.TabIndex = 29;
            this.sleRechazo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRechazo_KeyUp);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleToro
            // 
            this.sleToro.EnterMoveNextControl = true;
            this.sleToro.Location = new System.Drawing.Point(89, 28);
            this.sleToro.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleToro.Name = "sleToro";
            this.sleToro.Properties.AllowMouseWheel = false;
            this.sleToro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleToro.Properties.Appearance.Options.UseFont = true;
            this.sleToro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleToro.Properties.NullText = "";
            this.sleToro.Properties.PopupView = this.searchLookUpEdit1View2;
            this.sleToro.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleToro_Properties_ButtonClick);
            this.sleToro.Size = new System.Drawing.Size(376, 22);
            this.sleToro.StyleController = this.dataLayoutControl1;
            this.sleToro.TabIndex = 14;
            this.sleToro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleToro_KeyUp);
            // 
            // searchLookUpEdit1View2
            // 
            this.searchLookUpEdit1View2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View2.Name = "searchLookUpEdit1View2";
            this.searchLookUpEdit1View2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View2.OptionsView.ShowGroupPanel = false;
            // 
            // teIdentificadorElectronicoCria2
            // 
            this.teIdentificadorElectronicoCria2.EnterMoveNextControl = true;
            this.teIdentificadorElectronicoCria2.Location = new System.Drawing.Point(95, 285);
            this.teIdentificadorElectronicoCria2.Name = "teIdentificadorElectronicoCria2";
            this.teIdentificadorElectronicoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria2.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria2.Size = new System.Drawing.Size(364, 22);
            this.teIdentificadorElectronicoCria2.StyleController = this.dataLayoutControl1;
            this.teIdentificadorElectronicoCria2.TabIndex = 56;
            // 
            // cheVivoCria2
            // 
            this.cheVivoCria2.EnterMoveNextControl = true;
            this.cheVivoCria2.Location = new System.Drawing.Point(339, 235);
            this.cheVivoCria2.Name = "cheVivoCria2";
            this.cheVivoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheVivoCria2.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria2.Properties.Caption = "Vivo";
            this.cheVivoCria2.Size = new System.Drawing.Size(49, 20);
            this.cheVivoCria2.StyleController = this.dataLayoutControl1;
            this.cheVivoCria2.TabIndex = 60;
            this.cheVivoCria2.EditValueChanged += new System.EventHandler(this.cheVivoCria2_CheckedChanged);
            // 
            // cheMuertoCria2
            // 
            this.cheMuertoCria2.EnterMoveNextControl = true;
            this.cheMuertoCria2.Location = new System.Drawing.Point(392, 235);
            this.cheMuertoCria2.Name = "cheMuertoCria2";
            this.cheMuertoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMuertoCria2.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria2.Properties.Caption = "Muerto";
            this.cheMuertoCria2.Size = new System.Drawing.Size(67, 20);
            this.cheMuertoCria2.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria2.TabIndex = 61;
            this.cheMuertoCria2.EditValueChanged += new System.EventHandler(this.cheMuertoCria2_CheckedChanged);
            // 
            // cheMachoCria2
            // 
            this.cheMachoCria2.Location = new System.Drawing.Point(82, 235);
            this.cheMachoCria2.Name = "cheMachoCria2";
            this.cheMachoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMachoCria2.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria2.Properties.Caption = "Macho";
            this.cheMachoCria2.Size = new System.Drawing.Size(253, 20);
            this.cheMachoCria2.StyleController = this.dataLayoutControl1;
            this.cheMachoCria2.TabIndex = 62;
            this.cheMachoCria2.EditValueChanged += new System.EventHandler(this.cheMachoCria2_CheckedChanged);
            // 
            // cheHembraCria2
            // 
            this.cheHembraCria2.Location = new System.Drawing.Point(8, 235);
            this.cheHembraCria2.Name = "cheHembraCria2";
            this.cheHembraCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembraCria2.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria2.Properties.Caption = "Hembra";
            this.cheHembraCria2.Size = new System.Drawing.Size(70, 20);
            this.cheHembraCria2.StyleController = this.dataLayoutControl1;
            this.cheHembraCria2.TabIndex = 63;
            this.cheHembraCria2.EditValueChanged += new System.EventHandler(this.cheHembraCria2_CheckedChanged);
            // 
            // teTrazabilidadCria2
            // 
            this.teTrazabilidadCria2.EnterMoveNextControl = true;
            this.teTrazabilidadCria2.Location = new System.Drawing.Point(291, 259);
            this.teTrazabilidadCria2.Name = "teTrazabilidadCria2";
            this.teTrazabilidadCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria2.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria2.Size = new System.Drawing.Size(168, 22);
            this.teTrazabilidadCria2.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria2.TabIndex = 57;
            // 
            // teRPCria2
            // 
            this.teRPCria2.EnterMoveNextControl = true;
            this.teRPCria2.Location = new System.Drawing.Point(95, 259);
            this.teRPCria2.Name = "teRPCria2";
            this.teRPCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria2.Properties.Appearance.Options.UseFont = true;
            this.teRPCria2.Size = new System.Drawing.Size(107, 22);
            this.teRPCria2.StyleController = this.dataLayoutControl1;
            this.teRPCria2.TabIndex = 58;
            // 
            // meNotasCria2
            // 
            this.meNotasCria2.EnterMoveNextControl = true;
            this.meNotasCria2.Location = new System.Drawing.Point(95, 363);
            this.meNotasCria2.Name = "meNotasCria2";
            this.meNotasCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria2.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria2.Properties.MaxLength = 150;
            this.meNotasCria2.Size = new System.Drawing.Size(364, 27);
            this.meNotasCria2.StyleController = this.dataLayoutControl1;
            this.meNotasCria2.TabIndex = 64;
            // 
            // sePesoCria2
            // 
            this.sePesoCria2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoCria2.Location = new System.Drawing.Point(95, 311);
            this.sePesoCria2.Name = "sePesoCria2";
            this.sePesoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria2.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria2.Size = new System.Drawing.Size(76, 22);
            this.sePesoCria2.StyleController = this.dataLayoutControl1;
            this.sePesoCria2.TabIndex = 55;
            // 
            // sleTamanioCria2
            // 
            this.sleTamanioCria2.EnterMoveNextControl = true;
            this.sleTamanioCria2.Location = new System.Drawing.Point(389, 311);
            this.sleTamanioCria2.Name = "sleTamanioCria2";
            this.sleTamanioCria2.Properties.AllowMouseWheel = false;
            this.sleTamanioCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria2.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria2.Properties.NullText = "";
            this.sleTamanioCria2.Properties.PopupView = this.gridView10;
            this.sleTamanioCria2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria2_Properties_ButtonClick);
            this.sleTamanioCria2.Size = new System.Drawing.Size(70, 22);
            this.sleTamanioCria2.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria2.TabIndex = 54;
            this.sleTamanioCria2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTamanioCria_KeyUp);
            // 
            // gridView10
            // 
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // sleCalostradoCria2
            // 
            this.sleCalostradoCria2.EnterMoveNextControl = true;
            this.sleCalostradoCria2.Location = new System.Drawing.Point(345, 337);
            this.sleCalostradoCria2.Name = "sleCalostradoCria2";
            this.sleCalostradoCria2.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria2.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria2.Properties.NullText = "";
            this.sleCalostradoCria2.Properties.PopupView = this.gridView11;
            this.sleCalostradoCria2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria2_Properties_ButtonClick);
            this.sleCalostradoCria2.Size = new System.Drawing.Size(114, 22);
            this.sleCalostradoCria2.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria2.TabIndex = 53;
            this.sleCalostradoCria2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCalostradoCria_KeyUp);
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // sleRazaCria2
            // 
            this.sleRazaCria2.EnterMoveNextControl = true;
            this.sleRazaCria2.Location = new System.Drawing.Point(95, 337);
            this.sleRazaCria2.Name = "sleRazaCria2";
            this.sleRazaCria2.Properties.AllowMouseWheel = false;
            this.sleRazaCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria2.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria2.Properties.NullText = "";
            this.sleRazaCria2.Properties.PopupView = this.gridView12;
            this.sleRazaCria2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria2_Properties_ButtonClick);
            this.sleRazaCria2.Size = new System.Drawing.Size(168, 22);
            this.sleRazaCria2.StyleController = this.dataLayoutControl1;
            this.sleRazaCria2.TabIndex = 59;
            this.sleRazaCria2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRazaCria_KeyUp);
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // sleCalostradoCria3
            // 
            this.sleCalostradoCria3.EnterMoveNextControl = true;
            this.sleCalostradoCria3.Location = new System.Drawing.Point(331, 337);
            this.sleCalostradoCria3.Name = "sleCalostradoCria3";
            this.sleCalostradoCria3.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria3.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria3.Properties.NullText = "";
            this.sleCalostradoCria3.Properties.PopupView = this.gridView111;
            this.sleCalostradoCria3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria3_Properties_ButtonClick);
            this.sleCalostradoCria3.Size = new System.Drawing.Size(128, 22);
            this.sleCalostradoCria3.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria3.TabIndex = 53;
            this.sleCalostradoCria3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCalostradoCria_KeyUp);
            // 
            // gridView111
            // 
            this.gridView111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView111.Name = "gridView111";
            this.gridView111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView111.OptionsView.ShowGroupPanel = false;
            // 
            // sleRazaCria3
            // 
            this.sleRazaCria3.EnterMoveNextControl = true;
            this.sleRazaCria3.Location = new System.Drawing.Point(95, 337);
            this.sleRazaCria3.Name = "sleRazaCria3";
            this.sleRazaCria3.Properties.AllowMouseWheel = false;
            this.sleRazaCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria3.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria3.Properties.NullText = "";
            this.sleRazaCria3.Properties.PopupView = this.gridView121;
            this.sleRazaCria3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria3_Properties_ButtonClick);
            this.sleRazaCria3.Size = new System.Drawing.Size(157, 22);
            this.sleRazaCria3.StyleController = this.dataLayoutControl1;
            this.sleRazaCria3.TabIndex = 59;
            this.sleRazaCria3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRazaCria_KeyUp);
            // 
            // gridView121
            // 
            this.gridView121.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView121.Name = "gridView121";
            this.gridView121.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView121.OptionsView.ShowGroupPanel = false;
            // 
            // teIdentificadorElectronicoCria3
            // 
            this.teIdentificadorElectronicoCria3.EnterMoveNextControl = true;
            this.teIdentificadorElectronicoCria3.Location = new System.Drawing.Point(95, 285);
            this.teIdentificadorElectronicoCria3.Name = "teIdentificadorElectronicoCria3";
            this.teIdentificadorElectronicoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria3.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria3.Size = new System.Drawing.Size(364, 22);
            this.teIdentificadorElectronicoCria3.StyleController = this.dataLayoutControl1;
            this.teIdentificadorElectronicoCria3.TabIndex = 56;
            // 
            // sePesoCria3
            // 
            this.sePesoCria3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoCria3.Location = new System.Drawing.Point(95, 311);
            this.sePesoCria3.Name = "sePesoCria3";
            this.sePesoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria3.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria3.Size = new System.Drawing.Size(76, 22);
            this.sePesoCria3.StyleController = this.dataLayoutControl1;
            this.sePesoCria3.TabIndex = 55;
            // 
            // sleTamanioCria3
            // 
            this.sleTamanioCria3.EnterMoveNextControl = true;
            this.sleTamanioCria3.Location = new System.Drawing.Point(379, 311);
            this.sleTamanioCria3.Name = "sleTamanioCria3";
            this.sleTamanioCria3.Properties.AllowMouseWheel = false;
            this.sleTamanioCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria3.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria3.Properties.NullText = "";
            this.sleTamanioCria3.Properties.PopupView = this.gridView101;
            this.sleTamanioCria3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria3_Properties_ButtonClick);
            this.sleTamanioCria3.Size = new System.Drawing.Size(80, 22);
            this.sleTamanioCria3.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria3.TabIndex = 54;
            this.sleTamanioCria3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTamanioCria_KeyUp);
            // 
            // gridView101
            // 
            this.gridView101.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView101.Name = "gridView101";
            this.gridView101.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView101.OptionsView.ShowGroupPanel = false;
            // 
            // teRPCria3
            // 
            this.teRPCria3.EnterMoveNextControl = true;
            this.teRPCria3.Location = new System.Drawing.Point(95, 259);
            this.teRPCria3.Name = "teRPCria3";
            this.teRPCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria3.Properties.Appearance.Options.UseFont = true;
            this.teRPCria3.Size = new System.Drawing.Size(111, 22);
            this.teRPCria3.StyleController = this.dataLayoutControl1;
            this.teRPCria3.TabIndex = 58;
            // 
            // cheVivoCria3
            // 
            this.cheVivoCria3.EnterMoveNextControl = true;
            this.cheVivoCria3.Location = new System.Drawing.Point(339, 235);
            this.cheVivoCria3.Name = "cheVivoCria3";
            this.cheVivoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheVivoCria3.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria3.Properties.Caption = "Vivo";
            this.cheVivoCria3.Size = new System.Drawing.Size(49, 20);
            this.cheVivoCria3.StyleController = this.dataLayoutControl1;
            this.cheVivoCria3.TabIndex = 60;
            this.cheVivoCria3.EditValueChanged += new System.EventHandler(this.cheVivoCria3_CheckedChanged);
            // 
            // cheMuertoCria3
            // 
            this.cheMuertoCria3.EnterMoveNextControl = true;
            this.cheMuertoCria3.Location = new System.Drawing.Point(392, 235);
            this.cheMuertoCria3.Name = "cheMuertoCria3";
            this.cheMuertoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMuertoCria3.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria3.Properties.Caption = "Muerto";
            this.cheMuertoCria3.Size = new System.Drawing.Size(67, 20);
            this.cheMuertoCria3.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria3.TabIndex = 61;
            this.cheMuertoCria3.EditValueChanged += new System.EventHandler(this.cheMuertoCria3_CheckedChanged);
            // 
            // teTrazabilidadCria3
            // 
            this.teTrazabilidadCria3.EnterMoveNextControl = true;
            this.teTrazabilidadCria3.Location = new System.Drawing.Point(297, 259);
            this.teTrazabilidadCria3.Name = "teTrazabilidadCria3";
            this.teTrazabilidadCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria3.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria3.Size = new System.Drawing.Size(162, 22);
            this.teTrazabilidadCria3.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria3.TabIndex = 57;
            // 
            // cheMachoCria3
            // 
            this.cheMachoCria3.Location = new System.Drawing.Point(82, 235);
            this.cheMachoCria3.Name = "cheMachoCria3";
            this.cheMachoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMachoCria3.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria3.Properties.Caption = "Macho";
            this.cheMachoCria3.Size = new System.Drawing.Size(253, 20);
            this.cheMachoCria3.StyleController = this.dataLayoutControl1;
            this.cheMachoCria3.TabIndex = 62;
            this.cheMachoCria3.EditValueChanged += new System.EventHandler(this.cheMachoCria3_CheckedChanged);
            // 
            // cheHembraCria3
            // 
            this.cheHembraCria3.Location = new System.Drawing.Point(8, 235);
            this.cheHembraCria3.Name = "cheHembraCria3";
        }
    }
}
