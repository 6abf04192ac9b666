namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {

        #region Component Designer generated code

        private void InitializeComponentPart2()
        {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // sleResponsable
            // 
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.PlusFull, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(313, 22);
            this.sleResponsable.StyleController = this.dataLayoutControl1;
            this.sleResponsable.TabIndex = 16;
            this.sleResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.seCondicionCorporal.Location = new System.Drawing.Point(126, 132);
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
            this.seCondicionCorporal.Size = new System.Drawing.Size(313, 22);
            this.seCondicionCorporal.StyleController = this.dataLayoutControl1;
            this.seCondicionCorporal.TabIndex = 15;
            this.seCondicionCorporal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleAccion
            // 
            this.sleAccion.EnterMoveNextControl = true;
            this.sleAccion.Location = new System.Drawing.Point(126, 158);
            this.sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Properties.AllowMouseWheel = false;
            this.sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAccion.Properties.Appearance.Options.UseFont = true;
            this.sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.PlusFull, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAccion.Properties.NullText = "";
            this.sleAccion.Properties.PopupView = this.gridView1;
            this.sleAccion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAccion_Properties_ButtonClick);
            this.sleAccion.Size = new System.Drawing.Size(313, 22);
            this.sleAccion.StyleController = this.dataLayoutControl1;
            this.sleAccion.TabIndex = 17;
            this.sleAccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.sleRechazo.Location = new System.Drawing.Point(126, 184);
            this.sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleRechazo.Name = "sleRechazo";
            this.sleRechazo.Properties.AllowMouseWheel = false;
            this.sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRechazo.Properties.Appearance.Options.UseFont = true;
            this.sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.PlusFull, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRechazo.Properties.NullText = "";
            this.sleRechazo.Properties.PopupView = this.gridView3;
            this.sleRechazo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRechazo_Properties_ButtonClick);
            this.sleRechazo.Size = new System.Drawing.Size(313, 22);
            this.sleRechazo.StyleController = this.dataLayoutControl1;
            this.sleRechazo.TabIndex = 29;
            this.sleRechazo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.sleToro.Location = new System.Drawing.Point(121, 28);
            this.sleToro.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleToro.Name = "sleToro";
            this.sleToro.Properties.AllowMouseWheel = false;
            this.sleToro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleToro.Properties.Appearance.Options.UseFont = true;
            this.sleToro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.PlusFull, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleToro.Properties.NullText = "";
            this.sleToro.Properties.PopupView = this.searchLookUpEdit1View2;
            this.sleToro.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleToro_Properties_ButtonClick);
            this.sleToro.Size = new System.Drawing.Size(323, 22);
            this.sleToro.StyleController = this.dataLayoutControl1;
            this.sleToro.TabIndex = 14;
            this.sleToro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.teIdentificadorElectronicoCria2.Location = new System.Drawing.Point(116, 411);
            this.teIdentificadorElectronicoCria2.Name = "teIdentificadorElectronicoCria2";
            this.teIdentificadorElectronicoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria2.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria2.Size = new System.Drawing.Size(322, 22);
            this.teIdentificadorElectronicoCria2.StyleController = this.dataLayoutControl1;
            this.teIdentificadorElectronicoCria2.TabIndex = 56;
            this.teIdentificadorElectronicoCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cheVivoCria2
            // 
            this.cheVivoCria2.EnterMoveNextControl = true;
            this.cheVivoCria2.Location = new System.Drawing.Point(324, 361);
            this.cheVivoCria2.Name = "cheVivoCria2";
            this.cheVivoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheVivoCria2.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria2.Properties.Caption = "Vivo";
            this.cheVivoCria2.Size = new System.Drawing.Size(47, 20);
            this.cheVivoCria2.StyleController = this.dataLayoutControl1;
            this.cheVivoCria2.TabIndex = 60;
            this.cheVivoCria2.CheckedChanged += new System.EventHandler(this.cheVivoCria2_CheckedChanged);
            // 
            // cheMuertoCria2
            // 
            this.cheMuertoCria2.EnterMoveNextControl = true;
            this.cheMuertoCria2.Location = new System.Drawing.Point(375, 361);
            this.cheMuertoCria2.Name = "cheMuertoCria2";
            this.cheMuertoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheMuertoCria2.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria2.Properties.Caption = "Muerto";
            this.cheMuertoCria2.Size = new System.Drawing.Size(63, 20);
            this.cheMuertoCria2.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria2.TabIndex = 61;
            this.cheMuertoCria2.CheckedChanged += new System.EventHandler(this.cheMuertoCria2_CheckedChanged);
            // 
            // cheMachoCria2
            // 
            this.cheMachoCria2.Location = new System.Drawing.Point(79, 361);
            this.cheMachoCria2.Name = "cheMachoCria2";
            this.cheMachoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheMachoCria2.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria2.Properties.Caption = "Macho";
            this.cheMachoCria2.Size = new System.Drawing.Size(241, 20);
            this.cheMachoCria2.StyleController = this.dataLayoutControl1;
            this.cheMachoCria2.TabIndex = 62;
            this.cheMachoCria2.CheckedChanged += new System.EventHandler(this.cheMachoCria2_CheckedChanged);
            // 
            // cheHembraCria2
            // 
            this.cheHembraCria2.Location = new System.Drawing.Point(8, 361);
            this.cheHembraCria2.Name = "cheHembraCria2";
            this.cheHembraCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheHembraCria2.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria2.Properties.Caption = "Hembra";
            this.cheHembraCria2.Size = new System.Drawing.Size(67, 20);
            this.cheHembraCria2.StyleController = this.dataLayoutControl1;
            this.cheHembraCria2.TabIndex = 63;
            this.cheHembraCria2.CheckedChanged += new System.EventHandler(this.cheHembraCria2_CheckedChanged);
            // 
            // teTrazabilidadCria2
            // 
            this.teTrazabilidadCria2.EnterMoveNextControl = true;
            this.teTrazabilidadCria2.Location = new System.Drawing.Point(320, 385);
            this.teTrazabilidadCria2.Name = "teTrazabilidadCria2";
            this.teTrazabilidadCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria2.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria2.Size = new System.Drawing.Size(118, 22);
            this.teTrazabilidadCria2.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria2.TabIndex = 57;
            this.teTrazabilidadCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teRPCria2
            // 
            this.teRPCria2.EnterMoveNextControl = true;
            this.teRPCria2.Location = new System.Drawing.Point(116, 385);
            this.teRPCria2.Name = "teRPCria2";
            this.teRPCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria2.Properties.Appearance.Options.UseFont = true;
            this.teRPCria2.Size = new System.Drawing.Size(119, 22);
            this.teRPCria2.StyleController = this.dataLayoutControl1;
            this.teRPCria2.TabIndex = 58;
            this.teRPCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // meNotasCria2
            // 
            this.meNotasCria2.EnterMoveNextControl = true;
            this.meNotasCria2.Location = new System.Drawing.Point(116, 489);
            this.meNotasCria2.Name = "meNotasCria2";
            this.meNotasCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria2.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria2.Properties.MaxLength = 150;
            this.meNotasCria2.Size = new System.Drawing.Size(322, 27);
            this.meNotasCria2.StyleController = this.dataLayoutControl1;
            this.meNotasCria2.TabIndex = 64;
            this.meNotasCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sePesoCria2
            // 
            this.sePesoCria2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoCria2.Location = new System.Drawing.Point(116, 437);
            this.sePesoCria2.Name = "sePesoCria2";
            this.sePesoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria2.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria2.Size = new System.Drawing.Size(50, 22);
            this.sePesoCria2.StyleController = this.dataLayoutControl1;
            this.sePesoCria2.TabIndex = 55;
            this.sePesoCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sePesoCria2_KeyDown);
            // 
            // sleTamanioCria2
            // 
            this.sleTamanioCria2.EnterMoveNextControl = true;
            this.sleTamanioCria2.Location = new System.Drawing.Point(365, 437);
            this.sleTamanioCria2.Name = "sleTamanioCria2";
            this.sleTamanioCria2.Properties.AllowMouseWheel = false;
            this.sleTamanioCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria2.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria2.Properties.NullText = "";
            this.sleTamanioCria2.Properties.PopupView = this.gridView10;
            this.sleTamanioCria2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria2_Properties_ButtonClick);
            this.sleTamanioCria2.Size = new System.Drawing.Size(73, 22);
            this.sleTamanioCria2.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria2.TabIndex = 54;
            this.sleTamanioCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.sleCalostradoCria2.Location = new System.Drawing.Point(320, 463);
            this.sleCalostradoCria2.Name = "sleCalostradoCria2";
            this.sleCalostradoCria2.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria2.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria2.Properties.NullText = "";
            this.sleCalostradoCria2.Properties.PopupView = this.gridView11;
            this.sleCalostradoCria2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria2_Properties_ButtonClick);
            this.sleCalostradoCria2.Size = new System.Drawing.Size(118, 22);
            this.sleCalostradoCria2.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria2.TabIndex = 53;
            this.sleCalostradoCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.sleRazaCria2.Location = new System.Drawing.Point(116, 463);
            this.sleRazaCria2.Name = "sleRazaCria2";
            this.sleRazaCria2.Properties.AllowMouseWheel = false;
            this.sleRazaCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria2.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria2.Properties.NullText = "";
            this.sleRazaCria2.Properties.PopupView = this.gridView12;
            this.sleRazaCria2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria2_Properties_ButtonClick);
            this.sleRazaCria2.Size = new System.Drawing.Size(134, 22);
            this.sleRazaCria2.StyleController = this.dataLayoutControl1;
            this.sleRazaCria2.TabIndex = 59;
            this.sleRazaCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.sleCalostradoCria3.Location = new System.Drawing.Point(288, 463);
            this.sleCalostradoCria3.Name = "sleCalostradoCria3";
            this.sleCalostradoCria3.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria3.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria3.Properties.NullText = "";
            this.sleCalostradoCria3.Properties.PopupView = this.gridView111;
            this.sleCalostradoCria3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria3_Properties_ButtonClick);
            this.sleCalostradoCria3.Size = new System.Drawing.Size(150, 22);
            this.sleCalostradoCria3.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria3.TabIndex = 53;
            this.sleCalostradoCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.sleRazaCria3.Location = new System.Drawing.Point(127, 463);
            this.sleRazaCria3.Name = "sleRazaCria3";
            this.sleRazaCria3.Properties.AllowMouseWheel = false;
            this.sleRazaCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria3.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria3.Properties.NullText = "";
            this.sleRazaCria3.Properties.PopupView = this.gridView121;
            this.sleRazaCria3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria3_Properties_ButtonClick);
            this.sleRazaCria3.Size = new System.Drawing.Size(91, 22);
            this.sleRazaCria3.StyleController = this.dataLayoutControl1;
            this.sleRazaCria3.TabIndex = 59;
            this.sleRazaCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.teIdentificadorElectronicoCria3.Location = new System.Drawing.Point(127, 411);
            this.teIdentificadorElectronicoCria3.Name = "teIdentificadorElectronicoCria3";
            this.teIdentificadorElectronicoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria3.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria3.Size = new System.Drawing.Size(311, 22);
            this.teIdentificadorElectronicoCria3.StyleController = this.dataLayoutControl1;
            this.teIdentificadorElectronicoCria3.TabIndex = 56;
            this.teIdentificadorElectronicoCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sePesoCria3
            // 
            this.sePesoCria3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoCria3.Location = new System.Drawing.Point(127, 437);
            this.sePesoCria3.Name = "sePesoCria3";
            this.sePesoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria3.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria3.Size = new System.Drawing.Size(50, 22);
            this.sePesoCria3.StyleController = this.dataLayoutControl1;
            this.sePesoCria3.TabIndex = 55;
            this.sePesoCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sePesoCria3_KeyDown);
            // 
            // sleTamanioCria3
            // 
            this.sleTamanioCria3.EnterMoveNextControl = true;
            this.sleTamanioCria3.Location = new System.Drawing.Point(362, 437);
            this.sleTamanioCria3.Name = "sleTamanioCria3";
            this.sleTamanioCria3.Properties.AllowMouseWheel = false;
            this.sleTamanioCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria3.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.MinusFull, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria3.Properties.NullText = "";
            this.sleTamanioCria3.Properties.PopupView = this.gridView101;
            this.sleTamanioCria3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria3_Properties_ButtonClick);
            this.sleTamanioCria3.Size = new System.Drawing.Size(76, 22);
            this.sleTamanioCria3.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria3.TabIndex = 54;
            this.sleTamanioCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.teRPCria3.Location = new System.Drawing.Point(127, 385);
            this.teRPCria3.Name = "teRPCria3";
            this.teRPCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria3.Properties.Appearance.Options.UseFont = true;
            this.teRPCria3.Size = new System.Drawing.Size(91, 22);
            this.teRPCria3.StyleController = this.dataLayoutControl1;
            this.teRPCria3.TabIndex = 58;
            this.teRPCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cheVivoCria3
            // 
            this.cheVivoCria3.EnterMoveNextControl = true;
            this.cheVivoCria3.Location = new System.Drawing.Point(324, 361);
            this.cheVivoCria3.Name = "cheVivoCria3";
            this.cheVivoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheVivoCria3.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria3.Properties.Caption = "Vivo";
            this.cheVivoCria3.Size = new System.Drawing.Size(47, 20);
            this.cheVivoCria3.StyleController = this.dataLayoutControl1;
            this.cheVivoCria3.TabIndex = 60;
            this.cheVivoCria3.CheckedChanged += new System.EventHandler(this.cheVivoCria3_CheckedChanged);
            // 
            // cheMuertoCria3
            // 
            this.cheMuertoCria3.EnterMoveNextControl = true;
            this.cheMuertoCria3.Location = new System.Drawing.Point(375, 361);
            this.cheMuertoCria3.Name = "cheMuertoCria3";
            this.cheMuertoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheMuertoCria3.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria3.Properties.Caption = "Muerto";
            this.cheMuertoCria3.Size = new System.Drawing.Size(63, 20);
            this.cheMuertoCria3.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria3.TabIndex = 61;
            this.cheMuertoCria3.CheckedChanged += new System.EventHandler(this.cheMuertoCria3_CheckedChanged);
            // 
            // teTrazabilidadCria3
            // 
            this.teTrazabilidadCria3.EnterMoveNextControl = true;
            this.teTrazabilidadCria3.Location = new System.Drawing.Point(296, 385);
            this.teTrazabilidadCria3.Name = "teTrazabilidadCria3";
            this.teTrazabilidadCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria3.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria3.Size = new System.Drawing.Size(142, 22);
            this.teTrazabilidadCria3.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria3.TabIndex = 57;
            this.teTrazabilidadCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cheMachoCria3
            // 
            this.cheMachoCria3.Location = new System.Drawing.Point(79, 361);
        }

        #endregion

    }
}
