namespace DXApp.Forms.GestionAnimales
{
    partial class FrmAltaMasivaAnimales
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAltaMasivaAnimales));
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
            this.swLUE_RazaN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN1.Properties.NullText = "";
            this.swLUE_RazaN1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN1_Properties_ButtonClick);
            this.swLUE_RazaN1.Size = new System.Drawing.Size(172, 22);
            this.swLUE_RazaN1.StyleController = this.lcUnico;
            this.swLUE_RazaN1.TabIndex = 51;
            this.swLUE_RazaN1.EditValueChanged += new System.EventHandler(this.swLUE_RazaN1_EditValueChanged);
            this.swLUE_RazaN1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_RazaN1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN1_KeyUp);
            // 
            // sleOrigenBiologico
            // 
            this.sleOrigenBiologico.EnterMoveNextControl = true;
            this.sleOrigenBiologico.Location = new System.Drawing.Point(131, 121);
            this.sleOrigenBiologico.Name = "sleOrigenBiologico";
            this.sleOrigenBiologico.Properties.AllowMouseWheel = false;
            this.sleOrigenBiologico.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.Appearance.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.EditFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.NullText = "";
            this.sleOrigenBiologico.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleOrigenBiologico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigenBiologico_Properties_ButtonClick);
            this.sleOrigenBiologico.Size = new System.Drawing.Size(317, 22);
            this.sleOrigenBiologico.StyleController = this.lcUnico;
            this.sleOrigenBiologico.TabIndex = 37;
            this.sleOrigenBiologico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleOrigenBiologico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigenBiologico_KeyUp);
            // 
            // sleOrigen
            // 
            this.sleOrigen.EnterMoveNextControl = true;
            this.sleOrigen.Location = new System.Drawing.Point(727, 177);
            this.sleOrigen.MenuManager = this.ribbonControl1;
            this.sleOrigen.Name = "sleOrigen";
            this.sleOrigen.Properties.AllowMouseWheel = false;
            this.sleOrigen.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.Appearance.Options.UseFont = true;
            this.sleOrigen.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigen.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleOrigen.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigen.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigen.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleOrigen.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigen.Properties.NullText = "";
            this.sleOrigen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleOrigen.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigen_Properties_ButtonClick);
            this.sleOrigen.Size = new System.Drawing.Size(100, 22);
            this.sleOrigen.StyleController = this.lcUnico;
            this.sleOrigen.TabIndex = 60;
            this.sleOrigen.EditValueChanged += new System.EventHandler(this.sleOrigen_EditValueChanged);
            this.sleOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleOrigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigen_KeyUp);
            // 
            // deIngreso
            // 
            this.deIngreso.EditValue = null;
            this.deIngreso.Location = new System.Drawing.Point(345, 93);
            this.deIngreso.MenuManager = this.ribbonControl1;
            this.deIngreso.Name = "deIngreso";
            this.deIngreso.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deIngreso.Properties.Appearance.Options.UseFont = true;
            this.deIngreso.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.deIngreso.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deIngreso.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deIngreso.Properties.AppearanceDisabled.Options.UseFont = true;
            this.deIngreso.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deIngreso.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.deIngreso.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deIngreso.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.deIngreso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIngreso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.deIngreso.Properties.MaskSettings)).Set("mask", "dd/MM/yyyy");
            this.deIngreso.Size = new System.Drawing.Size(104, 22);
            this.deIngreso.StyleController = this.lcUnico;
            this.deIngreso.TabIndex = 68;
            this.deIngreso.EditValueChanged += new System.EventHandler(this.deIngreso_EditValueChanged);
            this.deIngreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cheIngreso
            // 
            this.cheIngreso.EditValue = true;
            this.cheIngreso.Location = new System.Drawing.Point(456, 94);
            this.cheIngreso.MenuManager = this.ribbonControl1;
            this.cheIngreso.Name = "cheIngreso";
            this.cheIngreso.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheIngreso.Properties.Appearance.Options.UseFont = true;
            this.cheIngreso.Properties.Caption = "Ingreso = Nacimiento";
            this.cheIngreso.Size = new System.Drawing.Size(207, 20);
            this.cheIngreso.StyleController = this.lcUnico;
            this.cheIngreso.TabIndex = 69;
            this.cheIngreso.EditValueChanged += new System.EventHandler(this.cheIngreso_EditValueChanged);
            // 
            // swLUE_RazaN2
            // 
            this.swLUE_RazaN2.EnterMoveNextControl = true;
            this.swLUE_RazaN2.Location = new System.Drawing.Point(129, 206);
            this.swLUE_RazaN2.MenuManager = this.ribbonControl1;
            this.swLUE_RazaN2.Name = "swLUE_RazaN2";
            this.swLUE_RazaN2.Properties.AllowMouseWheel = false;
            this.swLUE_RazaN2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN2.Properties.Appearance.Options.UseFont = true;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_RazaN2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN2.Properties.NullText = "";
            this.swLUE_RazaN2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN2_Properties_ButtonClick);
            this.swLUE_RazaN2.Size = new System.Drawing.Size(172, 22);
            this.swLUE_RazaN2.StyleController = this.lcUnico;
            this.swLUE_RazaN2.TabIndex = 72;
            this.swLUE_RazaN2.EditValueChanged += new System.EventHandler(this.swLUE_RazaN2_EditValueChanged);
            this.swLUE_RazaN2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_RazaN2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN2_KeyUp);
            // 
            // swLUE_RazaN3
            // 
            this.swLUE_RazaN3.EnterMoveNextControl = true;
            this.swLUE_RazaN3.Location = new System.Drawing.Point(129, 234);
            this.swLUE_RazaN3.MenuManager = this.ribbonControl1;
            this.swLUE_RazaN3.Name = "swLUE_RazaN3";
            this.swLUE_RazaN3.Properties.AllowMouseWheel = false;
            this.swLUE_RazaN3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN3.Properties.Appearance.Options.UseFont = true;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_RazaN3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN3.Properties.NullText = "";
            this.swLUE_RazaN3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN3_Properties_ButtonClick);
            this.swLUE_RazaN3.Size = new System.Drawing.Size(172, 22);
            this.swLUE_RazaN3.StyleController = this.lcUnico;
            this.swLUE_RazaN3.TabIndex = 74;
            this.swLUE_RazaN3.EditValueChanged += new System.EventHandler(this.swLUE_RazaN3_EditValueChanged);
            this.swLUE_RazaN3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_RazaN3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN3_KeyUp);
            // 
            // swLUE_ProporciónRaza1
            // 
            this.swLUE_ProporciónRaza1.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza1.Location = new System.Drawing.Point(415, 178);
            this.swLUE_ProporciónRaza1.MenuManager = this.ribbonControl1;
            this.swLUE_ProporciónRaza1.Name = "swLUE_ProporciónRaza1";
            this.swLUE_ProporciónRaza1.Properties.AllowMouseWheel = false;
            this.swLUE_ProporciónRaza1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza1.Properties.Appearance.Options.UseFont = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_ProporciónRaza1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza1.Properties.NullText = "";
            this.swLUE_ProporciónRaza1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza1_Properties_ButtonClick);
            this.swLUE_ProporciónRaza1.Size = new System.Drawing.Size(173, 22);
            this.swLUE_ProporciónRaza1.StyleController = this.lcUnico;
            this.swLUE_ProporciónRaza1.TabIndex = 71;
            this.swLUE_ProporciónRaza1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_ProporciónRaza1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza1_KeyUp);
            // 
            // swLUE_ProporciónRaza2
            // 
            this.swLUE_ProporciónRaza2.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza2.Location = new System.Drawing.Point(415, 206);
            this.swLUE_ProporciónRaza2.MenuManager = this.ribbonControl1;
            this.swLUE_ProporciónRaza2.Name = "swLUE_ProporciónRaza2";
            this.swLUE_ProporciónRaza2.Properties.AllowMouseWheel = false;
            this.swLUE_ProporciónRaza2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza2.Properties.Appearance.Options.UseFont = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_ProporciónRaza2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza2.Properties.NullText = "";
            this.swLUE_ProporciónRaza2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza2_Properties_ButtonClick);
            this.swLUE_ProporciónRaza2.Size = new System.Drawing.Size(173, 22);
            this.swLUE_ProporciónRaza2.StyleController = this.lcUnico;
            this.swLUE_ProporciónRaza2.TabIndex = 73;
            this.swLUE_ProporciónRaza2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_ProporciónRaza2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza2_KeyUp);
            // 
            // swLUE_ProporciónRaza3
            // 
            this.swLUE_ProporciónRaza3.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza3.Location = new System.Drawing.Point(415, 234);
            this.swLUE_ProporciónRaza3.MenuManager = this.ribbonControl1;
            this.swLUE_ProporciónRaza3.Name = "swLUE_ProporciónRaza3";
            this.swLUE_ProporciónRaza3.Properties.AllowMouseWheel = false;
            this.swLUE_ProporciónRaza3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza3.Properties.Appearance.Options.UseFont = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_ProporciónRaza3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza3.Properties.NullText = "";
            this.swLUE_ProporciónRaza3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza3_Properties_ButtonClick);
            this.swLUE_ProporciónRaza3.Size = new System.Drawing.Size(173, 22);
            this.swLUE_ProporciónRaza3.StyleController = this.lcUnico;
            this.swLUE_ProporciónRaza3.TabIndex = 75;
            this.swLUE_ProporciónRaza3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_ProporciónRaza3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza3_KeyUp);
            // 
            // sePeso
            // 
            this.sePeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePeso.EnterMoveNextControl = true;
            this.sePeso.Location = new System.Drawing.Point(784, 93);
            this.sePeso.Name = "sePeso";
            this.sePeso.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso.Properties.Appearance.Options.UseFont = true;
            this.sePeso.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePeso.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePeso.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePeso.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sePeso.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePeso.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePeso.Properties.DisplayFormat.FormatString = "d";
            this.sePeso.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso.Properties.EditFormat.FormatString = "d";
            this.sePeso.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.sePeso.Properties.MaskSettings)).Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.sePeso.Properties.MaskSettings)).Set("MaskManagerSignature", "allowNull=False");
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.sePeso.Properties.MaskSettings)).Set("mask", "f");
            this.sePeso.Size = new System.Drawing.Size(50, 22);
            this.sePeso.StyleController = this.lcUnico;
            this.sePeso.TabIndex = 37;
            this.sePeso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // seCantidad
            // 
            this.seCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCantidad.EnterMoveNextControl = true;
            this.seCantidad.Location = new System.Drawing.Point(785, 36);
            this.seCantidad.MenuManager = this.ribbonControl1;
            this.seCantidad.Name = "seCantidad";
            this.seCantidad.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seCantidad.Properties.Appearance.Options.UseFont = true;
            this.seCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCantidad.Properties.IsFloatValue = false;
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.seCantidad.Properties.MaskSettings)).Set("mask", "N00");
            this.seCantidad.Size = new System.Drawing.Size(50, 22);
            this.seCantidad.StyleController = this.lcUnico;
            this.seCantidad.TabIndex = 81;
            this.seCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // seIncremento
            // 
            this.seIncremento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seIncremento.EnterMoveNextControl = true;
            this.seIncremento.Location = new System.Drawing.Point(609, 36);
            this.seIncremento.MenuManager = this.ribbonControl1;
            this.seIncremento.Name = "seIncremento";
            this.seIncremento.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seIncremento.Properties.Appearance.Options.UseFont = true;
            this.seIncremento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seIncremento.Size = new System.Drawing.Size(50, 22);
            this.seIncremento.StyleController = this.lcUnico;
            this.seIncremento.TabIndex = 82;
            this.seIncremento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teLetra
            // 
            this.teLetra.EnterMoveNextControl = true;
            this.teLetra.Location = new System.Drawing.Point(282, 36);
            this.teLetra.MenuManager = this.ribbonControl1;
            this.teLetra.Name = "teLetra";
            this.teLetra.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teLetra.Properties.Appearance.Options.UseFont = true;
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.teLetra.Properties.MaskSettings)).Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.teLetra.Properties.MaskSettings)).Set("MaskManagerSignature", "ignoreMaskBlank=True");
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.teLetra.Properties.MaskSettings)).Set("mask", "L");
            this.teLetra.Size = new System.Drawing.Size(50, 22);
            this.teLetra.StyleController = this.lcUnico;
            this.teLetra.TabIndex = 83;
            this.teLetra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teRP
            // 
            this.teRP.EditValue = "";
            this.teRP.EnterMoveNextControl = true;
            this.teRP.Location = new System.Drawing.Point(131, 65);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRP.Size = new System.Drawing.Size(120, 22);
            this.teRP.StyleController = this.lcUnico;
            this.teRP.TabIndex = 3;
            this.teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sbCerrar
            // 
            this.sbCerrar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbCerrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbCerrar.ImageOptions.SvgImage")));
            this.sbCerrar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbCerrar.Location = new System.Drawing.Point(809, 267);
            this.sbCerrar.Margin = new System.Windows.Forms.Padding(0);
            this.sbCerrar.MaximumSize = new System.Drawing.Size(28, 28);
            this.sbCerrar.MinimumSize = new System.Drawing.Size(28, 28);
            this.sbCerrar.Name = "sbCerrar";
            this.sbCerrar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbCerrar.Size = new System.Drawing.Size(28, 28);
            this.sbCerrar.StyleController = this.lcUnico;
            this.sbCerrar.TabIndex = 85;
            this.sbCerrar.Click += new System.EventHandler(this.sbCerrar_Click);
            // 
            // teIdentificadorElectronico
            // 
            this.teIdentificadorElectronico.EnterMoveNextControl = true;
            this.teIdentificadorElectronico.Location = new System.Drawing.Point(618, 65);
            this.teIdentificadorElectronico.Name = "teIdentificadorElectronico";
            this.teIdentificadorElectronico.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teIdentificadorElectronico.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.DisplayFormat.FormatString = "d";
            this.teIdentificadorElectronico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teIdentificadorElectronico.Properties.EditFormat.FormatString = "d";
            this.teIdentificadorElectronico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teIdentificadorElectronico.Size = new System.Drawing.Size(216, 22);
            this.teIdentificadorElectronico.StyleController = this.lcUnico;
            this.teIdentificadorElectronico.TabIndex = 37;
            this.teIdentificadorElectronico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teTrazabilidad
            // 
            this.teTrazabilidad.EnterMoveNextControl = true;
            this.teTrazabilidad.Location = new System.Drawing.Point(338, 65);
            this.teTrazabilidad.Name = "teTrazabilidad";
            this.teTrazabilidad.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teTrazabilidad.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teTrazabilidad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teTrazabilidad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTrazabilidad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTrazabilidad.Properties.DisplayFormat.FormatString = "d";
            this.teTrazabilidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTrazabilidad.Properties.EditFormat.FormatString = "d";
            this.teTrazabilidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTrazabilidad.Size = new System.Drawing.Size(198, 22);
            this.teTrazabilidad.StyleController = this.lcUnico;
            this.teTrazabilidad.TabIndex = 37;
        }
    }
}
