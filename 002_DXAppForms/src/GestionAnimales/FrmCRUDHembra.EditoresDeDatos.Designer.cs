#pragma warning disable 1591

namespace DXApp.Forms.GestionAnimales {
    partial class FrmCRUDHembra {
        void InitializeComponentPart2() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            swLUE_RazaN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            swLUE_RazaN1.Properties.NullText = "";
            swLUE_RazaN1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            swLUE_RazaN1.Size = new System.Drawing.Size(95, 22);
            swLUE_RazaN1.StyleController = layoutControl1;
            swLUE_RazaN1.TabIndex = 51;
            swLUE_RazaN1.EditValueChanged += new System.EventHandler(swLUE_RazaN1_EditValueChanged);
            swLUE_RazaN1.KeyUp += new System.Windows.Forms.KeyEventHandler(swLUE_RazaN1_KeyUp);
            // 
            // swLUE_ProporciónRaza1
            // 
            this.swLUE_ProporciónRaza1.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza1.Location = new System.Drawing.Point(303, 224);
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
            this.swLUE_ProporciónRaza1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.swLUE_ProporciónRaza1.Properties.NullText = "";
            this.swLUE_ProporciónRaza1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza1.Size = new System.Drawing.Size(92, 22);
            this.swLUE_ProporciónRaza1.StyleController = this.layoutControl1;
            this.swLUE_ProporciónRaza1.TabIndex = 71;
            this.swLUE_ProporciónRaza1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza1_KeyUp);
            // 
            // swLUE_RazaN2
            // 
            this.swLUE_RazaN2.EnterMoveNextControl = true;
            this.swLUE_RazaN2.Location = new System.Drawing.Point(142, 252);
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
            this.swLUE_RazaN2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject27, serializableAppearanceObject28, serializableAppearanceObject29, serializableAppearanceObject30, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.swLUE_RazaN2.Properties.NullText = "";
            this.swLUE_RazaN2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN2.Size = new System.Drawing.Size(95, 22);
            this.swLUE_RazaN2.StyleController = this.layoutControl1;
            this.swLUE_RazaN2.TabIndex = 72;
            this.swLUE_RazaN2.EditValueChanged += new System.EventHandler(this.swLUE_RazaN2_EditValueChanged);
            this.swLUE_RazaN2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN2_KeyUp);
            // 
            // swLUE_ProporciónRaza2
            // 
            this.swLUE_ProporciónRaza2.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza2.Location = new System.Drawing.Point(303, 252);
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
            this.swLUE_ProporciónRaza2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject32, serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.swLUE_ProporciónRaza2.Properties.NullText = "";
            this.swLUE_ProporciónRaza2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza2.Size = new System.Drawing.Size(92, 22);
            this.swLUE_ProporciónRaza2.StyleController = this.layoutControl1;
            this.swLUE_ProporciónRaza2.TabIndex = 73;
            this.swLUE_ProporciónRaza2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza2_KeyUp);
            // 
            // swLUE_RazaN3
            // 
            this.swLUE_RazaN3.EnterMoveNextControl = true;
            this.swLUE_RazaN3.Location = new System.Drawing.Point(142, 280);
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
            this.swLUE_RazaN3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.swLUE_RazaN3.Properties.NullText = "";
            this.swLUE_RazaN3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN3.Size = new System.Drawing.Size(95, 22);
            this.swLUE_RazaN3.StyleController = this.layoutControl1;
            this.swLUE_RazaN3.TabIndex = 74;
            this.swLUE_RazaN3.EditValueChanged += new System.EventHandler(this.swLUE_RazaN3_EditValueChanged);
            this.swLUE_RazaN3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN3_KeyUp);
            // 
            // swLUE_ProporciónRaza3
            // 
            this.swLUE_ProporciónRaza3.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza3.Location = new System.Drawing.Point(303, 280);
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
            this.swLUE_ProporciónRaza3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, serializableAppearanceObject45, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.swLUE_ProporciónRaza3.Properties.NullText = "";
            this.swLUE_ProporciónRaza3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza3.Size = new System.Drawing.Size(92, 22);
            this.swLUE_ProporciónRaza3.StyleController = this.layoutControl1;
            this.swLUE_ProporciónRaza3.TabIndex = 75;
            this.swLUE_ProporciónRaza3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza3_KeyUp);
            // 
            // sleCapitalizacion
            // 
            this.sleCapitalizacion.EnterMoveNextControl = true;
            this.sleCapitalizacion.Location = new System.Drawing.Point(141, 333);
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
            this.sleCapitalizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject47, serializableAppearanceObject48, serializableAppearanceObject49, serializableAppearanceObject50, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject52, serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.sleCapitalizacion.Properties.NullText = "";
            this.sleCapitalizacion.Properties.PopupView = this.gridView3;
            this.sleCapitalizacion.Size = new System.Drawing.Size(255, 22);
            this.sleCapitalizacion.StyleController = this.layoutControl1;
            this.sleCapitalizacion.TabIndex = 59;
            this.sleCapitalizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleCapitalizacion_KeyDown);
            this.sleCapitalizacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCapitalizacion_KeyUp);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleOrigen
            // 
            this.sleOrigen.EnterMoveNextControl = true;
            this.sleOrigen.Location = new System.Drawing.Point(141, 307);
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
            this.sleOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.sleOrigen.Properties.NullText = "";
            this.sleOrigen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleOrigen.Size = new System.Drawing.Size(255, 22);
            this.sleOrigen.StyleController = this.layoutControl1;
            this.sleOrigen.TabIndex = 60;
            this.sleOrigen.EditValueChanged += new System.EventHandler(this.sleOrigen_EditValueChanged);
            this.sleOrigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigenBiologico_KeyUp);
            // 
            // sleMadre
            // 
            this.sleMadre.EnterMoveNextControl = true;
            this.sleMadre.Location = new System.Drawing.Point(142, 360);
            this.sleMadre.Name = "sleMadre";
            this.sleMadre.Properties.AllowMouseWheel = false;
            this.sleMadre.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleMadre.Properties.Appearance.Options.UseFont = true;
            this.sleMadre.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleMadre.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleMadre.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleMadre.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleMadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleMadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleMadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleMadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleMadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, serializableAppearanceObject65, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.sleMadre.Properties.NullText = "";
            this.sleMadre.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMadre.Size = new System.Drawing.Size(96, 22);
            this.sleMadre.StyleController = this.layoutControl1;
            this.sleMadre.TabIndex = 36;
            this.sleMadre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleMadre_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // slePadre
            // 
            this.slePadre.EnterMoveNextControl = true;
            this.slePadre.Location = new System.Drawing.Point(142, 388);
            this.slePadre.Name = "slePadre";
            this.slePadre.Properties.AllowMouseWheel = false;
            this.slePadre.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.slePadre.Properties.Appearance.Options.UseFont = true;
            this.slePadre.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.slePadre.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slePadre.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.slePadre.Properties.AppearanceDisabled.Options.UseFont = true;
            this.slePadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.slePadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.slePadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slePadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.slePadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject67, serializableAppearanceObject68, serializableAppearanceObject69, serializableAppearanceObject70, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.slePadre.Properties.DisplayFormat.FormatString = "d";
            this.slePadre.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePadre.Properties.EditFormat.FormatString = "d";
            this.slePadre.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePadre.Properties.NullText = "";
            this.slePadre.Properties.PopupView = this.gridView11;
            this.slePadre.Size = new System.Drawing.Size(96, 22);
            this.slePadre.StyleController = this.layoutControl1;
            this.slePadre.TabIndex = 37;
            this.slePadre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.slePadre_KeyDown);
            this.slePadre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slePadre_KeyUp);
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // teMadreX
            // 
            this.teMadreX.EnterMoveNextControl = true;
            this.teMadreX.Location = new System.Drawing.Point(298, 359);
            this.teMadreX.Name = "teMadreX";
            this.teMadreX.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teMadreX.Properties.Appearance.Options.UseFont = true;
            this.teMadreX.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teMadreX.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teMadreX.Size = new System.Drawing.Size(98, 22);
            this.teMadreX.StyleController = this.layoutControl1;
            this.teMadreX.TabIndex = 98;
            // 
            // tePadreX
            // 
            this.tePadreX.EnterMoveNextControl = true;
            this.tePadreX.Location = new System.Drawing.Point(298, 387);
            this.tePadreX.Name = "tePadreX";
            this.tePadreX.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tePadreX.Properties.Appearance.Options.UseFont = true;
            this.tePadreX.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.tePadreX.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tePadreX.Size = new System.Drawing.Size(98, 22);
            this.tePadreX.StyleController = this.layoutControl1;
            this.tePadreX.TabIndex = 99;
            // 
            // sleLotes
            // 
            this.sleLotes.EnterMoveNextControl = true;
            this.sleLotes.Location = new System.Drawing.Point(143, 417);
            this.sleLotes.Name = "sleLotes";
            this.sleLotes.Properties.AllowMouseWheel = false;
            this.sleLotes.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleLotes.Properties.Appearance.Options.UseFont = true;
            this.sleLotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject72, serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.sleLotes.Properties.NullText = "";
            this.sleLotes.Properties.PopupView = this.gridView2;
            this.sleLotes.Size = new System.Drawing.Size(251, 22);
            this.sleLotes.StyleController = this.layoutControl1;
            this.sleLotes.TabIndex = 80;
            this.sleLotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleLotes_KeyDown);
            this.sleLotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLotes_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleTipoAnimal
            // 
            this.sleTipoAnimal.EnterMoveNextControl = true;
            this.sleTipoAnimal.Location = new System.Drawing.Point(142, 476);
            this.sleTipoAnimal.Name = "sleTipoAnimal";
            this.sleTipoAnimal.Properties.AllowMouseWheel = false;
            this.sleTipoAnimal.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleTipoAnimal.Properties.Appearance.Options.UseFont = true;
            this.sleTipoAnimal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleTipoAnimal.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleTipoAnimal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleTipoAnimal.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleTipoAnimal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleTipoAnimal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleTipoAnimal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleTipoAnimal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleTipoAnimal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, serializableAppearanceObject85, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.sleTipoAnimal.Properties.NullText = "";
            this.sleTipoAnimal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleTipoAnimal.Size = new System.Drawing.Size(253, 22);
            this.sleTipoAnimal.StyleController = this.layoutControl1;
            this.sleTipoAnimal.TabIndex = 60;
            this.sleTipoAnimal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // sleEstadoReproductivo
            // 
            this.sleEstadoReproductivo.EnterMoveNextControl = true;
            this.sleEstadoReproductivo.Location = new System.Drawing.Point(143, 447);
            this.sleEstadoReproductivo.Name = "sleEstadoReproductivo";
            this.sleEstadoReproductivo.Properties.AllowMouseWheel = false;
            this.sleEstadoReproductivo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleEstadoReproductivo.Properties.Appearance.Options.UseFont = true;
            this.sleEstadoReproductivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject87, serializableAppearanceObject88, serializableAppearanceObject89, serializableAppearanceObject90, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.sleEstadoReproductivo.Properties.NullText = "";
            this.sleEstadoReproductivo.Size = new System.Drawing.Size(251, 22);
            this.sleEstadoReproductivo.StyleController = this.layoutControl1;
            this.sleEstadoReproductivo.TabIndex = 80;
            this.sleEstadoReproductivo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleEstadoReproductivo_KeyUp);
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(7, 522);
            this.meNotas.MaximumSize = new System.Drawing.Size(0, 200);
            this.meNotas.MinimumSize = new System.Drawing.Size(1, 25);
            this.meNotas.Name = "meNotas";
            this.meNotas.Size = new System.Drawing.Size(389, 39);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 48;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciIdentificadorElectronico,
            this.lciRP,
            this.lciTrazabilidad,
            this.lciIngreso,
            this.lcgRazas,
            this.lcgOrigen,
            this.lcgLote,
            this.lcgPadres,
            this.lcgTipoAnimal,
            this.lcgEstadoReproductivo,
            this.lciNotas,
            this.lciCheckIngreso,
            this.lciPeso,
            this.lciPartosHistoricos,
            this.slCUT,
            this.slEdad,
            this.lciNacimiento,
            this.lciAproximada,
            this.lciOrigenBiologico});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        }
    }
}

#pragma warning restore 1591
