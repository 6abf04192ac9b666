namespace DXApp.Forms.GestionAnimales
{
    partial class FrmAltaMasivaAnimales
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
            this.teTrazabilidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sePartos
            // 
            this.sePartos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sePartos.EnterMoveNextControl = true;
            this.sePartos.Location = new System.Drawing.Point(560, 120);
            this.sePartos.Name = "sePartos";
            this.sePartos.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePartos.Properties.Appearance.Options.UseFont = true;
            this.sePartos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePartos.Properties.IsFloatValue = false;
            this.sePartos.Properties.MaskSettings.Set("mask", "N00");
            this.sePartos.Properties.MaxValue = new decimal(new int[] { 15, 0, 0, 0 });
            this.sePartos.Size = new System.Drawing.Size(275, 22);
            this.sePartos.StyleController = this.lcUnico;
            this.sePartos.TabIndex = 81;
            this.sePartos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleLotes
            // 
            this.sleLotes.Location = new System.Drawing.Point(637, 239);
            this.sleLotes.MenuManager = this.ribbonControl1;
            this.sleLotes.Name = "sleLotes";
            this.sleLotes.Properties.AllowMouseWheel = false;
            this.sleLotes.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleLotes.Properties.Appearance.Options.UseFont = true;
            this.sleLotes.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleLotes.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleLotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, @"", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, @"", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLotes.Properties.NullText = "";
            this.sleLotes.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleLotes.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLote_Properties_ButtonClick);
            this.sleLotes.Size = new System.Drawing.Size(196, 22);
            this.sleLotes.StyleController = this.lcUnico;
            this.sleLotes.TabIndex = 80;
            this.sleLotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleLotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLotes_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleCapitalizacion
            // 
            this.sleCapitalizacion.EnterMoveNextControl = true;
            this.sleCapitalizacion.Location = new System.Drawing.Point(727, 203);
            this.sleCapitalizacion.MenuManager = this.ribbonControl1;
            this.sleCapitalizacion.Name = "sleCapitalizacion";
            this.sleCapitalizacion.Properties.AllowMouseWheel = false;
            this.sleCapitalizacion.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleCapitalizacion.Properties.Appearance.Options.UseFont = true;
            this.sleCapitalizacion.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleCapitalizacion.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleCapitalizacion.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleCapitalizacion.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleCapitalizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, @"", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, @"", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCapitalizacion.Properties.NullText = "";
            this.sleCapitalizacion.Properties.PopupView = this.gridView1;
            this.sleCapitalizacion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCapitalizacion_Properties_ButtonClick);
            this.sleCapitalizacion.Size = new System.Drawing.Size(100, 22);
            this.sleCapitalizacion.StyleController = this.lcUnico;
            this.sleCapitalizacion.TabIndex = 59;
            this.sleCapitalizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleCapitalizacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCapitalizacion_KeyUp);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Root.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.AppearanceGroup.Options.UseBorderColor = true;
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPeso,
            this.lciLetra,
            this.lciNacimiento,
            this.lciIngreso,
            this.lciCheckIngreso,
            this.lciOrigenBiologico,
            this.lciRP,
            this.lcgRazas,
            this.lciIdentificadorElectronico,
            this.lciRPInicial,
            this.lciTrazabilidad,
            this.lciCantidad,
            this.lciIncremento,
            this.lciPartosHistoricos,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lcgOrigen,
            this.lciLote,
            this.lcgPendientes,
            this.emptySpaceItem4,
            this.emptySpaceItem2,
            this.lciAgregar,
            this.lciCerrar,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(1198, 334);
            this.Root.TextVisible = false;
            // 
            // lciPeso
            // 
            this.lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lciPeso.CustomizationFormText = "Padre";
            this.lciPeso.Location = new System.Drawing.Point(657, 85);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso.Size = new System.Drawing.Size(170, 28);
            this.lciPeso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso.Text = "Peso al Nacer (Kg):";
            this.lciPeso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPeso.TextSize = new System.Drawing.Size(109, 16);
            this.lciPeso.TextToControlDistance = 5;
            this.lciPeso.DoubleClick += new System.EventHandler(this.lciPeso_DoubleClick);
            // 
            // lciLetra
            // 
            this.lciLetra.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLetra.AppearanceItemCaption.Options.UseFont = true;
            this.lciLetra.Control = this.teLetra;
            this.lciLetra.Location = new System.Drawing.Point(172, 29);
            this.lciLetra.Name = "lciLetra";
            this.lciLetra.Size = new System.Drawing.Size(152, 28);
            this.lciLetra.Text = "Letra Caravana:";
            this.lciLetra.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciLetra.TextSize = new System.Drawing.Size(93, 16);
            this.lciLetra.TextToControlDistance = 5;
            this.lciLetra.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciNacimiento
            // 
            this.lciNacimiento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacimiento.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacimiento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNacimiento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNacimiento.Control = this.deNacimiento;
            this.lciNacimiento.Location = new System.Drawing.Point(0, 85);
            this.lciNacimiento.Name = "lciNacimiento";
            this.lciNacimiento.Size = new System.Drawing.Size(244, 28);
            this.lciNacimiento.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciNacimiento.Text = "Fecha Nacimiento:";
            this.lciNacimiento.TextSize = new System.Drawing.Size(106, 16);
            this.lciNacimiento.DoubleClick += new System.EventHandler(this.lciFecha_DoubleClick);
            // 
            // lciIngreso
            // 
            this.lciIngreso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciIngreso.AppearanceItemCaption.Options.UseFont = true;
            this.lciIngreso.Control = this.deIngreso;
            this.lciIngreso.Location = new System.Drawing.Point(244, 85);
            this.lciIngreso.Name = "lciIngreso";
            this.lciIngreso.Size = new System.Drawing.Size(198, 28);
            this.lciIngreso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIngreso.Text = "Fecha Ingreso:";
            this.lciIngreso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciIngreso.TextSize = new System.Drawing.Size(83, 16);
            this.lciIngreso.TextToControlDistance = 5;
            this.lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciIngreso.DoubleClick += new System.EventHandler(this.lciIngreso_DoubleClick);
            // 
            // lciCheckIngreso
            // 
            this.lciCheckIngreso.Control = this.cheIngreso;
            this.lciCheckIngreso.Location = new System.Drawing.Point(442, 85);
            this.lciCheckIngreso.Name = "lciCheckIngreso";
            this.lciCheckIngreso.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lciCheckIngreso.Size = new System.Drawing.Size(215, 28);
            this.lciCheckIngreso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciCheckIngreso.TextSize = new System.Drawing.Size(0, 0);
            this.lciCheckIngreso.TextVisible = false;
            // 
            // lciOrigenBiologico
            // 
            this.lciOrigenBiologico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciOrigenBiologico.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigenBiologico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciOrigenBiologico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciOrigenBiologico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciOrigenBiologico.Control = this.sleOrigenBiologico;
            this.lciOrigenBiologico.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lciOrigenBiologico.Location = new System.Drawing.Point(0, 113);
            this.lciOrigenBiologico.Name = "lciOrigenBiologico";
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciOrigenBiologico.Size = new System.Drawing.Size(441, 28);
            this.lciOrigenBiologico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciOrigenBiologico.Text = "Origen Biológico:";
            this.lciOrigenBiologico.TextSize = new System.Drawing.Size(106, 16);
            this.lciOrigenBiologico.DoubleClick += new System.EventHandler(this.lciOrigenBiologico_DoubleClick);
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciRP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRP.Control = this.teRP;
            this.lciRP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRP.CustomizationFormText = "Caravana ";
            this.lciRP.Location = new System.Drawing.Point(0, 57);
            this.lciRP.MaxSize = new System.Drawing.Size(0, 28);
            this.lciRP.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP.Name = "lciRP";
            this.lciRP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRP.Size = new System.Drawing.Size(244, 28);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP.Text = "Caravana:";
            this.lciRP.TextSize = new System.Drawing.Size(106, 16);
            this.lciRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciRP.DoubleClick += new System.EventHandler(this.lciRP_DoubleClick);
            // 
            // lcgRazas
            // 
            this.lcgRazas.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.lcgRazas.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.lcgRazas.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgRazas.AppearanceGroup.Options.UseFont = true;
            this.lcgRazas.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgRazas.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgRazas.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciProporciónRaza1,
            this.lciProporciónRaza2,
            this.lciProporciónRaza3,
            this.lciRazaN1,
            this.lciRazaN2,
            this.lciRazaN3});
            this.lcgRazas.Location = new System.Drawing.Point(0, 141);
            this.lcgRazas.Name = "lcgRazas";
            this.lcgRazas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgRazas.Size = new System.Drawing.Size(589, 121);
            this.lcgRazas.Text = "Raza";
            // 
            // lciProporciónRaza1
            // 
            this.lciProporciónRaza1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza1.Control = this.swLUE_ProporciónRaza1;
            this.lciProporciónRaza1.Location = new System.Drawing.Point(286, 0);
            this.lciProporciónRaza1.Name = "lciProporciónRaza1";
            this.lciProporciónRaza1.Size = new System.Drawing.Size(287, 28);
            this.lciProporciónRaza1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza1.Text = "% Raza 1:";
            this.lciProporciónRaza1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciProporciónRaza1.TextSize = new System.Drawing.Size(103, 15);
            this.lciProporciónRaza1.TextToControlDistance = 5;
            this.lciProporciónRaza1.DoubleClick += new System.EventHandler(this.lciRazaN1_DoubleClick);
            // 
            // lciProporciónRaza2
            // 
            this.lciProporciónRaza2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza2.Control = this.swLUE_ProporciónRaza2;
            this.lciProporciónRaza2.Location = new System.Drawing.Point(286, 28);
            this.lciProporciónRaza2.Name = "lciProporciónRaza2";
            this.lciProporciónRaza2.Size = new System.Drawing.Size(287, 28);
            this.lciProporciónRaza2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza2.Text = "% Raza 2:";
            this.lciProporciónRaza2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciProporciónRaza2.TextSize = new System.Drawing.Size(103, 15);
            this.lciProporciónRaza2.TextToControlDistance = 5;
            this.lciProporciónRaza2.DoubleClick += new System.EventHandler(this.lciRazaN1_DoubleClick);
            // 
            // lciProporciónRaza3
            // 
            this.lciProporciónRaza3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza3.Control = this.swLUE_ProporciónRaza3;
            this.lciProporciónRaza3.Location = new System.Drawing.Point(286, 56);
            this.lciProporciónRaza3.Name = "lciProporciónRaza3";
            this.lciProporciónRaza3.Size = new System.Drawing.Size(287, 28);
            this.lciProporciónRaza3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza3.Text = "% Raza 3:";
            this.lciProporciónRaza3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciProporciónRaza3.TextSize = new System.Drawing.Size(103, 15);
            this.lciProporciónRaza3.TextToControlDistance = 5;
            this.lciProporciónRaza3.DoubleClick += new System.EventHandler(this.lciRazaN1_DoubleClick);
            // 
            // lciRazaN1
            // 
            this.lciRazaN1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaN1.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN1.Control = this.swLUE_RazaN1;
            this.lciRazaN1.Location = new System.Drawing.Point(0, 0);
            this.lciRazaN1.Name = "lciRazaN1";
            this.lciRazaN1.Size = new System.Drawing.Size(286, 28);
            this.lciRazaN1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN1.Text = "Raza 1:";
            this.lciRazaN1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciRazaN1.TextSize = new System.Drawing.Size(103, 15);
            this.lciRazaN1.TextToControlDistance = 5;
            this.lciRazaN1.DoubleClick += new System.EventHandler(this.lciRazaN1_DoubleClick);
            // 
            // lciRazaN2
            // 
            this.lciRazaN2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaN2.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN2.Control = this.swLUE_RazaN2;
            this.lciRazaN2.Location = new System.Drawing.Point(0, 28);
            this.lciRazaN2.Name = "lciRazaN2";
            this.lciRazaN2.Size = new System.Drawing.Size(286, 28);
            this.lciRazaN2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN2.Text = "Raza 2:";
            this.lciRazaN2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciRazaN2.TextSize = new System.Drawing.Size(103, 15);
            this.lciRazaN2.TextToControlDistance = 5;
            this.lciRazaN2.DoubleClick += new System.EventHandler(this.lciRazaN1_DoubleClick);
            // 
            // lciRazaN3
            // 
            this.lciRazaN3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaN3.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN3.Control = this.swLUE_RazaN3;
            this.lciRazaN3.Location = new System.Drawing.Point(0, 56);
            this.lciRazaN3.Name = "lciRazaN3";
            this.lciRazaN3.Size = new System.Drawing.Size(286, 28);
            this.lciRazaN3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN3.Text = "Raza 3:";
            this.lciRazaN3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciRazaN3.TextSize = new System.Drawing.Size(103, 15);
            this.lciRazaN3.TextToControlDistance = 5;
            this.lciRazaN3.DoubleClick += new System.EventHandler(this.lciRazaN1_DoubleClick);
            // 
            // lciIdentificadorElectronico
            // 
            this.lciIdentificadorElectronico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciIdentificadorElectronico.AppearanceItemCaption.Options.UseFont = true;
            this.lciIdentificadorElectronico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciIdentificadorElectronico.Control = this.teIdentificadorElectronico;
            this.lciIdentificadorElectronico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciIdentificadorElectronico.CustomizationFormText = "Padre";
            this.lciIdentificadorElectronico.Location = new System.Drawing.Point(529, 57);
            this.lciIdentificadorElectronico.Name = "lciIdentificadorElectronico";
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciIdentificadorElectronico.Size = new System.Drawing.Size(298, 28);
            this.lciIdentificadorElectronico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIdentificadorElectronico.Text = "Ident. Elect.:";
            this.lciIdentificadorElectronico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciIdentificadorElectronico.TextSize = new System.Drawing.Size(71, 16);
            this.lciIdentificadorElectronico.TextToControlDistance = 5;
            this.lciIdentificadorElectronico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciIdentificadorElectronico.DoubleClick += new System.EventHandler(this.lciIdentificador_DoubleClick);
            // 
            // lciRPInicial
            // 
            this.lciRPInicial.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciRPInicial.AppearanceItemCaption.Options.UseFont = true;
            this.lciRPInicial.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRPInicial.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciRPInicial.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciRPInicial.Control = this.teRPInicial;
            this.lciRPInicial.Location = new System.Drawing.Point(324, 29);
            this.lciRPInicial.MaxSize = new System.Drawing.Size(0, 32);
            this.lciRPInicial.MinSize = new System.Drawing.Size(199, 28);
            this.lciRPInicial.Name = "lciRPInicial";
            this.lciRPInicial.Size = new System.Drawing.Size(199, 28);
            this.lciRPInicial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRPInicial.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRPInicial.Text = "Caravana Inicial:";
            this.lciRPInicial.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciRPInicial.TextSize = new System.Drawing.Size(98, 16);
            this.lciRPInicial.TextToControlDistance = 5;
            this.lciRPInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTrazabilidad
            // 
            this.lciTrazabilidad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidad.Control = this.teTrazabilidad;
            this.lciTrazabilidad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTrazabilidad.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidad.Location = new System.Drawing.Point(244, 57);
            this.lciTrazabilidad.Name = "lciTrazabilidad";
            this.lciTrazabilidad.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTrazabilidad.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTrazabilidad.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTrazabilidad.Size = new System.Drawing.Size(285, 28);
            this.lciTrazabilidad.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciTrazabilidad.Text = "Trazabilidad:";
            this.lciTrazabilidad.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTrazabilidad.TextSize = new System.Drawing.Size(76, 16);
            this.lciTrazabilidad.TextToControlDistance = 5;
            this.lciTrazabilidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciTrazabilidad.DoubleClick += new System.EventHandler(this.lciTrazabilidad_DoubleClick);
            // 
            // lciCantidad
            // 
            this.lciCantidad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCantidad.AppearanceItemCaption.Options.UseFont = true;
            this.lciCantidad.Control = this.seCantidad;
            this.lciCantidad.Location = new System.Drawing.Point(651, 29);
            this.lciCantidad.Name = "lciCantidad";
            this.lciCantidad.Size = new System.Drawing.Size(176, 28);
            this.lciCantidad.Text = "Animales a Generar:";
            this.lciCantidad.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciCantidad.TextSize = new System.Drawing.Size(117, 16);
            this.lciCantidad.TextToControlDistance = 5;
            this.lciCantidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciIncremento
            // 
            this.lciIncremento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciIncremento.AppearanceItemCaption.Options.UseFont = true;
            this.lciIncremento.Control = this.seIncremento;
            this.lciIncremento.Location = new System.Drawing.Point(523, 29);
            this.lciIncremento.Name = "lciIncremento";
            this.lciIncremento.Size = new System.Drawing.Size(128, 28);
            this.lciIncremento.Text = "Incremento:";
            this.lciIncremento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciIncremento.TextSize = new System.Drawing.Size(69, 16);
            this.lciIncremento.TextToControlDistance = 5;
            this.lciIncremento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPartosHistoricos
            // 
            this.lciPartosHistoricos.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPartosHistoricos.AppearanceItemCaption.Options.UseFont = true;
            this.lciPartosHistoricos.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPartosHistoricos.Control = this.sePartos;
            this.lciPartosHistoricos.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPartosHistoricos.CustomizationFormText = "Animales a Generar";
            this.lciPartosHistoricos.Location = new System.Drawing.Point(441, 113);
            this.lciPartosHistoricos.Name = "lciPartosHistoricos";
            this.lciPartosHistoricos.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPartosHistoricos.Size = new System.Drawing.Size(386, 28);
            this.lciPartosHistoricos.Text = "Partos Historicos:";
            this.lciPartosHistoricos.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPartosHistoricos.TextSize = new System.Drawing.Size(102, 16);
            this.lciPartosHistoricos.TextToControlDistance = 5;
            this.lciPartosHistoricos.DoubleClick += new System.EventHandler(this.lciPartosHistoricos_DoubleClick);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rbRango;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(24, 29);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(172, 29);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rbIndividual;
            this.layoutControlItem3.Location = new System.Drawing.Point(172, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(24, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(257, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lcgOrigen
            // 
            this.lcgOrigen.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.lcgOrigen.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.lcgOrigen.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgOrigen.AppearanceGroup.Options.UseFont = true;
            this.lcgOrigen.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgOrigen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciOrigen,
            this.lciCapitalizacion});
            this.lcgOrigen.Location = new System.Drawing.Point(589, 141);
            this.lcgOrigen.Name = "lcgOrigen";
            this.lcgOrigen.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgOrigen.Size = new System.Drawing.Size(238, 89);
            this.lcgOrigen.Text = "Origen";
            // 
            // lciOrigen
            // 
            this.lciOrigen.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciOrigen.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigen.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciOrigen.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciOrigen.Control = this.sleOrigen;
            this.lciOrigen.Location = new System.Drawing.Point(0, 0);
            this.lciOrigen.Name = "lciOrigen";
            this.lciOrigen.Size = new System.Drawing.Size(222, 26);
            this.lciOrigen.Text = "Origen:";
            this.lciOrigen.TextSize = new System.Drawing.Size(106, 16);
            this.lciOrigen.DoubleClick += new System.EventHandler(this.lciOrigen_DoubleClick);
            // 
            // lciCapitalizacion
            // 
            this.lciCapitalizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCapitalizacion.AppearanceItemCaption.Options.UseFont = true;
            this.lciCapitalizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCapitalizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCapitalizacion.Control = this.sleCapitalizacion;
            this.lciCapitalizacion.Location = new System.Drawing.Point(0, 26);
            this.lciCapitalizacion.Name = "lciCapitalizacion";
            this.lciCapitalizacion.Size = new System.Drawing.Size(222, 26);
            this.lciCapitalizacion.Text = "Capitalizacion:";
            this.lciCapitalizacion.TextSize = new System.Drawing.Size(106, 16);
            this.lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciCapitalizacion.DoubleClick += new System.EventHandler(this.lciCapitalizacion_DoubleClick);
            // 
            // lciLote
            // 
            this.lciLote.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLote.AppearanceItemCaption.Options.UseFont = true;
            this.lciLote.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLote.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLote.Control = this.sleLotes;
        }
    }
}
