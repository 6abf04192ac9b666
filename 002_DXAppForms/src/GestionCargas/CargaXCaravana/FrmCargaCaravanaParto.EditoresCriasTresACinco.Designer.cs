namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    partial class FrmCargaCaravanaParto
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions113 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject269 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject270 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject271 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject272 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions119 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject279 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject280 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject281 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject282 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions118 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject277 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject278 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject283 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject284 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions125 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject293 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject294 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject295 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject296 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions126 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject297 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject298 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject299 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject300 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions127 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject301 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject302 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject303 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject304 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions131 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject313 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject314 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject315 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject316 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions124 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject309 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject310 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject311 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject312 = new DevExpress.Utils.SerializableAppearanceObject();
            this.sleRazaCria2.Properties.NullText = "";
            this.sleRazaCria2.Properties.PopupView = this.gridView12;
            this.sleRazaCria2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria2_Properties_ButtonClick);
            this.sleRazaCria2.Size = new System.Drawing.Size(145, 22);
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
            this.sleCalostradoCria3.Location = new System.Drawing.Point(321, 337);
            this.sleCalostradoCria3.Name = "sleCalostradoCria3";
            this.sleCalostradoCria3.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria3.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions113, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject269, serializableAppearanceObject270, serializableAppearanceObject271, serializableAppearanceObject272, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria3.Properties.NullText = "";
            this.sleCalostradoCria3.Properties.PopupView = this.gridView111;
            this.sleCalostradoCria3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria3_Properties_ButtonClick);
            this.sleCalostradoCria3.Size = new System.Drawing.Size(121, 22);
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
            this.sleRazaCria3.Location = new System.Drawing.Point(109, 337);
            this.sleRazaCria3.Name = "sleRazaCria3";
            this.sleRazaCria3.Properties.AllowMouseWheel = false;
            this.sleRazaCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria3.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions119, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject279, serializableAppearanceObject280, serializableAppearanceObject281, serializableAppearanceObject282, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria3.Properties.NullText = "";
            this.sleRazaCria3.Properties.PopupView = this.gridView121;
            this.sleRazaCria3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria3_Properties_ButtonClick);
            this.sleRazaCria3.Size = new System.Drawing.Size(133, 22);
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
            this.teIdentificadorElectronicoCria3.Location = new System.Drawing.Point(109, 285);
            this.teIdentificadorElectronicoCria3.Name = "teIdentificadorElectronicoCria3";
            this.teIdentificadorElectronicoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria3.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria3.Size = new System.Drawing.Size(333, 22);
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
            this.sePesoCria3.Location = new System.Drawing.Point(109, 311);
            this.sePesoCria3.Name = "sePesoCria3";
            this.sePesoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria3.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria3.Size = new System.Drawing.Size(55, 22);
            this.sePesoCria3.StyleController = this.dataLayoutControl1;
            this.sePesoCria3.TabIndex = 55;
            this.sePesoCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleTamanioCria3
            // 
            this.sleTamanioCria3.EnterMoveNextControl = true;
            this.sleTamanioCria3.Location = new System.Drawing.Point(369, 311);
            this.sleTamanioCria3.Name = "sleTamanioCria3";
            this.sleTamanioCria3.Properties.AllowMouseWheel = false;
            this.sleTamanioCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria3.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions118, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject277, serializableAppearanceObject278, serializableAppearanceObject283, serializableAppearanceObject284, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria3.Properties.NullText = "";
            this.sleTamanioCria3.Properties.PopupView = this.gridView101;
            this.sleTamanioCria3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria3_Properties_ButtonClick);
            this.sleTamanioCria3.Size = new System.Drawing.Size(73, 22);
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
            this.teRPCria3.Location = new System.Drawing.Point(109, 259);
            this.teRPCria3.Name = "teRPCria3";
            this.teRPCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria3.Properties.Appearance.Options.UseFont = true;
            this.teRPCria3.Size = new System.Drawing.Size(90, 22);
            this.teRPCria3.StyleController = this.dataLayoutControl1;
            this.teRPCria3.TabIndex = 58;
            this.teRPCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cheVivoCria3
            // 
            this.cheVivoCria3.EnterMoveNextControl = true;
            this.cheVivoCria3.Location = new System.Drawing.Point(323, 235);
            this.cheVivoCria3.Name = "cheVivoCria3";
            this.cheVivoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheVivoCria3.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria3.Properties.Caption = "Vivo";
            this.cheVivoCria3.Size = new System.Drawing.Size(49, 20);
            this.cheVivoCria3.StyleController = this.dataLayoutControl1;
            this.cheVivoCria3.TabIndex = 60;
            this.cheVivoCria3.CheckedChanged += new System.EventHandler(this.cheVivoCria3_CheckedChanged);
            // 
            // cheMuertoCria3
            // 
            this.cheMuertoCria3.EnterMoveNextControl = true;
            this.cheMuertoCria3.Location = new System.Drawing.Point(376, 235);
            this.cheMuertoCria3.Name = "cheMuertoCria3";
            this.cheMuertoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMuertoCria3.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria3.Properties.Caption = "Muerto";
            this.cheMuertoCria3.Size = new System.Drawing.Size(66, 20);
            this.cheMuertoCria3.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria3.TabIndex = 61;
            this.cheMuertoCria3.CheckedChanged += new System.EventHandler(this.cheMuertoCria3_CheckedChanged);
            // 
            // teTrazabilidadCria3
            // 
            this.teTrazabilidadCria3.EnterMoveNextControl = true;
            this.teTrazabilidadCria3.Location = new System.Drawing.Point(304, 259);
            this.teTrazabilidadCria3.Name = "teTrazabilidadCria3";
            this.teTrazabilidadCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria3.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria3.Size = new System.Drawing.Size(138, 22);
            this.teTrazabilidadCria3.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria3.TabIndex = 57;
            this.teTrazabilidadCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cheMachoCria3
            // 
            this.cheMachoCria3.Location = new System.Drawing.Point(82, 235);
            this.cheMachoCria3.Name = "cheMachoCria3";
            this.cheMachoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMachoCria3.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria3.Properties.Caption = "Macho";
            this.cheMachoCria3.Size = new System.Drawing.Size(237, 20);
            this.cheMachoCria3.StyleController = this.dataLayoutControl1;
            this.cheMachoCria3.TabIndex = 62;
            this.cheMachoCria3.CheckedChanged += new System.EventHandler(this.cheMachoCria3_CheckedChanged);
            // 
            // cheHembraCria3
            // 
            this.cheHembraCria3.Location = new System.Drawing.Point(8, 235);
            this.cheHembraCria3.Name = "cheHembraCria3";
            this.cheHembraCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembraCria3.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria3.Properties.Caption = "Hembra";
            this.cheHembraCria3.Size = new System.Drawing.Size(70, 20);
            this.cheHembraCria3.StyleController = this.dataLayoutControl1;
            this.cheHembraCria3.TabIndex = 63;
            this.cheHembraCria3.CheckedChanged += new System.EventHandler(this.cheHembraCria3_CheckedChanged);
            // 
            // cheHembraCria4
            // 
            this.cheHembraCria4.Location = new System.Drawing.Point(8, 235);
            this.cheHembraCria4.Name = "cheHembraCria4";
            this.cheHembraCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembraCria4.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria4.Properties.Caption = "Hembra";
            this.cheHembraCria4.Size = new System.Drawing.Size(70, 20);
            this.cheHembraCria4.StyleController = this.dataLayoutControl1;
            this.cheHembraCria4.TabIndex = 63;
            // 
            // cheMachoCria4
            // 
            this.cheMachoCria4.Location = new System.Drawing.Point(82, 235);
            this.cheMachoCria4.Name = "cheMachoCria4";
            this.cheMachoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMachoCria4.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria4.Properties.Caption = "Macho";
            this.cheMachoCria4.Size = new System.Drawing.Size(237, 20);
            this.cheMachoCria4.StyleController = this.dataLayoutControl1;
            this.cheMachoCria4.TabIndex = 62;
            // 
            // cheVivoCria4
            // 
            this.cheVivoCria4.EnterMoveNextControl = true;
            this.cheVivoCria4.Location = new System.Drawing.Point(323, 235);
            this.cheVivoCria4.Name = "cheVivoCria4";
            this.cheVivoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheVivoCria4.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria4.Properties.Caption = "Vivo";
            this.cheVivoCria4.Size = new System.Drawing.Size(49, 20);
            this.cheVivoCria4.StyleController = this.dataLayoutControl1;
            this.cheVivoCria4.TabIndex = 60;
            // 
            // cheMuertoCria4
            // 
            this.cheMuertoCria4.EnterMoveNextControl = true;
            this.cheMuertoCria4.Location = new System.Drawing.Point(376, 235);
            this.cheMuertoCria4.Name = "cheMuertoCria4";
            this.cheMuertoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMuertoCria4.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria4.Properties.Caption = "Muerto";
            this.cheMuertoCria4.Size = new System.Drawing.Size(66, 20);
            this.cheMuertoCria4.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria4.TabIndex = 61;
            // 
            // teRPCria4
            // 
            this.teRPCria4.EnterMoveNextControl = true;
            this.teRPCria4.Location = new System.Drawing.Point(109, 259);
            this.teRPCria4.Name = "teRPCria4";
            this.teRPCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria4.Properties.Appearance.Options.UseFont = true;
            this.teRPCria4.Size = new System.Drawing.Size(92, 22);
            this.teRPCria4.StyleController = this.dataLayoutControl1;
            this.teRPCria4.TabIndex = 58;
            // 
            // teTrazabilidadCria4
            // 
            this.teTrazabilidadCria4.EnterMoveNextControl = true;
            this.teTrazabilidadCria4.Location = new System.Drawing.Point(290, 259);
            this.teTrazabilidadCria4.Name = "teTrazabilidadCria4";
            this.teTrazabilidadCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria4.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria4.Size = new System.Drawing.Size(152, 22);
            this.teTrazabilidadCria4.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria4.TabIndex = 57;
            // 
            // teIdentificadorElectronicoCria4
            // 
            this.teIdentificadorElectronicoCria4.EnterMoveNextControl = true;
            this.teIdentificadorElectronicoCria4.Location = new System.Drawing.Point(109, 285);
            this.teIdentificadorElectronicoCria4.Name = "teIdentificadorElectronicoCria4";
            this.teIdentificadorElectronicoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria4.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria4.Size = new System.Drawing.Size(333, 22);
            this.teIdentificadorElectronicoCria4.StyleController = this.dataLayoutControl1;
            this.teIdentificadorElectronicoCria4.TabIndex = 56;
            // 
            // sePesoCria4
            // 
            this.sePesoCria4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoCria4.Location = new System.Drawing.Point(109, 311);
            this.sePesoCria4.Name = "sePesoCria4";
            this.sePesoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria4.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria4.Size = new System.Drawing.Size(55, 22);
            this.sePesoCria4.StyleController = this.dataLayoutControl1;
            this.sePesoCria4.TabIndex = 55;
            // 
            // rbCintaCria4
            // 
            this.rbCintaCria4.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria4.Location = new System.Drawing.Point(168, 311);
            this.rbCintaCria4.Name = "rbCintaCria4";
            this.rbCintaCria4.Size = new System.Drawing.Size(61, 25);
            this.rbCintaCria4.TabIndex = 65;
            this.rbCintaCria4.TabStop = true;
            this.rbCintaCria4.Text = "Cinta";
            this.rbCintaCria4.UseVisualStyleBackColor = true;
            // 
            // rbBalanzaCria4
            // 
            this.rbBalanzaCria4.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria4.Location = new System.Drawing.Point(233, 311);
            this.rbBalanzaCria4.Name = "rbBalanzaCria4";
            this.rbBalanzaCria4.Size = new System.Drawing.Size(72, 25);
            this.rbBalanzaCria4.TabIndex = 66;
            this.rbBalanzaCria4.TabStop = true;
            this.rbBalanzaCria4.Text = "Balanza";
            this.rbBalanzaCria4.UseVisualStyleBackColor = true;
            // 
            // sleTamanioCria4
            // 
            this.sleTamanioCria4.EnterMoveNextControl = true;
            this.sleTamanioCria4.Location = new System.Drawing.Point(371, 311);
            this.sleTamanioCria4.Name = "sleTamanioCria4";
            this.sleTamanioCria4.Properties.AllowMouseWheel = false;
            this.sleTamanioCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria4.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions125, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject293, serializableAppearanceObject294, serializableAppearanceObject295, serializableAppearanceObject296, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria4.Properties.NullText = "";
            this.sleTamanioCria4.Properties.PopupView = this.gridView1011;
            this.sleTamanioCria4.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria4_Properties_ButtonClick);
            this.sleTamanioCria4.Size = new System.Drawing.Size(71, 22);
            this.sleTamanioCria4.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria4.TabIndex = 54;
            // 
            // gridView1011
            // 
            this.gridView1011.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1011.Name = "gridView1011";
            this.gridView1011.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1011.OptionsView.ShowGroupPanel = false;
            // 
            // sleRazaCria4
            // 
            this.sleRazaCria4.EnterMoveNextControl = true;
            this.sleRazaCria4.Location = new System.Drawing.Point(109, 340);
            this.sleRazaCria4.Name = "sleRazaCria4";
            this.sleRazaCria4.Properties.AllowMouseWheel = false;
            this.sleRazaCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria4.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions126, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject297, serializableAppearanceObject298, serializableAppearanceObject299, serializableAppearanceObject300, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria4.Properties.NullText = "";
            this.sleRazaCria4.Properties.PopupView = this.gridView1211;
            this.sleRazaCria4.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria4_Properties_ButtonClick);
            this.sleRazaCria4.Size = new System.Drawing.Size(146, 22);
            this.sleRazaCria4.StyleController = this.dataLayoutControl1;
            this.sleRazaCria4.TabIndex = 59;
            // 
            // gridView1211
            // 
            this.gridView1211.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1211.Name = "gridView1211";
            this.gridView1211.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1211.OptionsView.ShowGroupPanel = false;
            // 
            // sleCalostradoCria4
            // 
            this.sleCalostradoCria4.EnterMoveNextControl = true;
            this.sleCalostradoCria4.Location = new System.Drawing.Point(337, 340);
            this.sleCalostradoCria4.Name = "sleCalostradoCria4";
            this.sleCalostradoCria4.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria4.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions127, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject301, serializableAppearanceObject302, serializableAppearanceObject303, serializableAppearanceObject304, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria4.Properties.NullText = "";
            this.sleCalostradoCria4.Properties.PopupView = this.gridView1111;
            this.sleCalostradoCria4.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria4_Properties_ButtonClick);
            this.sleCalostradoCria4.Size = new System.Drawing.Size(105, 22);
            this.sleCalostradoCria4.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria4.TabIndex = 53;
            // 
            // gridView1111
            // 
            this.gridView1111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1111.Name = "gridView1111";
            this.gridView1111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1111.OptionsView.ShowGroupPanel = false;
            // 
            // meNotasCria4
            // 
            this.meNotasCria4.EnterMoveNextControl = true;
            this.meNotasCria4.Location = new System.Drawing.Point(109, 366);
            this.meNotasCria4.Name = "meNotasCria4";
            this.meNotasCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria4.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria4.Properties.MaxLength = 150;
            this.meNotasCria4.Size = new System.Drawing.Size(333, 27);
            this.meNotasCria4.StyleController = this.dataLayoutControl1;
            this.meNotasCria4.TabIndex = 64;
            // 
            // meNotasCria5
            // 
            this.meNotasCria5.EnterMoveNextControl = true;
            this.meNotasCria5.Location = new System.Drawing.Point(109, 366);
            this.meNotasCria5.Name = "meNotasCria5";
            this.meNotasCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria5.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria5.Properties.MaxLength = 150;
            this.meNotasCria5.Size = new System.Drawing.Size(333, 27);
            this.meNotasCria5.StyleController = this.dataLayoutControl1;
            this.meNotasCria5.TabIndex = 64;
            // 
            // sleRazaCria5
            // 
            this.sleRazaCria5.EnterMoveNextControl = true;
            this.sleRazaCria5.Location = new System.Drawing.Point(109, 340);
            this.sleRazaCria5.Name = "sleRazaCria5";
            this.sleRazaCria5.Properties.AllowMouseWheel = false;
            this.sleRazaCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria5.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions131, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject313, serializableAppearanceObject314, serializableAppearanceObject315, serializableAppearanceObject316, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria5.Properties.NullText = "";
            this.sleRazaCria5.Properties.PopupView = this.gridView12111;
            this.sleRazaCria5.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria5_Properties_ButtonClick);
            this.sleRazaCria5.Size = new System.Drawing.Size(141, 22);
            this.sleRazaCria5.StyleController = this.dataLayoutControl1;
            this.sleRazaCria5.TabIndex = 59;
            // 
            // gridView12111
            // 
            this.gridView12111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12111.Name = "gridView12111";
            this.gridView12111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12111.OptionsView.ShowGroupPanel = false;
            // 
            // teRPCria5
            // 
            this.teRPCria5.EnterMoveNextControl = true;
            this.teRPCria5.Location = new System.Drawing.Point(109, 259);
            this.teRPCria5.Name = "teRPCria5";
            this.teRPCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria5.Properties.Appearance.Options.UseFont = true;
            this.teRPCria5.Size = new System.Drawing.Size(93, 22);
            this.teRPCria5.StyleController = this.dataLayoutControl1;
            this.teRPCria5.TabIndex = 58;
            // 
            // teTrazabilidadCria5
            // 
            this.teTrazabilidadCria5.EnterMoveNextControl = true;
            this.teTrazabilidadCria5.Location = new System.Drawing.Point(291, 259);
            this.teTrazabilidadCria5.Name = "teTrazabilidadCria5";
            this.teTrazabilidadCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria5.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria5.Size = new System.Drawing.Size(151, 22);
            this.teTrazabilidadCria5.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria5.TabIndex = 57;
            // 
            // teIdentificadorElectronicoCria5
            // 
            this.teIdentificadorElectronicoCria5.EnterMoveNextControl = true;
            this.teIdentificadorElectronicoCria5.Location = new System.Drawing.Point(109, 285);
            this.teIdentificadorElectronicoCria5.Name = "teIdentificadorElectronicoCria5";
            this.teIdentificadorElectronicoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria5.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria5.Size = new System.Drawing.Size(333, 22);
            this.teIdentificadorElectronicoCria5.StyleController = this.dataLayoutControl1;
            this.teIdentificadorElectronicoCria5.TabIndex = 56;
            // 
            // cheHembraCria5
            // 
            this.cheHembraCria5.Location = new System.Drawing.Point(8, 235);
            this.cheHembraCria5.Name = "cheHembraCria5";
            this.cheHembraCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembraCria5.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria5.Properties.Caption = "Hembra";
            this.cheHembraCria5.Size = new System.Drawing.Size(70, 20);
            this.cheHembraCria5.StyleController = this.dataLayoutControl1;
            this.cheHembraCria5.TabIndex = 63;
            // 
            // cheMachoCria5
            // 
            this.cheMachoCria5.Location = new System.Drawing.Point(82, 235);
            this.cheMachoCria5.Name = "cheMachoCria5";
            this.cheMachoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMachoCria5.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria5.Properties.Caption = "Macho";
            this.cheMachoCria5.Size = new System.Drawing.Size(237, 20);
            this.cheMachoCria5.StyleController = this.dataLayoutControl1;
            this.cheMachoCria5.TabIndex = 62;
            // 
            // cheVivoCria5
            // 
            this.cheVivoCria5.EnterMoveNextControl = true;
            this.cheVivoCria5.Location = new System.Drawing.Point(323, 235);
            this.cheVivoCria5.Name = "cheVivoCria5";
            this.cheVivoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheVivoCria5.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria5.Properties.Caption = "Vivo";
            this.cheVivoCria5.Size = new System.Drawing.Size(49, 20);
            this.cheVivoCria5.StyleController = this.dataLayoutControl1;
            this.cheVivoCria5.TabIndex = 60;
            // 
            // cheMuertoCria5
            // 
            this.cheMuertoCria5.EnterMoveNextControl = true;
            this.cheMuertoCria5.Location = new System.Drawing.Point(376, 235);
            this.cheMuertoCria5.Name = "cheMuertoCria5";
            this.cheMuertoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMuertoCria5.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria5.Properties.Caption = "Muerto";
            this.cheMuertoCria5.Size = new System.Drawing.Size(66, 20);
            this.cheMuertoCria5.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria5.TabIndex = 61;
            // 
            // sleTamanioCria5
            // 
            this.sleTamanioCria5.EnterMoveNextControl = true;
            this.sleTamanioCria5.Location = new System.Drawing.Point(370, 311);
            this.sleTamanioCria5.Name = "sleTamanioCria5";
            this.sleTamanioCria5.Properties.AllowMouseWheel = false;
            this.sleTamanioCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria5.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions124, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject309, serializableAppearanceObject310, serializableAppearanceObject311, serializableAppearanceObject312, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria5.Properties.NullText = "";
            this.sleTamanioCria5.Properties.PopupView = this.gridView10111;
            this.sleTamanioCria5.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria5_Properties_ButtonClick);
            this.sleTamanioCria5.Size = new System.Drawing.Size(72, 22);
            this.sleTamanioCria5.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria5.TabIndex = 54;
            // 
            // gridView10111
            // 
            this.gridView10111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10111.Name = "gridView10111";
            this.gridView10111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10111.OptionsView.ShowGroupPanel = false;
            // 
            // sePesoCria5
            // 
            this.sePesoCria5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoCria5.Location = new System.Drawing.Point(109, 311);
            this.sePesoCria5.Name = "sePesoCria5";
            this.sePesoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria5.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria5.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria5.Size = new System.Drawing.Size(55, 22);
            this.sePesoCria5.StyleController = this.dataLayoutControl1;
            this.sePesoCria5.TabIndex = 55;
            // 
            // rbCintaCria5
            // 
            this.rbCintaCria5.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria5.Location = new System.Drawing.Point(168, 311);
            this.rbCintaCria5.Name = "rbCintaCria5";
            this.rbCintaCria5.Size = new System.Drawing.Size(61, 25);
            this.rbCintaCria5.TabIndex = 65;
            this.rbCintaCria5.TabStop = true;
            this.rbCintaCria5.Text = "Cinta";
            this.rbCintaCria5.UseVisualStyleBackColor = true;
            // 
            // rbBalanzaCria5
            // 
            this.rbBalanzaCria5.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria5.Location = new System.Drawing.Point(233, 311);
            this.rbBalanzaCria5.Name = "rbBalanzaCria5";
            this.rbBalanzaCria5.Size = new System.Drawing.Size(71, 25);
            this.rbBalanzaCria5.TabIndex = 66;
            this.rbBalanzaCria5.TabStop = true;
            this.rbBalanzaCria5.Text = "Balanza";
            this.rbBalanzaCria5.UseVisualStyleBackColor = true;
            // 
            // sleCalostradoCria5
            // 
            this.sleCalostradoCria5.EnterMoveNextControl = true;
            this.sleCalostradoCria5.Location = new System.Drawing.Point(332, 340);
            this.sleCalostradoCria5.Name = "sleCalostradoCria5";
            this.sleCalostradoCria5.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria5.Properties.Appearance.Options.UseFont = true;
        }

        #endregion
    }
}
