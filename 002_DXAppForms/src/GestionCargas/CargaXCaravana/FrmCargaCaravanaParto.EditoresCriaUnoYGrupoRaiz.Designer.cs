namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    partial class FrmCargaCaravanaParto
    {
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions32 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions33 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions34 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions35 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // sleCalostradoCria5
            // 
            this.sleCalostradoCria5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria5.Properties.NullText = "";
            this.sleCalostradoCria5.Properties.PopupView = this.gridView11111;
            this.sleCalostradoCria5.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria5_Properties_ButtonClick);
            this.sleCalostradoCria5.Size = new System.Drawing.Size(110, 22);
            this.sleCalostradoCria5.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria5.TabIndex = 53;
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
            this.cheHembraCria1.Location = new System.Drawing.Point(8, 235);
            this.cheHembraCria1.Name = "cheHembraCria1";
            this.cheHembraCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembraCria1.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria1.Properties.Caption = "Hembra";
            this.cheHembraCria1.Size = new System.Drawing.Size(70, 20);
            this.cheHembraCria1.StyleController = this.dataLayoutControl1;
            this.cheHembraCria1.TabIndex = 63;
            this.cheHembraCria1.CheckedChanged += new System.EventHandler(this.cheHembraCria1_CheckedChanged);
            // 
            // cheMachoCria1
            // 
            this.cheMachoCria1.Location = new System.Drawing.Point(82, 235);
            this.cheMachoCria1.Name = "cheMachoCria1";
            this.cheMachoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMachoCria1.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria1.Properties.Caption = "Macho";
            this.cheMachoCria1.Size = new System.Drawing.Size(237, 20);
            this.cheMachoCria1.StyleController = this.dataLayoutControl1;
            this.cheMachoCria1.TabIndex = 62;
            this.cheMachoCria1.CheckedChanged += new System.EventHandler(this.cheMachoCria1_CheckedChanged);
            // 
            // cheVivoCria1
            // 
            this.cheVivoCria1.EnterMoveNextControl = true;
            this.cheVivoCria1.Location = new System.Drawing.Point(323, 235);
            this.cheVivoCria1.Name = "cheVivoCria1";
            this.cheVivoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheVivoCria1.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria1.Properties.Caption = "Vivo";
            this.cheVivoCria1.Size = new System.Drawing.Size(49, 20);
            this.cheVivoCria1.StyleController = this.dataLayoutControl1;
            this.cheVivoCria1.TabIndex = 60;
            this.cheVivoCria1.CheckedChanged += new System.EventHandler(this.cheVivoCria1_CheckedChanged);
            // 
            // cheMuertoCria1
            // 
            this.cheMuertoCria1.EnterMoveNextControl = true;
            this.cheMuertoCria1.Location = new System.Drawing.Point(376, 235);
            this.cheMuertoCria1.Name = "cheMuertoCria1";
            this.cheMuertoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMuertoCria1.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria1.Properties.Caption = "Muerto";
            this.cheMuertoCria1.Size = new System.Drawing.Size(66, 20);
            this.cheMuertoCria1.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria1.TabIndex = 61;
            this.cheMuertoCria1.CheckedChanged += new System.EventHandler(this.cheMuertoCria1_CheckedChanged);
            // 
            // teRPCria1
            // 
            this.teRPCria1.EnterMoveNextControl = true;
            this.teRPCria1.Location = new System.Drawing.Point(109, 259);
            this.teRPCria1.Name = "teRPCria1";
            this.teRPCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPCria1.Properties.Appearance.Options.UseFont = true;
            this.teRPCria1.Size = new System.Drawing.Size(90, 22);
            this.teRPCria1.StyleController = this.dataLayoutControl1;
            this.teRPCria1.TabIndex = 10;
            this.teRPCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teIdentificadorElectronicoCria1
            // 
            this.teIdentificadorElectronicoCria1.EnterMoveNextControl = true;
            this.teIdentificadorElectronicoCria1.Location = new System.Drawing.Point(109, 285);
            this.teIdentificadorElectronicoCria1.Name = "teIdentificadorElectronicoCria1";
            this.teIdentificadorElectronicoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronicoCria1.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronicoCria1.Size = new System.Drawing.Size(333, 22);
            this.teIdentificadorElectronicoCria1.StyleController = this.dataLayoutControl1;
            this.teIdentificadorElectronicoCria1.TabIndex = 56;
            this.teIdentificadorElectronicoCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teTrazabilidadCria1
            // 
            this.teTrazabilidadCria1.EnterMoveNextControl = true;
            this.teTrazabilidadCria1.Location = new System.Drawing.Point(288, 259);
            this.teTrazabilidadCria1.Name = "teTrazabilidadCria1";
            this.teTrazabilidadCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidadCria1.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidadCria1.Size = new System.Drawing.Size(154, 22);
            this.teTrazabilidadCria1.StyleController = this.dataLayoutControl1;
            this.teTrazabilidadCria1.TabIndex = 57;
            this.teTrazabilidadCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleRazaCria1
            // 
            this.sleRazaCria1.EnterMoveNextControl = true;
            this.sleRazaCria1.Location = new System.Drawing.Point(109, 337);
            this.sleRazaCria1.Name = "sleRazaCria1";
            this.sleRazaCria1.Properties.AllowMouseWheel = false;
            this.sleRazaCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria1.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions33, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria1.Properties.NullText = "";
            this.sleRazaCria1.Properties.PopupView = this.gridView121111;
            this.sleRazaCria1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria1_Properties_ButtonClick);
            this.sleRazaCria1.Size = new System.Drawing.Size(143, 22);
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
            this.meNotasCria1.Location = new System.Drawing.Point(109, 363);
            this.meNotasCria1.Name = "meNotasCria1";
            this.meNotasCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria1.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria1.Properties.MaxLength = 150;
            this.meNotasCria1.Size = new System.Drawing.Size(333, 27);
            this.meNotasCria1.StyleController = this.dataLayoutControl1;
            this.meNotasCria1.TabIndex = 64;
            this.meNotasCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleTamanioCria1
            // 
            this.sleTamanioCria1.EnterMoveNextControl = true;
            this.sleTamanioCria1.Location = new System.Drawing.Point(372, 311);
            this.sleTamanioCria1.Name = "sleTamanioCria1";
            this.sleTamanioCria1.Properties.AllowMouseWheel = false;
            this.sleTamanioCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria1.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions34, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.sleCalostradoCria1.Location = new System.Drawing.Point(334, 337);
            this.sleCalostradoCria1.Name = "sleCalostradoCria1";
            this.sleCalostradoCria1.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria1.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions35, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria1.Properties.NullText = "";
            this.sleCalostradoCria1.Properties.PopupView = this.gridView111111;
            this.sleCalostradoCria1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria1_Properties_ButtonClick);
            this.sleCalostradoCria1.Size = new System.Drawing.Size(108, 22);
            this.sleCalostradoCria1.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria1.TabIndex = 53;
            this.sleCalostradoCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleCalostradoCria1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCalostradoCria_KeyUp);
            // 
            // gridView111111
            // 
            this.gridView111111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView111111.Name = "gridView111111";
            this.gridView111111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView111111.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.EditValue = "";
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(103, 184);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(345, 18);
            this.meNotas.StyleController = this.dataLayoutControl1;
            this.meNotas.TabIndex = 9;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // meNotasCria3
            // 
            this.meNotasCria3.Location = new System.Drawing.Point(109, 363);
            this.meNotasCria3.Name = "meNotasCria3";
            this.meNotasCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria3.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria3.Properties.MaxLength = 150;
            this.meNotasCria3.Size = new System.Drawing.Size(333, 31);
            this.meNotasCria3.StyleController = this.dataLayoutControl1;
            this.meNotasCria3.TabIndex = 64;
            this.meNotasCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(103, 2);
            this.deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.deFecha.Name = "deFecha";
            this.deFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deFecha.Properties.Appearance.Options.UseFont = true;
            this.deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.DisplayFormat.FormatString = "";
            this.deFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.EditFormat.FormatString = "";
            this.deFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFecha.Properties.UseMaskAsDisplayFormat = true;
            this.deFecha.Size = new System.Drawing.Size(100, 22);
            this.deFecha.StyleController = this.dataLayoutControl1;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            this.deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deFecha_KeyDown);
            // 
            // sePesoCria1
            // 
            this.sePesoCria1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoCria1.Location = new System.Drawing.Point(109, 311);
            this.sePesoCria1.Name = "sePesoCria1";
            this.sePesoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria1.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria1.Size = new System.Drawing.Size(55, 22);
            this.sePesoCria1.StyleController = this.dataLayoutControl1;
            this.sePesoCria1.TabIndex = 55;
            this.sePesoCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sbLimpiarCria1
            // 
            this.sbLimpiarCria1.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbLimpiarCria1.Appearance.Options.UseFont = true;
            this.sbLimpiarCria1.Location = new System.Drawing.Point(392, 394);
            this.sbLimpiarCria1.Name = "sbLimpiarCria1";
            this.sbLimpiarCria1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbLimpiarCria1.Size = new System.Drawing.Size(50, 26);
            this.sbLimpiarCria1.StyleController = this.dataLayoutControl1;
            this.sbLimpiarCria1.TabIndex = 67;
            this.sbLimpiarCria1.Text = "Limpiar";
            this.sbLimpiarCria1.Click += new System.EventHandler(this.sbLimpiarCria1_Click);
            // 
            // sbLimpiarCria2
            // 
            this.sbLimpiarCria2.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbLimpiarCria2.Appearance.Options.UseFont = true;
            this.sbLimpiarCria2.Location = new System.Drawing.Point(392, 394);
            this.sbLimpiarCria2.Name = "sbLimpiarCria2";
            this.sbLimpiarCria2.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbLimpiarCria2.Size = new System.Drawing.Size(50, 26);
            this.sbLimpiarCria2.StyleController = this.dataLayoutControl1;
            this.sbLimpiarCria2.TabIndex = 68;
            this.sbLimpiarCria2.Text = "Limpiar";
            this.sbLimpiarCria2.Click += new System.EventHandler(this.sbLimpiarCria2_Click);
            // 
            // sbLimpiarCria3
            // 
            this.sbLimpiarCria3.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbLimpiarCria3.Appearance.Options.UseFont = true;
            this.sbLimpiarCria3.Location = new System.Drawing.Point(392, 398);
            this.sbLimpiarCria3.Name = "sbLimpiarCria3";
            this.sbLimpiarCria3.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbLimpiarCria3.Size = new System.Drawing.Size(50, 22);
            this.sbLimpiarCria3.StyleController = this.dataLayoutControl1;
            this.sbLimpiarCria3.TabIndex = 69;
            this.sbLimpiarCria3.Text = "Limpiar";
            this.sbLimpiarCria3.Click += new System.EventHandler(this.sbLimpiarCria3_Click);
            // 
            // sbLimpiarCria4
            // 
            this.sbLimpiarCria4.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbLimpiarCria4.Appearance.Options.UseFont = true;
            this.sbLimpiarCria4.Location = new System.Drawing.Point(392, 397);
            this.sbLimpiarCria4.Name = "sbLimpiarCria4";
            this.sbLimpiarCria4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbLimpiarCria4.Size = new System.Drawing.Size(50, 26);
            this.sbLimpiarCria4.StyleController = this.dataLayoutControl1;
            this.sbLimpiarCria4.TabIndex = 70;
            this.sbLimpiarCria4.Text = "Limpiar";
            // 
            // sbLimpiarCria5
            // 
            this.sbLimpiarCria5.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbLimpiarCria5.Appearance.Options.UseFont = true;
            this.sbLimpiarCria5.Location = new System.Drawing.Point(392, 397);
            this.sbLimpiarCria5.Name = "sbLimpiarCria5";
            this.sbLimpiarCria5.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbLimpiarCria5.Size = new System.Drawing.Size(50, 26);
            this.sbLimpiarCria5.StyleController = this.dataLayoutControl1;
            this.sbLimpiarCria5.TabIndex = 71;
            this.sbLimpiarCria5.Text = "Limpiar";
            // 
            // rbCintaCria3
            // 
            this.rbCintaCria3.Location = new System.Drawing.Point(168, 311);
            this.rbCintaCria3.Name = "rbCintaCria3";
            this.rbCintaCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria3.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria3.Properties.Caption = "Cinta";
            this.rbCintaCria3.Size = new System.Drawing.Size(66, 20);
            this.rbCintaCria3.StyleController = this.dataLayoutControl1;
            this.rbCintaCria3.TabIndex = 72;
            // 
            // rbBalanzaCria3
            // 
            this.rbBalanzaCria3.Location = new System.Drawing.Point(238, 311);
            this.rbBalanzaCria3.Name = "rbBalanzaCria3";
            this.rbBalanzaCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria3.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria3.Properties.Caption = "Balanza";
            this.rbBalanzaCria3.Size = new System.Drawing.Size(68, 20);
            this.rbBalanzaCria3.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria3.TabIndex = 73;
            // 
            // rbCintaCria2
            // 
            this.rbCintaCria2.Location = new System.Drawing.Point(168, 311);
            this.rbCintaCria2.Name = "rbCintaCria2";
            this.rbCintaCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria2.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria2.Properties.Caption = "Cinta";
            this.rbCintaCria2.Size = new System.Drawing.Size(66, 20);
            this.rbCintaCria2.StyleController = this.dataLayoutControl1;
            this.rbCintaCria2.TabIndex = 74;
            // 
            // rbBalanzaCria2
            // 
            this.rbBalanzaCria2.Location = new System.Drawing.Point(238, 311);
            this.rbBalanzaCria2.Name = "rbBalanzaCria2";
            this.rbBalanzaCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria2.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria2.Properties.Caption = "Balanza";
            this.rbBalanzaCria2.Size = new System.Drawing.Size(72, 20);
            this.rbBalanzaCria2.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria2.TabIndex = 75;
            // 
            // rbCintaCria1
            // 
            this.rbCintaCria1.Location = new System.Drawing.Point(168, 311);
            this.rbCintaCria1.Name = "rbCintaCria1";
            this.rbCintaCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria1.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria1.Properties.Caption = "Cinta";
            this.rbCintaCria1.Size = new System.Drawing.Size(66, 20);
            this.rbCintaCria1.StyleController = this.dataLayoutControl1;
            this.rbCintaCria1.TabIndex = 76;
            // 
            // rbBalanzaCria1
            // 
            this.rbBalanzaCria1.Location = new System.Drawing.Point(238, 311);
            this.rbBalanzaCria1.Name = "rbBalanzaCria1";
            this.rbBalanzaCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria1.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria1.Properties.Caption = "Balanza";
            this.rbBalanzaCria1.Size = new System.Drawing.Size(68, 20);
            this.rbBalanzaCria1.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria1.TabIndex = 77;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPesada,
            this.layoutControlGroupÚnico,
            this.lciToro,
            this.tcgCrias,
            this.layoutControlItem13,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(450, 463);
            this.Root.TextVisible = false;
            // 
            // lciPesada
            // 
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFecha,
            this.lciServicio});
            this.lciPesada.Location = new System.Drawing.Point(0, 0);
            this.lciPesada.Name = "lciPesada";
            this.lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciPesada.Size = new System.Drawing.Size(450, 26);
            this.lciPesada.Text = "Pesada Actual";
            // 
            // lciFecha
            // 
            this.lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciFecha.AppearanceItemCaption.Options.UseFont = true;
            this.lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFecha.CustomizationFormText = "Fecha *";
            this.lciFecha.Location = new System.Drawing.Point(0, 0);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFecha.Size = new System.Drawing.Size(205, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextSize = new System.Drawing.Size(89, 16);
            this.lciFecha.Click += new System.EventHandler(this.lciFecha_DoubleClick);
            // 
            // lciServicio
            // 
            this.lciServicio.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciServicio.AppearanceItemCaption.Options.UseFont = true;
            this.lciServicio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciServicio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciServicio.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciServicio.Control = this.sleServicio;
            this.lciServicio.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciServicio.CustomizationFormText = "Medicamento";
            this.lciServicio.Location = new System.Drawing.Point(205, 0);
            this.lciServicio.Name = "lciServicio";
            this.lciServicio.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServicio.Size = new System.Drawing.Size(245, 26);
            this.lciServicio.Text = "Servicio:";
            this.lciServicio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciServicio.TextSize = new System.Drawing.Size(48, 16);
            this.lciServicio.TextToControlDistance = 12;
            this.lciServicio.Click += new System.EventHandler(this.lciServicio_DoubleClick);
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.GroupBordersVisible = false;
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTipo,
            this.lciResponsable,
            this.lciCC,
            this.lciAccion,
            this.lciRechazo,
            this.lciNotas});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 52);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(450, 152);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciTipo
            // 
            this.lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipo.Control = this.sleTipo;
            this.lciTipo.Location = new System.Drawing.Point(0, 0);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.Size = new System.Drawing.Size(450, 26);
            this.lciTipo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipo.Text = "Tipo:";
            this.lciTipo.TextSize = new System.Drawing.Size(89, 16);
            this.lciTipo.Click += new System.EventHandler(this.lciTipo_DoubleClick);
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(0, 26);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(450, 26);
            this.lciResponsable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextSize = new System.Drawing.Size(89, 16);
            this.lciResponsable.Click += new System.EventHandler(this.lciResponsable_DoubleClick);
            // 
            // lciCC
            // 
            this.lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCC.AppearanceItemCaption.Options.UseFont = true;
            this.lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.Location = new System.Drawing.Point(0, 52);
            this.lciCC.Name = "lciCC";
            this.lciCC.Size = new System.Drawing.Size(450, 26);
            this.lciCC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCC.Text = "Cond. Corporal:";
            this.lciCC.TextSize = new System.Drawing.Size(89, 16);
            this.lciCC.Click += new System.EventHandler(this.lciCC_DoubleClick);
            // 
            // lciAccion
            // 
            this.lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Location = new System.Drawing.Point(0, 78);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Size = new System.Drawing.Size(450, 26);
            this.lciAccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAccion.Text = "Acción:";
            this.lciAccion.TextSize = new System.Drawing.Size(89, 16);
            this.lciAccion.Click += new System.EventHandler(this.lciAccion_DoubleClick);
            // 
            // lciRechazo
            // 
            this.lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            this.lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Location = new System.Drawing.Point(0, 104);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Size = new System.Drawing.Size(450, 26);
            this.lciRechazo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRechazo.Text = "CUT:";
            this.lciRechazo.TextSize = new System.Drawing.Size(89, 16);
            this.lciRechazo.Click += new System.EventHandler(this.lciRechazo_DoubleClick);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 130);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotas.Size = new System.Drawing.Size(450, 22);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextSize = new System.Drawing.Size(89, 16);
            this.lciNotas.Click += new System.EventHandler(this.lciNotas_DoubleClick);
            // 
            // lciToro
            // 
            this.lciToro.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciToro.AppearanceItemCaption.Options.UseFont = true;
            this.lciToro.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciToro.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciToro.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciToro.Control = this.sleToro;
            this.lciToro.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciToro.CustomizationFormText = "Medicamento";
            this.lciToro.Location = new System.Drawing.Point(0, 26);
            this.lciToro.Name = "lciToro";
            this.lciToro.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro.Size = new System.Drawing.Size(450, 26);
            this.lciToro.Text = "Toro:";
            this.lciToro.TextSize = new System.Drawing.Size(89, 16);
            this.lciToro.Click += new System.EventHandler(this.lciToro_DoubleClick);
            // 
            // tcgCrias
            // 
            this.tcgCrias.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.tcgCrias.AppearanceGroup.Options.UseFont = true;
            this.tcgCrias.AppearanceItemCaption.Options.UseFont = true;
            this.tcgCrias.AppearanceItemCaption.Options.UseImage = true;
        }
    }
}
