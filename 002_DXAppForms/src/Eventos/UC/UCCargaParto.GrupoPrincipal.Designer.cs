namespace DXApp.Forms.Eventos.UC {
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl {
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.UC.UCCargaParto));
            // 
            // sleCalostradoCria1
            // 
            this.sleCalostradoCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria1.Properties.NullText = "";
            this.sleCalostradoCria1.Properties.PopupView = this.gridView111111;
            this.sleCalostradoCria1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria1_Properties_ButtonClick);
            this.sleCalostradoCria1.Size = new System.Drawing.Size(112, 22);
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
            this.meNotas.Location = new System.Drawing.Point(126, 210);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(313, 18);
            this.meNotas.StyleController = this.dataLayoutControl1;
            this.meNotas.TabIndex = 64;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // meNotasCria3
            // 
            this.meNotasCria3.Location = new System.Drawing.Point(127, 489);
            this.meNotasCria3.Name = "meNotasCria3";
            this.meNotasCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria3.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria3.Properties.MaxLength = 150;
            this.meNotasCria3.Size = new System.Drawing.Size(311, 31);
            this.meNotasCria3.StyleController = this.dataLayoutControl1;
            this.meNotasCria3.TabIndex = 64;
            this.meNotasCria3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(121, 2);
            this.deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.deFecha.MinimumSize = new System.Drawing.Size(105, 0);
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
            this.deFecha.Size = new System.Drawing.Size(105, 22);
            this.deFecha.StyleController = this.dataLayoutControl1;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            this.deFecha.TextChanged += new System.EventHandler(this.deFecha_TextChanged);
            this.deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deFecha_KeyDown);
            // 
            // sePesoCria1
            // 
            this.sePesoCria1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoCria1.Location = new System.Drawing.Point(116, 437);
            this.sePesoCria1.Name = "sePesoCria1";
            this.sePesoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria1.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoCria1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria1.Size = new System.Drawing.Size(50, 22);
            this.sePesoCria1.StyleController = this.dataLayoutControl1;
            this.sePesoCria1.TabIndex = 55;
            this.sePesoCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sePesoCria1_KeyDown);
            // 
            // sbLimpiarCria1
            // 
            this.sbLimpiarCria1.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbLimpiarCria1.Appearance.Options.UseFont = true;
            this.sbLimpiarCria1.Location = new System.Drawing.Point(388, 520);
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
            this.sbLimpiarCria2.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbLimpiarCria2.Appearance.Options.UseFont = true;
            this.sbLimpiarCria2.Location = new System.Drawing.Point(388, 520);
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
            this.sbLimpiarCria3.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbLimpiarCria3.Appearance.Options.UseFont = true;
            this.sbLimpiarCria3.Location = new System.Drawing.Point(388, 524);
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
            this.sbLimpiarCria4.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbLimpiarCria4.Appearance.Options.UseFont = true;
            this.sbLimpiarCria4.Location = new System.Drawing.Point(388, 520);
            this.sbLimpiarCria4.Name = "sbLimpiarCria4";
            this.sbLimpiarCria4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbLimpiarCria4.Size = new System.Drawing.Size(50, 26);
            this.sbLimpiarCria4.StyleController = this.dataLayoutControl1;
            this.sbLimpiarCria4.TabIndex = 70;
            this.sbLimpiarCria4.Text = "Limpiar";
            this.sbLimpiarCria4.Click += new System.EventHandler(this.sbLimpiarCria4_Click);
            // 
            // sbLimpiarCria5
            // 
            this.sbLimpiarCria5.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbLimpiarCria5.Appearance.Options.UseFont = true;
            this.sbLimpiarCria5.Location = new System.Drawing.Point(388, 520);
            this.sbLimpiarCria5.Name = "sbLimpiarCria5";
            this.sbLimpiarCria5.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbLimpiarCria5.Size = new System.Drawing.Size(50, 26);
            this.sbLimpiarCria5.StyleController = this.dataLayoutControl1;
            this.sbLimpiarCria5.TabIndex = 71;
            this.sbLimpiarCria5.Text = "Limpiar";
            this.sbLimpiarCria5.Click += new System.EventHandler(this.sbLimpiarCria5_Click);
            // 
            // rbCintaCria1
            // 
            this.rbCintaCria1.Location = new System.Drawing.Point(170, 437);
            this.rbCintaCria1.Name = "rbCintaCria1";
            this.rbCintaCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria1.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria1.Properties.Caption = "Cinta";
            this.rbCintaCria1.Size = new System.Drawing.Size(57, 20);
            this.rbCintaCria1.StyleController = this.dataLayoutControl1;
            this.rbCintaCria1.TabIndex = 72;
            this.rbCintaCria1.CheckedChanged += new System.EventHandler(this.rbCintaCria1_CheckedChanged);
            // 
            // rbBalanzaCria1
            // 
            this.rbBalanzaCria1.Location = new System.Drawing.Point(231, 437);
            this.rbBalanzaCria1.Name = "rbBalanzaCria1";
            this.rbBalanzaCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria1.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria1.Properties.Caption = "Balanza";
            this.rbBalanzaCria1.Size = new System.Drawing.Size(75, 20);
            this.rbBalanzaCria1.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria1.TabIndex = 73;
            this.rbBalanzaCria1.CheckedChanged += new System.EventHandler(this.rbBalanzaCria1_CheckedChanged);
            // 
            // rbCintaCria2
            // 
            this.rbCintaCria2.Location = new System.Drawing.Point(170, 437);
            this.rbCintaCria2.Name = "rbCintaCria2";
            this.rbCintaCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria2.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria2.Properties.Caption = "Cinta";
            this.rbCintaCria2.Size = new System.Drawing.Size(68, 20);
            this.rbCintaCria2.StyleController = this.dataLayoutControl1;
            this.rbCintaCria2.TabIndex = 74;
            this.rbCintaCria2.CheckedChanged += new System.EventHandler(this.rbCintaCria2_CheckedChanged);
            // 
            // rbBalanzaCria2
            // 
            this.rbBalanzaCria2.Location = new System.Drawing.Point(242, 437);
            this.rbBalanzaCria2.Name = "rbBalanzaCria2";
            this.rbBalanzaCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria2.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria2.Properties.Caption = "Balanza";
            this.rbBalanzaCria2.Size = new System.Drawing.Size(68, 20);
            this.rbBalanzaCria2.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria2.TabIndex = 75;
            this.rbBalanzaCria2.CheckedChanged += new System.EventHandler(this.rbBalanzaCria2_CheckedChanged);
            // 
            // rbCintaCria3
            // 
            this.rbCintaCria3.Location = new System.Drawing.Point(181, 437);
            this.rbCintaCria3.Name = "rbCintaCria3";
            this.rbCintaCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria3.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria3.Properties.Caption = "Cinta";
            this.rbCintaCria3.Size = new System.Drawing.Size(54, 20);
            this.rbCintaCria3.StyleController = this.dataLayoutControl1;
            this.rbCintaCria3.TabIndex = 76;
            this.rbCintaCria3.CheckedChanged += new System.EventHandler(this.rbCintaCria3_CheckedChanged);
            // 
            // rbBalanzaCria3
            // 
            this.rbBalanzaCria3.Location = new System.Drawing.Point(239, 437);
            this.rbBalanzaCria3.Name = "rbBalanzaCria3";
            this.rbBalanzaCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria3.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria3.Properties.Caption = "Balanza";
            this.rbBalanzaCria3.Size = new System.Drawing.Size(68, 20);
            this.rbBalanzaCria3.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria3.TabIndex = 77;
            this.rbBalanzaCria3.CheckedChanged += new System.EventHandler(this.rbBalanzaCria3_CheckedChanged);
            // 
            // rbCintaCria4
            // 
            this.rbCintaCria4.Location = new System.Drawing.Point(181, 437);
            this.rbCintaCria4.Name = "rbCintaCria4";
            this.rbCintaCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria4.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria4.Properties.Caption = "Cinta";
            this.rbCintaCria4.Size = new System.Drawing.Size(54, 20);
            this.rbCintaCria4.StyleController = this.dataLayoutControl1;
            this.rbCintaCria4.TabIndex = 78;
            this.rbCintaCria4.CheckedChanged += new System.EventHandler(this.rbCintaCria4_CheckedChanged);
            // 
            // rbBalanzaCria4
            // 
            this.rbBalanzaCria4.Location = new System.Drawing.Point(239, 437);
            this.rbBalanzaCria4.Name = "rbBalanzaCria4";
            this.rbBalanzaCria4.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria4.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria4.Properties.Caption = "Balanza";
            this.rbBalanzaCria4.Size = new System.Drawing.Size(68, 20);
            this.rbBalanzaCria4.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria4.TabIndex = 79;
            this.rbBalanzaCria4.CheckedChanged += new System.EventHandler(this.rbBalanzaCri4_CheckedChanged);
            // 
            // rbCintaCria5
            // 
            this.rbCintaCria5.Location = new System.Drawing.Point(181, 437);
            this.rbCintaCria5.Name = "rbCintaCria5";
            this.rbCintaCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria5.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria5.Properties.Caption = "Cinta";
            this.rbCintaCria5.Size = new System.Drawing.Size(61, 20);
            this.rbCintaCria5.StyleController = this.dataLayoutControl1;
            this.rbCintaCria5.TabIndex = 80;
            this.rbCintaCria5.CheckedChanged += new System.EventHandler(this.rbCintaCria5_CheckedChanged);
            // 
            // rbBalanzaCria5
            // 
            this.rbBalanzaCria5.Location = new System.Drawing.Point(246, 437);
            this.rbBalanzaCria5.Name = "rbBalanzaCria5";
            this.rbBalanzaCria5.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria5.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria5.Properties.Caption = "Balanza";
            this.rbBalanzaCria5.Size = new System.Drawing.Size(68, 20);
            this.rbBalanzaCria5.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria5.TabIndex = 81;
            this.rbBalanzaCria5.CheckedChanged += new System.EventHandler(this.rbBalanzaCria5_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPesada,
            this.layoutControlGroupÚnico,
            this.lciToro,
            this.sliActualizacion,
            this.tcgCrias,
            this.slLabelCria1,
            this.slLabelCria2,
            this.slLabelCria3,
            this.slLabelCria4,
            this.slLabelCria5});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(446, 573);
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
            this.lciPesada.Size = new System.Drawing.Size(446, 26);
            this.lciPesada.Text = "Pesada Actual";
            // 
            // lciFecha
            // 
            this.lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciFecha.AppearanceItemCaption.Options.UseFont = true;
            this.lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F, System.Drawing.FontStyle.Bold);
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
            this.lciFecha.Size = new System.Drawing.Size(228, 26);
            this.lciFecha.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciFecha.TextSize = new System.Drawing.Size(107, 15);
            this.lciFecha.Click += new System.EventHandler(this.lciFecha_DoubleClick);
            // 
            // lciServicio
            // 
            this.lciServicio.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciServicio.AppearanceItemCaption.Options.UseFont = true;
            this.lciServicio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciServicio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciServicio.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciServicio.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciServicio.Control = this.sleServicio;
            this.lciServicio.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciServicio.CustomizationFormText = "Medicamento";
            this.lciServicio.Location = new System.Drawing.Point(228, 0);
            this.lciServicio.Name = "lciServicio";
            this.lciServicio.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServicio.Size = new System.Drawing.Size(218, 26);
            this.lciServicio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciServicio.Text = "Servicio:";
            this.lciServicio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciServicio.TextSize = new System.Drawing.Size(48, 16);
            this.lciServicio.TextToControlDistance = 5;
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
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
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(446, 183);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciTipo
            // 
            this.lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciTipo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTipo.Control = this.sleTipo;
            this.lciTipo.Location = new System.Drawing.Point(0, 0);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.Size = new System.Drawing.Size(436, 26);
            this.lciTipo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipo.Text = "Tipo:";
            this.lciTipo.TextSize = new System.Drawing.Size(107, 15);
            this.lciTipo.Click += new System.EventHandler(this.lciTipo_DoubleClick);
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciResponsable.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(0, 26);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(436, 26);
            this.lciResponsable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextSize = new System.Drawing.Size(107, 15);
            this.lciResponsable.Click += new System.EventHandler(this.lciResponsable_DoubleClick);
            // 
            // lciCC
            // 
            this.lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCC.AppearanceItemCaption.Options.UseFont = true;
            this.lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCC.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciCC.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.Location = new System.Drawing.Point(0, 52);
            this.lciCC.Name = "lciCC";
            this.lciCC.Size = new System.Drawing.Size(436, 26);
            this.lciCC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCC.Text = "Cond. Corporal:";
            this.lciCC.TextSize = new System.Drawing.Size(107, 15);
            this.lciCC.Click += new System.EventHandler(this.lciCC_DoubleClick);
            // 
            // lciAccion
            // 
            this.lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciAccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAccion.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciAccion.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Location = new System.Drawing.Point(0, 78);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Size = new System.Drawing.Size(436, 26);
            this.lciAccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAccion.Text = "Acción:";
            this.lciAccion.TextSize = new System.Drawing.Size(107, 15);
            this.lciAccion.Click += new System.EventHandler(this.lciAccion_DoubleClick);
            // 
            // lciRechazo
            // 
            this.lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            this.lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRechazo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
            this.lciRechazo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Location = new System.Drawing.Point(0, 104);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Size = new System.Drawing.Size(436, 26);
            this.lciRechazo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRechazo.Text = "CUT:";
            this.lciRechazo.TextSize = new System.Drawing.Size(107, 15);
            this.lciRechazo.Click += new System.EventHandler(this.lciRechazo_DoubleClick);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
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
            this.lciNotas.Size = new System.Drawing.Size(436, 22);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextSize = new System.Drawing.Size(107, 15);
            this.lciNotas.Click += new System.EventHandler(this.lciNotas_DoubleClick);
            // 
            // lciToro
            // 
            this.lciToro.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciToro.AppearanceItemCaption.Options.UseFont = true;
            this.lciToro.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciToro.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciToro.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Lato", 9F);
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
            this.lciToro.Size = new System.Drawing.Size(446, 26);
            this.lciToro.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciToro.Text = "Toro:";
            this.lciToro.TextSize = new System.Drawing.Size(107, 15);
            this.lciToro.Click += new System.EventHandler(this.lciToro_DoubleClick);
            // 
            // sliActualizacion
            // 
            this.sliActualizacion.AllowHotTrack = false;
            this.sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.sliActualizacion.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliActualizacion.Location = new System.Drawing.Point(0, 554);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(446, 19);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            this.sliActualizacion.TextSize = new System.Drawing.Size(107, 15);
            // 
            // tcgCrias
            // 
            this.tcgCrias.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.tcgCrias.AppearanceGroup.Options.UseFont = true;
            this.tcgCrias.AppearanceItemCaption.Options.UseFont = true;
            this.tcgCrias.AppearanceItemCaption.Options.UseImage = true;
            this.tcgCrias.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tcgCrias.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tcgCrias.Location = new System.Drawing.Point(0, 330);
            this.tcgCrias.Name = "tcgCrias";
            this.tcgCrias.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.tcgCrias.SelectedTabPage = this.lcgCria5;
            this.tcgCrias.Size = new System.Drawing.Size(446, 224);
            this.tcgCrias.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tcgCrias.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCria1,
            this.lcgCria2,
            this.lcgCria3,
            this.lcgCria4,
            this.lcgCria5});
            this.tcgCrias.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tcgCrias_CustomHeaderButtonClick);
            // 
            // lcgCria5
            // 
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(10, 10);
            this.lcgCria5.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Limpiar Cría", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "LIMPIAR", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Delete", -1)});
            this.lcgCria5.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgCria5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciHembraCria5,
            this.lciMachoCria4,
            this.lciVivoCria5,
            this.lciMuertoCria5,
            this.lciRPCria5,
            this.lciPesoCria5,
            this.lciRazaCria5,
            this.lciNotasCria5,
            this.lciTamanioCria5,
            this.lciCalostradoCria5,
            this.lciIdentificadorElectronicoCria5,
            this.lciTrazabilidadCria5,
            this.emptySpaceItem6,
            this.layoutControlItem5,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.lcgCria5.Location = new System.Drawing.Point(0, 0);
            this.lcgCria5.Name = "lcgCria5";
            this.lcgCria5.Size = new System.Drawing.Size(434, 189);
            this.lcgCria5.Text = "Cría Nro 5";
            this.lcgCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            this.lcgCria5.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.lcgCria5_CustomButtonClick);
            // 
            // lciHembraCria5
            // 
            this.lciHembraCria5.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciHembraCria5.AppearanceItemCaption.Options.UseFont = true;
            this.lciHembraCria5.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria5.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciHembraCria5.Control = this.cheHembraCria5;
            this.lciHembraCria5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciHembraCria5.CustomizationFormText = "layoutControlItem4";
            this.lciHembraCria5.Location = new System.Drawing.Point(0, 0);
            this.lciHembraCria5.Name = "lciHembraCria5";
            this.lciHembraCria5.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria5.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciHembraCria5.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria5.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciHembraCria5.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria5.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciHembraCria5.Size = new System.Drawing.Size(74, 24);
            this.lciHembraCria5.Text = "layoutControlItem4";
            this.lciHembraCria5.TextSize = new System.Drawing.Size(0, 0);
            this.lciHembraCria5.TextVisible = false;
            this.lciHembraCria5.DoubleClick += new System.EventHandler(this.lciHembraCria5_DoubleClick);
            // 
            // lciMachoCria4
            // 
            this.lciMachoCria4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMachoCria4.AppearanceItemCaption.Options.UseFont = true;
            this.lciMachoCria4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMachoCria4.Control = this.cheMachoCria5;
            this.lciMachoCria4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMachoCria4.CustomizationFormText = "layoutControlItem2";
            this.lciMachoCria4.Location = new System.Drawing.Point(74, 0);
            this.lciMachoCria4.Name = "lciMachoCria4";
            this.lciMachoCria4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMachoCria4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMachoCria4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMachoCria4.Size = new System.Drawing.Size(237, 24);
            this.lciMachoCria4.Text = "layoutControlItem2";
            this.lciMachoCria4.TextSize = new System.Drawing.Size(0, 0);
            this.lciMachoCria4.TextVisible = false;
            this.lciMachoCria4.DoubleClick += new System.EventHandler(this.lciMachoCria5_DoubleClick);
            // 
            // lciVivoCria5
            // 
            this.lciVivoCria5.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciVivoCria5.AppearanceItemCaption.Options.UseFont = true;
            this.lciVivoCria5.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria5.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciVivoCria5.Control = this.cheVivoCria5;
            this.lciVivoCria5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciVivoCria5.CustomizationFormText = "lciVivoCria1";
            this.lciVivoCria5.Location = new System.Drawing.Point(311, 0);
            this.lciVivoCria5.Name = "lciVivoCria5";
            this.lciVivoCria5.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria5.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciVivoCria5.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria5.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciVivoCria5.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria5.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciVivoCria5.Size = new System.Drawing.Size(53, 24);
            this.lciVivoCria5.Text = "lciVivoCria1";
            this.lciVivoCria5.TextSize = new System.Drawing.Size(0, 0);
            this.lciVivoCria5.TextVisible = false;
            this.lciVivoCria5.DoubleClick += new System.EventHandler(this.lciVivoCria5_DoubleClick);
        }
    }
}
