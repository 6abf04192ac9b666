#pragma warning disable 1591

namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaParto
    {

        private void InitializeComponentPart3()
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
            // 
            // cheMachoCria3
            // 
            this.cheMachoCria3.Name = "cheMachoCria3";
            this.cheMachoCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheMachoCria3.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria3.Properties.Caption = "Macho";
            this.cheMachoCria3.Size = new System.Drawing.Size(241, 20);
            this.cheMachoCria3.StyleController = this.dataLayoutControl1;
            this.cheMachoCria3.TabIndex = 62;
            this.cheMachoCria3.CheckedChanged += new System.EventHandler(this.cheMachoCria3_CheckedChanged);
            // 
            // cheHembraCria3
            // 
            this.cheHembraCria3.Location = new System.Drawing.Point(8, 361);
            this.cheHembraCria3.Name = "cheHembraCria3";
            this.cheHembraCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheHembraCria3.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria3.Properties.Caption = "Hembra";
            this.cheHembraCria3.Size = new System.Drawing.Size(67, 20);
            this.cheHembraCria3.StyleController = this.dataLayoutControl1;
            this.cheHembraCria3.TabIndex = 63;
            this.cheHembraCria3.CheckedChanged += new System.EventHandler(this.cheHembraCria3_CheckedChanged);
            // 
            // cheHembraCria4
            // 
            this.cheHembraCria4.Location = new System.Drawing.Point(8, 361);
            this.cheHembraCria4.Name = "cheHembraCria4";
            this.cheHembraCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembraCria4.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria4.Properties.Caption = "Hembra";
            this.cheHembraCria4.Size = new System.Drawing.Size(70, 20);
            this.cheHembraCria4.StyleController = this.dataLayoutControl1;
            this.cheHembraCria4.TabIndex = 63;
            this.cheHembraCria4.CheckedChanged += new System.EventHandler(this.cheHembraCria4_CheckedChanged);
            // 
            // cheMachoCria4
            // 
            this.cheMachoCria4.Location = new System.Drawing.Point(82, 361);
            this.cheMachoCria4.Name = "cheMachoCria4";
            this.cheMachoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMachoCria4.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria4.Properties.Caption = "Macho";
            this.cheMachoCria4.Size = new System.Drawing.Size(233, 20);
            this.cheMachoCria4.StyleController = this.dataLayoutControl1;
            this.cheMachoCria4.TabIndex = 62;
            this.cheMachoCria4.CheckedChanged += new System.EventHandler(this.cheMachoCria4_CheckedChanged);
            // 
            // cheVivoCria4
            // 
            this.cheVivoCria4.EnterMoveNextControl = true;
            this.cheVivoCria4.Location = new System.Drawing.Point(319, 361);
            this.cheVivoCria4.Name = "cheVivoCria4";
            this.cheVivoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheVivoCria4.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria4.Properties.Caption = "Vivo";
            this.cheVivoCria4.Size = new System.Drawing.Size(49, 20);
            this.cheVivoCria4.StyleController = this.dataLayoutControl1;
            this.cheVivoCria4.TabIndex = 60;
            this.cheVivoCria4.CheckedChanged += new System.EventHandler(this.cheVivoCria4_CheckedChanged);
            // 
            // cheMuertoCria4
            // 
            this.cheMuertoCria4.EnterMoveNextControl = true;
            this.cheMuertoCria4.Location = new System.Drawing.Point(372, 361);
            this.cheMuertoCria4.Name = "cheMuertoCria4";
            this.cheMuertoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMuertoCria4.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria4.Properties.Caption = "Muerto";
            this.cheMuertoCria4.Size = new System.Drawing.Size(66, 20);
            this.cheMuertoCria4.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria4.TabIndex = 61;
            this.cheMuertoCria4.CheckedChanged += new System.EventHandler(this.cheMuertoCria4_CheckedChanged);
            // 
            // teRPCria4
            // 
            this.teRPCria4.EnterMoveNextControl = true;
            this.teRPCria4.Location = new System.Drawing.Point(127, 385);
            this.teRPCria4.Name = "teRPCria4";
            this.teRPCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria4.Properties.Appearance.Options.UseFont = true;
            this.teRPCria4.Size = new System.Drawing.Size(71, 22);
            this.teRPCria4.StyleController = this.dataLayoutControl1;
            this.teRPCria4.TabIndex = 58;
            // 
            // teTrazabilidadCria4
            // 
            this.teTrazabilidadCria4.EnterMoveNextControl = true;
            this.teTrazabilidadCria4.Location = new System.Drawing.Point(287, 385);
            this.teTrazabilidadCria4.Name = "teTrazabilidadCria4";
            this.teTrazabilidadCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria4.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria4.Size = new System.Drawing.Size(151, 22);
            this.teTrazabilidadCria4.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria4.TabIndex = 57;
            // 
            // teIdentificadorElectronicoCria4
            // 
            this.teIdentificadorElectronicoCria4.EnterMoveNextControl = true;
            this.teIdentificadorElectronicoCria4.Location = new System.Drawing.Point(127, 411);
            this.teIdentificadorElectronicoCria4.Name = "teIdentificadorElectronicoCria4";
            this.teIdentificadorElectronicoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria4.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria4.Size = new System.Drawing.Size(311, 22);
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
            this.sePesoCria4.Location = new System.Drawing.Point(127, 437);
            this.sePesoCria4.Name = "sePesoCria4";
            this.sePesoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria4.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria4.Size = new System.Drawing.Size(50, 22);
            this.sePesoCria4.StyleController = this.dataLayoutControl1;
            this.sePesoCria4.TabIndex = 55;
            this.sePesoCria4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sePesoCria4_KeyDown);
            // 
            // sleTamanioCria4
            // 
            this.sleTamanioCria4.EnterMoveNextControl = true;
            this.sleTamanioCria4.Location = new System.Drawing.Point(373, 437);
            this.sleTamanioCria4.Name = "sleTamanioCria4";
            this.sleTamanioCria4.Properties.AllowMouseWheel = false;
            this.sleTamanioCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria4.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria4.Properties.NullText = "";
            this.sleTamanioCria4.Properties.PopupView = this.gridView1011;
            this.sleTamanioCria4.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria4_Properties_ButtonClick);
            this.sleTamanioCria4.Size = new System.Drawing.Size(65, 22);
            this.sleTamanioCria4.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria4.TabIndex = 54;
            this.sleTamanioCria4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTamanioCria_KeyUp);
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
            this.sleRazaCria4.Location = new System.Drawing.Point(127, 463);
            this.sleRazaCria4.Name = "sleRazaCria4";
            this.sleRazaCria4.Properties.AllowMouseWheel = false;
            this.sleRazaCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria4.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria4.Properties.NullText = "";
            this.sleRazaCria4.Properties.PopupView = this.gridView1211;
            this.sleRazaCria4.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria4_Properties_ButtonClick);
            this.sleRazaCria4.Size = new System.Drawing.Size(126, 22);
            this.sleRazaCria4.StyleController = this.dataLayoutControl1;
            this.sleRazaCria4.TabIndex = 59;
            this.sleRazaCria4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRazaCria_KeyUp);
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
            this.sleCalostradoCria4.Location = new System.Drawing.Point(335, 463);
            this.sleCalostradoCria4.Name = "sleCalostradoCria4";
            this.sleCalostradoCria4.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria4.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria4.Properties.NullText = "";
            this.sleCalostradoCria4.Properties.PopupView = this.gridView1111;
            this.sleCalostradoCria4.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria4_Properties_ButtonClick);
            this.sleCalostradoCria4.Size = new System.Drawing.Size(103, 22);
            this.sleCalostradoCria4.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria4.TabIndex = 53;
            this.sleCalostradoCria4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCalostradoCria_KeyUp);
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
            this.meNotasCria4.Location = new System.Drawing.Point(127, 489);
            this.meNotasCria4.Name = "meNotasCria4";
            this.meNotasCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria4.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria4.Properties.MaxLength = 150;
            this.meNotasCria4.Size = new System.Drawing.Size(311, 27);
            this.meNotasCria4.StyleController = this.dataLayoutControl1;
            this.meNotasCria4.TabIndex = 64;
            // 
            // meNotasCria5
            // 
            this.meNotasCria5.EnterMoveNextControl = true;
            this.meNotasCria5.Location = new System.Drawing.Point(127, 489);
            this.meNotasCria5.Name = "meNotasCria5";
            this.meNotasCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria5.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria5.Properties.MaxLength = 150;
            this.meNotasCria5.Size = new System.Drawing.Size(311, 27);
            this.meNotasCria5.StyleController = this.dataLayoutControl1;
            this.meNotasCria5.TabIndex = 64;
            // 
            // sleRazaCria5
            // 
            this.sleRazaCria5.EnterMoveNextControl = true;
            this.sleRazaCria5.Location = new System.Drawing.Point(127, 463);
            this.sleRazaCria5.Name = "sleRazaCria5";
            this.sleRazaCria5.Properties.AllowMouseWheel = false;
            this.sleRazaCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria5.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria5.Properties.NullText = "";
            this.sleRazaCria5.Properties.PopupView = this.gridView12111;
            this.sleRazaCria5.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria5_Properties_ButtonClick);
            this.sleRazaCria5.Size = new System.Drawing.Size(121, 22);
            this.sleRazaCria5.StyleController = this.dataLayoutControl1;
            this.sleRazaCria5.TabIndex = 59;
            this.sleRazaCria5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRazaCria_KeyUp);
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
            this.teRPCria5.Location = new System.Drawing.Point(127, 385);
            this.teRPCria5.MinimumSize = new System.Drawing.Size(91, 0);
            this.teRPCria5.Name = "teRPCria5";
            this.teRPCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria5.Properties.Appearance.Options.UseFont = true;
            this.teRPCria5.Size = new System.Drawing.Size(91, 22);
            this.teRPCria5.StyleController = this.dataLayoutControl1;
            this.teRPCria5.TabIndex = 58;
            // 
            // teTrazabilidadCria5
            // 
            this.teTrazabilidadCria5.EnterMoveNextControl = true;
            this.teTrazabilidadCria5.Location = new System.Drawing.Point(300, 385);
            this.teTrazabilidadCria5.Name = "teTrazabilidadCria5";
            this.teTrazabilidadCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria5.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria5.Size = new System.Drawing.Size(138, 22);
            this.teTrazabilidadCria5.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria5.TabIndex = 57;
            // 
            // teIdentificadorElectronicoCria5
            // 
            this.teIdentificadorElectronicoCria5.EnterMoveNextControl = true;
            this.teIdentificadorElectronicoCria5.Location = new System.Drawing.Point(127, 411);
            this.teIdentificadorElectronicoCria5.Name = "teIdentificadorElectronicoCria5";
            this.teIdentificadorElectronicoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria5.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria5.Size = new System.Drawing.Size(311, 22);
            this.teIdentificadorElectronicoCria5.StyleController = this.dataLayoutControl1;
            this.teIdentificadorElectronicoCria5.TabIndex = 56;
            // 
            // cheHembraCria5
            // 
            this.cheHembraCria5.Location = new System.Drawing.Point(8, 361);
            this.cheHembraCria5.Name = "cheHembraCria5";
            this.cheHembraCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembraCria5.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria5.Properties.Caption = "Hembra";
            this.cheHembraCria5.Size = new System.Drawing.Size(70, 20);
            this.cheHembraCria5.StyleController = this.dataLayoutControl1;
            this.cheHembraCria5.TabIndex = 63;
            this.cheHembraCria5.CheckedChanged += new System.EventHandler(this.cheHembraCria5_CheckedChanged);
            // 
            // cheMachoCria5
            // 
            this.cheMachoCria5.Location = new System.Drawing.Point(82, 361);
            this.cheMachoCria5.Name = "cheMachoCria5";
            this.cheMachoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMachoCria5.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria5.Properties.Caption = "Macho";
            this.cheMachoCria5.Size = new System.Drawing.Size(233, 20);
            this.cheMachoCria5.StyleController = this.dataLayoutControl1;
            this.cheMachoCria5.TabIndex = 62;
            this.cheMachoCria5.CheckedChanged += new System.EventHandler(this.cheMachoCria5_CheckedChanged);
            // 
            // cheVivoCria5
            // 
            this.cheVivoCria5.EnterMoveNextControl = true;
            this.cheVivoCria5.Location = new System.Drawing.Point(319, 361);
            this.cheVivoCria5.Name = "cheVivoCria5";
            this.cheVivoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheVivoCria5.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria5.Properties.Caption = "Vivo";
            this.cheVivoCria5.Size = new System.Drawing.Size(49, 20);
            this.cheVivoCria5.StyleController = this.dataLayoutControl1;
            this.cheVivoCria5.TabIndex = 60;
            this.cheVivoCria5.CheckedChanged += new System.EventHandler(this.cheVivoCria5_CheckedChanged);
            // 
            // cheMuertoCria5
            // 
            this.cheMuertoCria5.EnterMoveNextControl = true;
            this.cheMuertoCria5.Location = new System.Drawing.Point(372, 361);
            this.cheMuertoCria5.Name = "cheMuertoCria5";
            this.cheMuertoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMuertoCria5.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria5.Properties.Caption = "Muerto";
            this.cheMuertoCria5.Size = new System.Drawing.Size(66, 20);
            this.cheMuertoCria5.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria5.TabIndex = 61;
            this.cheMuertoCria5.CheckedChanged += new System.EventHandler(this.cheMuertoCria5_CheckedChanged);
            // 
            // sleTamanioCria5
            // 
            this.sleTamanioCria5.EnterMoveNextControl = true;
            this.sleTamanioCria5.Location = new System.Drawing.Point(373, 437);
            this.sleTamanioCria5.Name = "sleTamanioCria5";
            this.sleTamanioCria5.Properties.AllowMouseWheel = false;
            this.sleTamanioCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria5.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria5.Properties.NullText = "";
            this.sleTamanioCria5.Properties.PopupView = this.gridView10111;
            this.sleTamanioCria5.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria5_Properties_ButtonClick);
            this.sleTamanioCria5.Size = new System.Drawing.Size(65, 22);
            this.sleTamanioCria5.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria5.TabIndex = 54;
            this.sleTamanioCria5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTamanioCria_KeyUp);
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
            this.sePesoCria5.Location = new System.Drawing.Point(127, 437);
            this.sePesoCria5.Name = "sePesoCria5";
            this.sePesoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria5.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria5.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria5.Size = new System.Drawing.Size(50, 22);
            this.sePesoCria5.StyleController = this.dataLayoutControl1;
            this.sePesoCria5.TabIndex = 55;
            this.sePesoCria5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sePesoCria5_KeyDown);
            // 
            // sleCalostradoCria5
            // 
            this.sleCalostradoCria5.EnterMoveNextControl = true;
            this.sleCalostradoCria5.Location = new System.Drawing.Point(323, 463);
            this.sleCalostradoCria5.Name = "sleCalostradoCria5";
            this.sleCalostradoCria5.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria5.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria5.Properties.NullText = "";
            this.sleCalostradoCria5.Properties.PopupView = this.gridView11111;
            this.sleCalostradoCria5.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria5_Properties_ButtonClick);
            this.sleCalostradoCria5.Size = new System.Drawing.Size(115, 22);
            this.sleCalostradoCria5.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria5.TabIndex = 53;
            this.sleCalostradoCria5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCalostradoCria_KeyUp);
            // 
            // gridView11111
            // 
            this.gridView11111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11111.Name = "gridView11111";
            this.gridView11111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11111.OptionsView.ShowGroupPanel = false;
            // 
            // cheHembraCria1
            // 
            this.cheHembraCria1.Location = new System.Drawing.Point(8, 361);
            this.cheHembraCria1.Name = "cheHembraCria1";
            this.cheHembraCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheHembraCria1.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria1.Properties.Caption = "Hembra";
            this.cheHembraCria1.Size = new System.Drawing.Size(67, 20);
            this.cheHembraCria1.StyleController = this.dataLayoutControl1;
            this.cheHembraCria1.TabIndex = 63;
            this.cheHembraCria1.CheckedChanged += new System.EventHandler(this.cheHembraCria1_CheckedChanged);
            // 
            // cheMachoCria1
            // 
            this.cheMachoCria1.Location = new System.Drawing.Point(79, 361);
            this.cheMachoCria1.Name = "cheMachoCria1";
            this.cheMachoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheMachoCria1.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria1.Properties.Caption = "Macho";
            this.cheMachoCria1.Size = new System.Drawing.Size(241, 20);
            this.cheMachoCria1.StyleController = this.dataLayoutControl1;
            this.cheMachoCria1.TabIndex = 62;
            this.cheMachoCria1.CheckedChanged += new System.EventHandler(this.cheMachoCria1_CheckedChanged);
            // 
            // cheVivoCria1
            // 
            this.cheVivoCria1.EnterMoveNextControl = true;
            this.cheVivoCria1.Location = new System.Drawing.Point(324, 361);
            this.cheVivoCria1.Name = "cheVivoCria1";
            this.cheVivoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheVivoCria1.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria1.Properties.Caption = "Vivo";
            this.cheVivoCria1.Size = new System.Drawing.Size(47, 20);
            this.cheVivoCria1.StyleController = this.dataLayoutControl1;
            this.cheVivoCria1.TabIndex = 60;
            this.cheVivoCria1.CheckedChanged += new System.EventHandler(this.cheVivoCria1_CheckedChanged);
            // 
            // cheMuertoCria1
            // 
            this.cheMuertoCria1.EnterMoveNextControl = true;
            this.cheMuertoCria1.Location = new System.Drawing.Point(375, 361);
            this.cheMuertoCria1.Name = "cheMuertoCria1";
            this.cheMuertoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.cheMuertoCria1.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria1.Properties.Caption = "Muerto";
            this.cheMuertoCria1.Size = new System.Drawing.Size(63, 20);
            this.cheMuertoCria1.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria1.TabIndex = 61;
            this.cheMuertoCria1.CheckedChanged += new System.EventHandler(this.cheMuertoCria1_CheckedChanged);
            // 
            // teRPCria1
            // 
            this.teRPCria1.EnterMoveNextControl = true;
            this.teRPCria1.Location = new System.Drawing.Point(116, 385);
            this.teRPCria1.Name = "teRPCria1";
            this.teRPCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria1.Properties.Appearance.Options.UseFont = true;
            this.teRPCria1.Size = new System.Drawing.Size(108, 22);
            this.teRPCria1.StyleController = this.dataLayoutControl1;
            this.teRPCria1.TabIndex = 58;
            this.teRPCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teIdentificadorElectronicoCria1
            // 
            this.teIdentificadorElectronicoCria1.EnterMoveNextControl = true;
            this.teIdentificadorElectronicoCria1.Location = new System.Drawing.Point(116, 411);
            this.teIdentificadorElectronicoCria1.Name = "teIdentificadorElectronicoCria1";
            this.teIdentificadorElectronicoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria1.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria1.Size = new System.Drawing.Size(322, 22);
            this.teIdentificadorElectronicoCria1.StyleController = this.dataLayoutControl1;
            this.teIdentificadorElectronicoCria1.TabIndex = 56;
            this.teIdentificadorElectronicoCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teTrazabilidadCria1
            // 
            this.teTrazabilidadCria1.EnterMoveNextControl = true;
            this.teTrazabilidadCria1.Location = new System.Drawing.Point(309, 385);
            this.teTrazabilidadCria1.Name = "teTrazabilidadCria1";
            this.teTrazabilidadCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria1.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria1.Size = new System.Drawing.Size(129, 22);
            this.teTrazabilidadCria1.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria1.TabIndex = 57;
            this.teTrazabilidadCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleRazaCria1
            // 
            this.sleRazaCria1.EnterMoveNextControl = true;
            this.sleRazaCria1.Location = new System.Drawing.Point(116, 463);
            this.sleRazaCria1.Name = "sleRazaCria1";
            this.sleRazaCria1.Properties.AllowMouseWheel = false;
            this.sleRazaCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria1.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria1.Properties.NullText = "";
            this.sleRazaCria1.Properties.PopupView = this.gridView121111;
            this.sleRazaCria1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria1_Properties_ButtonClick);
            this.sleRazaCria1.Size = new System.Drawing.Size(133, 22);
            this.sleRazaCria1.StyleController = this.dataLayoutControl1;
            this.sleRazaCria1.TabIndex = 59;
            this.sleRazaCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleRazaCria1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRazaCria_KeyUp);
            // 
            // gridView121111
            // 
            this.gridView121111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView121111.Name = "gridView121111";
            this.gridView121111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView121111.OptionsView.ShowGroupPanel = false;
            // 
            // meNotasCria1
            // 
            this.meNotasCria1.EnterMoveNextControl = true;
            this.meNotasCria1.Location = new System.Drawing.Point(116, 489);
            this.meNotasCria1.Name = "meNotasCria1";
            this.meNotasCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria1.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria1.Properties.MaxLength = 150;
            this.meNotasCria1.Size = new System.Drawing.Size(322, 27);
            this.meNotasCria1.StyleController = this.dataLayoutControl1;
            this.meNotasCria1.TabIndex = 64;
            this.meNotasCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleTamanioCria1
            // 
            this.sleTamanioCria1.EnterMoveNextControl = true;
            this.sleTamanioCria1.Location = new System.Drawing.Point(368, 437);
            this.sleTamanioCria1.Name = "sleTamanioCria1";
            this.sleTamanioCria1.Properties.AllowMouseWheel = false;
            this.sleTamanioCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria1.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria1.Properties.NullText = "";
            this.sleTamanioCria1.Properties.PopupView = this.gridView101111;
            this.sleTamanioCria1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria1_Properties_ButtonClick);
            this.sleTamanioCria1.Size = new System.Drawing.Size(70, 22);
            this.sleTamanioCria1.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria1.TabIndex = 54;
            this.sleTamanioCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleTamanioCria1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTamanioCria_KeyUp);
            // 
            // gridView101111
            // 
            this.gridView101111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView101111.Name = "gridView101111";
            this.gridView101111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView101111.OptionsView.ShowGroupPanel = false;
            // 
            // sleCalostradoCria1
            // 
            this.sleCalostradoCria1.EnterMoveNextControl = true;
            this.sleCalostradoCria1.Location = new System.Drawing.Point(326, 463);
            this.sleCalostradoCria1.Name = "sleCalostradoCria1";
            this.sleCalostradoCria1.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria1.Properties.Appearance.Options.UseFont = true;
        }
    }
}
#pragma warning restore 1591
