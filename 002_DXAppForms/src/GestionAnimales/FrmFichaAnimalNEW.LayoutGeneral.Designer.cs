namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : DevExpress.XtraBars.TabForm
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();

            // 
            // sleCapitalizacion
            // 
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.sleCapitalizacion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleCapitalizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCapitalizacion.Properties.NullText = "";
            this.sleCapitalizacion.Properties.PopupView = this.gridView3;
            this.sleCapitalizacion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCapitalizacion_Properties_ButtonClick);
            this.sleCapitalizacion.Size = new System.Drawing.Size(305, 24);
            this.sleCapitalizacion.StyleController = this.layoutControl1;
            this.sleCapitalizacion.TabIndex = 59;
            this.sleCapitalizacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCapitalizacion_KeyUp);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(119, 147);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.meNotas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 10F);
            this.meNotas.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.meNotas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.meNotas.Size = new System.Drawing.Size(731, 35);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 48;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // sleOrigenBiologico
            // 
            this.sleOrigenBiologico.EnterMoveNextControl = true;
            this.sleOrigenBiologico.Location = new System.Drawing.Point(119, 31);
            this.sleOrigenBiologico.Name = "sleOrigenBiologico";
            this.sleOrigenBiologico.Properties.AllowMouseWheel = false;
            this.sleOrigenBiologico.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleOrigenBiologico.Properties.Appearance.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.sleOrigenBiologico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleOrigenBiologico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.EditFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.NullText = "";
            this.sleOrigenBiologico.Properties.PopupView = this.gridView5;
            this.sleOrigenBiologico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigenBiologico_Properties_ButtonClick);
            this.sleOrigenBiologico.Size = new System.Drawing.Size(280, 24);
            this.sleOrigenBiologico.StyleController = this.layoutControl1;
            this.sleOrigenBiologico.TabIndex = 37;
            this.sleOrigenBiologico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigenBiologico_KeyUp);
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // sleOrigen
            // 
            this.sleOrigen.EnterMoveNextControl = true;
            this.sleOrigen.Location = new System.Drawing.Point(119, 61);
            this.sleOrigen.Name = "sleOrigen";
            this.sleOrigen.Properties.AllowMouseWheel = false;
            this.sleOrigen.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleOrigen.Properties.Appearance.Options.UseFont = true;
            this.sleOrigen.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigen.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleOrigen.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigen.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleOrigen.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleOrigen.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.sleOrigen.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleOrigen.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigen.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.sleOrigen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigen.Properties.NullText = "";
            this.sleOrigen.Properties.PopupView = this.gridView6;
            this.sleOrigen.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigen_Properties_ButtonClick);
            this.sleOrigen.Size = new System.Drawing.Size(279, 24);
            this.sleOrigen.StyleController = this.layoutControl1;
            this.sleOrigen.TabIndex = 60;
            this.sleOrigen.EditValueChanged += new System.EventHandler(this.sleOrigen_EditValueChanged);
            this.sleOrigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigen_KeyUp);
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // swLUE_ProporciónRaza1
            // 
            this.swLUE_ProporciónRaza1.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza1.Location = new System.Drawing.Point(564, 205);
            this.swLUE_ProporciónRaza1.Name = "swLUE_ProporciónRaza1";
            this.swLUE_ProporciónRaza1.Properties.AllowMouseWheel = false;
            this.swLUE_ProporciónRaza1.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_ProporciónRaza1.Properties.Appearance.Options.UseFont = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.swLUE_ProporciónRaza1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza1.Properties.NullText = "";
            this.swLUE_ProporciónRaza1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza1.Size = new System.Drawing.Size(0, 22);
            this.swLUE_ProporciónRaza1.StyleController = this.layoutControl1;
            this.swLUE_ProporciónRaza1.TabIndex = 71;
            // 
            // sleMadre
            // 
            this.sleMadre.EnterMoveNextControl = true;
            this.sleMadre.Location = new System.Drawing.Point(119, 91);
            this.sleMadre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.sleMadre.Name = "sleMadre";
            this.sleMadre.Properties.AllowMouseWheel = false;
            this.sleMadre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleMadre.Properties.Appearance.Options.UseFont = true;
            this.sleMadre.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleMadre.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleMadre.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleMadre.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleMadre.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Roboto", 10F);
            this.sleMadre.Properties.AppearanceDropDown.Options.UseFont = true;
            this.sleMadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleMadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleMadre.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.sleMadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleMadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleMadre.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.sleMadre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleMadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMadre.Properties.NullText = "";
            this.sleMadre.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMadre.Size = new System.Drawing.Size(279, 24);
            this.sleMadre.StyleController = this.layoutControl1;
            this.sleMadre.TabIndex = 36;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // slePadre
            // 
            this.slePadre.EnterMoveNextControl = true;
            this.slePadre.Location = new System.Drawing.Point(119, 119);
            this.slePadre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.slePadre.Name = "slePadre";
            this.slePadre.Properties.AllowMouseWheel = false;
            this.slePadre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.slePadre.Properties.Appearance.Options.UseFont = true;
            this.slePadre.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.slePadre.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slePadre.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.slePadre.Properties.AppearanceDisabled.Options.UseFont = true;
            this.slePadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.slePadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.slePadre.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.slePadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slePadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.slePadre.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.slePadre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.slePadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePadre.Properties.DisplayFormat.FormatString = "d";
            this.slePadre.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePadre.Properties.EditFormat.FormatString = "d";
            this.slePadre.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePadre.Properties.NullText = "";
            this.slePadre.Properties.PopupView = this.gridView11;
            this.slePadre.Size = new System.Drawing.Size(279, 24);
            this.slePadre.StyleController = this.layoutControl1;
            this.slePadre.TabIndex = 37;
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // teMadreX
            // 
            this.teMadreX.EnterMoveNextControl = true;
            this.teMadreX.Location = new System.Drawing.Point(545, 91);
            this.teMadreX.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.teMadreX.Name = "teMadreX";
            this.teMadreX.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teMadreX.Properties.Appearance.Options.UseFont = true;
            this.teMadreX.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teMadreX.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teMadreX.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teMadreX.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teMadreX.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teMadreX.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teMadreX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teMadreX.Size = new System.Drawing.Size(305, 24);
            this.teMadreX.StyleController = this.layoutControl1;
            this.teMadreX.TabIndex = 98;
            // 
            // tePadreX
            // 
            this.tePadreX.EnterMoveNextControl = true;
            this.tePadreX.Location = new System.Drawing.Point(545, 119);
            this.tePadreX.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.tePadreX.Name = "tePadreX";
            this.tePadreX.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.tePadreX.Properties.Appearance.Options.UseFont = true;
            this.tePadreX.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tePadreX.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.tePadreX.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.tePadreX.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tePadreX.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.tePadreX.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.tePadreX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tePadreX.Size = new System.Drawing.Size(305, 24);
            this.tePadreX.StyleController = this.layoutControl1;
            this.tePadreX.TabIndex = 99;
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNacimiento,
            this.lciPeso,
            this.lciOrigen,
            this.lciRazaN2,
            this.lciMadre,
            this.lciIngreso,
            this.lciMadreX,
            this.lciNotas,
            this.lciRazaN3,
            this.lciProporciónRaza2,
            this.lciProporciónRaza3,
            this.lciProporciónRaza1,
            this.lciPadre,
            this.lciPadreX,
            this.lciOrigenBiologico,
            this.lciCheckIngreso,
            this.lciPartosHistoricos,
            this.lciCapitalizacion,
            this.sliActualizacion});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(851, 232);
            this.Root.TextVisible = false;
            // 
            // lciNacimiento
            // 
            this.lciNacimiento.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNacimiento.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lciNacimiento.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacimiento.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciNacimiento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNacimiento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNacimiento.Control = this.deNacimiento;
            this.lciNacimiento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacimiento.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacimiento.Location = new System.Drawing.Point(0, 0);
            this.lciNacimiento.MaxSize = new System.Drawing.Size(0, 30);
            this.lciNacimiento.MinSize = new System.Drawing.Size(310, 30);
            this.lciNacimiento.Name = "lciNacimiento";
            this.lciNacimiento.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciNacimiento.Size = new System.Drawing.Size(400, 30);
            this.lciNacimiento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNacimiento.Text = "Fecha Nacimiento:";
            this.lciNacimiento.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciPeso
            // 
            this.lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPeso.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso.CustomizationFormText = "Padre";
            this.lciPeso.Location = new System.Drawing.Point(400, 30);
            this.lciPeso.MaxSize = new System.Drawing.Size(0, 30);
            this.lciPeso.MinSize = new System.Drawing.Size(1, 30);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso.Size = new System.Drawing.Size(230, 30);
            this.lciPeso.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPeso.Text = "Peso al Nacer(Kg):";
            this.lciPeso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPeso.TextSize = new System.Drawing.Size(130, 15);
            this.lciPeso.TextToControlDistance = 15;
            // 
            // lciOrigen
            // 
            this.lciOrigen.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciOrigen.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lciOrigen.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigen.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciOrigen.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciOrigen.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciOrigen.Control = this.sleOrigen;
            this.lciOrigen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciOrigen.CustomizationFormText = "Origen";
            this.lciOrigen.Location = new System.Drawing.Point(0, 60);
            this.lciOrigen.MaxSize = new System.Drawing.Size(0, 30);
            this.lciOrigen.MinSize = new System.Drawing.Size(310, 30);
            this.lciOrigen.Name = "lciOrigen";
            this.lciOrigen.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciOrigen.Size = new System.Drawing.Size(399, 30);
            this.lciOrigen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOrigen.Text = "Origen:";
            this.lciOrigen.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciRazaN2
            // 
            this.lciRazaN2.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciRazaN2.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN2.Control = this.swLUE_RazaN2;
            this.lciRazaN2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaN2.CustomizationFormText = "Raza 2";
            this.lciRazaN2.Location = new System.Drawing.Point(0, 202);
            this.lciRazaN2.MaxSize = new System.Drawing.Size(0, 30);
            this.lciRazaN2.MinSize = new System.Drawing.Size(1, 30);
            this.lciRazaN2.Name = "lciRazaN2";
            this.lciRazaN2.Size = new System.Drawing.Size(400, 30);
            this.lciRazaN2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRazaN2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN2.Text = "RAZA 2:";
            this.lciRazaN2.TextSize = new System.Drawing.Size(106, 15);
            this.lciRazaN2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMadre
            // 
            this.lciMadre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciMadre.AppearanceItemCaption.Options.UseFont = true;
            this.lciMadre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMadre.Control = this.sleMadre;
            this.lciMadre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMadre.CustomizationFormText = "Madre";
            this.lciMadre.Location = new System.Drawing.Point(0, 90);
            this.lciMadre.MaxSize = new System.Drawing.Size(0, 30);
            this.lciMadre.MinSize = new System.Drawing.Size(1, 28);
            this.lciMadre.Name = "lciMadre";
            this.lciMadre.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciMadre.Size = new System.Drawing.Size(399, 28);
            this.lciMadre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMadre.Text = "Madre:";
            this.lciMadre.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciIngreso
            // 
            this.lciIngreso.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciIngreso.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lciIngreso.AppearanceItemCaption.Options.UseFont = true;
            this.lciIngreso.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciIngreso.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIngreso.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIngreso.Control = this.deIngreso;
            this.lciIngreso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciIngreso.CustomizationFormText = "Fecha Ingreso";
            this.lciIngreso.Location = new System.Drawing.Point(545, 0);
            this.lciIngreso.MaxSize = new System.Drawing.Size(0, 30);
            this.lciIngreso.MinSize = new System.Drawing.Size(1, 30);
            this.lciIngreso.Name = "lciIngreso";
            this.lciIngreso.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIngreso.Size = new System.Drawing.Size(306, 30);
            this.lciIngreso.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciIngreso.Text = "Fecha Ingreso:";
            this.lciIngreso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciIngreso.TextSize = new System.Drawing.Size(130, 15);
            this.lciIngreso.TextToControlDistance = 15;
            this.lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMadreX
            // 
            this.lciMadreX.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciMadreX.AppearanceItemCaption.Options.UseFont = true;
            this.lciMadreX.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMadreX.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMadreX.Control = this.teMadreX;
            this.lciMadreX.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMadreX.CustomizationFormText = "MadreX";
            this.lciMadreX.Location = new System.Drawing.Point(399, 90);
            this.lciMadreX.MaxSize = new System.Drawing.Size(0, 30);
            this.lciMadreX.MinSize = new System.Drawing.Size(1, 28);
            this.lciMadreX.Name = "lciMadreX";
            this.lciMadreX.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciMadreX.Size = new System.Drawing.Size(452, 28);
            this.lciMadreX.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMadreX.Text = "MadreX:";
            this.lciMadreX.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciMadreX.TextSize = new System.Drawing.Size(130, 15);
            this.lciMadreX.TextToControlDistance = 15;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 146);
            this.lciNotas.MinSize = new System.Drawing.Size(144, 29);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciNotas.Size = new System.Drawing.Size(851, 37);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(106, 15);
            // 
            // lciRazaN3
            // 
            this.lciRazaN3.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciRazaN3.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN3.Control = this.swLUE_RazaN3;
            this.lciRazaN3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaN3.CustomizationFormText = "Raza 3";
            this.lciRazaN3.Location = new System.Drawing.Point(453, 202);
            this.lciRazaN3.MaxSize = new System.Drawing.Size(0, 30);
            this.lciRazaN3.MinSize = new System.Drawing.Size(1, 30);
            this.lciRazaN3.Name = "lciRazaN3";
            this.lciRazaN3.Size = new System.Drawing.Size(198, 30);
            this.lciRazaN3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRazaN3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN3.Text = "RAZA 3:";
            this.lciRazaN3.TextSize = new System.Drawing.Size(106, 15);
            this.lciRazaN3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciProporciónRaza2
            // 
            this.lciProporciónRaza2.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza2.Control = this.swLUE_ProporciónRaza2;
            this.lciProporciónRaza2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciProporciónRaza2.CustomizationFormText = "% Raza 2";
            this.lciProporciónRaza2.Location = new System.Drawing.Point(651, 202);
            this.lciProporciónRaza2.MaxSize = new System.Drawing.Size(0, 30);
            this.lciProporciónRaza2.MinSize = new System.Drawing.Size(1, 30);
            this.lciProporciónRaza2.Name = "lciProporciónRaza2";
            this.lciProporciónRaza2.Size = new System.Drawing.Size(200, 30);
            this.lciProporciónRaza2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProporciónRaza2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza2.Text = "% RAZA  2:";
            this.lciProporciónRaza2.TextSize = new System.Drawing.Size(106, 15);
            this.lciProporciónRaza2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciProporciónRaza3
            // 
            this.lciProporciónRaza3.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza3.Control = this.swLUE_ProporciónRaza3;
            this.lciProporciónRaza3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciProporciónRaza3.CustomizationFormText = "% Raza 3";
            this.lciProporciónRaza3.Location = new System.Drawing.Point(400, 202);
            this.lciProporciónRaza3.MaxSize = new System.Drawing.Size(0, 30);
            this.lciProporciónRaza3.MinSize = new System.Drawing.Size(1, 30);
            this.lciProporciónRaza3.Name = "lciProporciónRaza3";
            this.lciProporciónRaza3.Size = new System.Drawing.Size(43, 30);
            this.lciProporciónRaza3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProporciónRaza3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza3.Text = "%  RAZA 3:";
            this.lciProporciónRaza3.TextSize = new System.Drawing.Size(106, 15);
            this.lciProporciónRaza3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciProporciónRaza1
            // 
            this.lciProporciónRaza1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseTextOptions = true;
        }
    }
}
