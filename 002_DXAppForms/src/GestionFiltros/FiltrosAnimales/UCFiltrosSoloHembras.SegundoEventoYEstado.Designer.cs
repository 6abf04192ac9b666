namespace DXApp.Forms.GestionFiltros.FiltrosAnimales {
    public partial class UCFiltrosSoloHembras : DevExpress.XtraEditors.XtraUserControl, DXApp.Forms.GestionFiltros.Interfaces.IFiltroBusqueda<CDatos.DataModel.Animal>, DXApp.Forms.GestionFiltros.Interfaces.INonGenericFiltroFrmBusqueda {
        private void InitializeComponentPart3() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // sleDiagnostico2
            // 
            this.sleDiagnostico2.StyleController = this.layoutControl1;
            this.sleDiagnostico2.TabIndex = 4;
            this.sleDiagnostico2.EditValueChanged += new System.EventHandler(
                this.TemporizadorConsulta_Tick);
            // 
            // sleMedicamento2
            // 
            this.sleMedicamento2.EnterMoveNextControl = true;
            this.sleMedicamento2.Location = new System.Drawing.Point(137, 321);
            this.sleMedicamento2.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleMedicamento2.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleMedicamento2.Name = "sleMedicamento2";
            this.sleMedicamento2.Properties.AllowMouseWheel = false;
            this.sleMedicamento2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMedicamento2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleMedicamento2.Properties.Appearance.Options.UseFont = true;
            this.sleMedicamento2.Properties.Appearance.Options.UseForeColor = true;
            this.sleMedicamento2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleMedicamento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, serializableAppearanceObject20, serializableAppearanceObject21, serializableAppearanceObject22, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMedicamento2.Properties.NullText = "";
            this.sleMedicamento2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMedicamento2_Properties_ButtonClick);
            this.sleMedicamento2.Size = new System.Drawing.Size(258, 24);
            this.sleMedicamento2.StyleController = this.layoutControl1;
            this.sleMedicamento2.TabIndex = 4;
            this.sleMedicamento2.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // sleToro2
            // 
            this.sleToro2.EnterMoveNextControl = true;
            this.sleToro2.Location = new System.Drawing.Point(395, 349);
            this.sleToro2.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleToro2.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleToro2.Name = "sleToro2";
            this.sleToro2.Properties.AllowMouseWheel = false;
            this.sleToro2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleToro2.Properties.Appearance.Options.UseFont = true;
            this.sleToro2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleToro2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleToro2.Properties.NullText = "";
            this.sleToro2.Properties.PopupView = this.gridView1111;
            this.sleToro2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleToro2_Properties_ButtonClick);
            this.sleToro2.Size = new System.Drawing.Size(125, 24);
            this.sleToro2.StyleController = this.layoutControl1;
            this.sleToro2.TabIndex = 38;
            this.sleToro2.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // gridView1111
            // 
            this.gridView1111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView1111.Name = "gridView1111";
            this.gridView1111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1111.OptionsView.ShowGroupPanel = false;
            // 
            // sleAtributo2
            // 
            this.sleAtributo2.EnterMoveNextControl = true;
            this.sleAtributo2.Location = new System.Drawing.Point(580, 349);
            this.sleAtributo2.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleAtributo2.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleAtributo2.Name = "sleAtributo2";
            this.sleAtributo2.Properties.AllowMouseWheel = false;
            this.sleAtributo2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAtributo2.Properties.Appearance.Options.UseFont = true;
            this.sleAtributo2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleAtributo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject27, serializableAppearanceObject28, serializableAppearanceObject29, serializableAppearanceObject30, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAtributo2.Properties.NullText = "";
            this.sleAtributo2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAtributo2_Properties_ButtonClick);
            this.sleAtributo2.Size = new System.Drawing.Size(177, 24);
            this.sleAtributo2.StyleController = this.layoutControl1;
            this.sleAtributo2.TabIndex = 4;
            this.sleAtributo2.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // sleSinEvento
            // 
            this.sleSinEvento.EnterMoveNextControl = true;
            this.sleSinEvento.Location = new System.Drawing.Point(204, 379);
            this.sleSinEvento.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleSinEvento.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleSinEvento.Name = "sleSinEvento";
            this.sleSinEvento.Properties.AllowMouseWheel = false;
            this.sleSinEvento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleSinEvento.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleSinEvento.Properties.Appearance.Options.UseFont = true;
            this.sleSinEvento.Properties.Appearance.Options.UseForeColor = true;
            this.sleSinEvento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleSinEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject31, serializableAppearanceObject32, serializableAppearanceObject33, serializableAppearanceObject34, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleSinEvento.Properties.NullText = "";
            this.sleSinEvento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleSinEvento_Properties_ButtonClick);
            this.sleSinEvento.Size = new System.Drawing.Size(122, 24);
            this.sleSinEvento.StyleController = this.layoutControl1;
            this.sleSinEvento.TabIndex = 4;
            this.sleSinEvento.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleSinEvento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // deSinEventoDesde
            // 
            this.deSinEventoDesde.EditValue = null;
            this.deSinEventoDesde.EnterMoveNextControl = true;
            this.deSinEventoDesde.Location = new System.Drawing.Point(370, 379);
            this.deSinEventoDesde.MaximumSize = new System.Drawing.Size(0, 24);
            this.deSinEventoDesde.MinimumSize = new System.Drawing.Size(0, 24);
            this.deSinEventoDesde.Name = "deSinEventoDesde";
            this.deSinEventoDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deSinEventoDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deSinEventoDesde.Properties.Appearance.Options.UseFont = true;
            this.deSinEventoDesde.Properties.Appearance.Options.UseForeColor = true;
            this.deSinEventoDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deSinEventoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deSinEventoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deSinEventoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSinEventoDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSinEventoDesde.Properties.MaskSettings.Set("mask", "d");
            this.deSinEventoDesde.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deSinEventoDesde.Properties.UseMaskAsDisplayFormat = true;
            this.deSinEventoDesde.Size = new System.Drawing.Size(181, 24);
            this.deSinEventoDesde.StyleController = this.layoutControl1;
            this.deSinEventoDesde.TabIndex = 30;
            this.deSinEventoDesde.EditValueChanged += new System.EventHandler(this.deSinEventoDesde_EditValueChanged);
            // 
            // deSinEventoHasta
            // 
            this.deSinEventoHasta.EditValue = null;
            this.deSinEventoHasta.EnterMoveNextControl = true;
            this.deSinEventoHasta.Location = new System.Drawing.Point(577, 379);
            this.deSinEventoHasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.deSinEventoHasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.deSinEventoHasta.Name = "deSinEventoHasta";
            this.deSinEventoHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deSinEventoHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deSinEventoHasta.Properties.Appearance.Options.UseFont = true;
            this.deSinEventoHasta.Properties.Appearance.Options.UseForeColor = true;
            this.deSinEventoHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deSinEventoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deSinEventoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deSinEventoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSinEventoHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSinEventoHasta.Properties.MaskSettings.Set("mask", "d");
            this.deSinEventoHasta.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deSinEventoHasta.Properties.UseMaskAsDisplayFormat = true;
            this.deSinEventoHasta.Size = new System.Drawing.Size(180, 24);
            this.deSinEventoHasta.StyleController = this.layoutControl1;
            this.deSinEventoHasta.TabIndex = 30;
            this.deSinEventoHasta.EditValueChanged += new System.EventHandler(this.deSinEventoHasta_EditValueChanged);
            // 
            // deAParirDesde
            // 
            this.deAParirDesde.EditValue = null;
            this.deAParirDesde.EnterMoveNextControl = true;
            this.deAParirDesde.Location = new System.Drawing.Point(304, 91);
            this.deAParirDesde.MaximumSize = new System.Drawing.Size(0, 24);
            this.deAParirDesde.MinimumSize = new System.Drawing.Size(0, 24);
            this.deAParirDesde.Name = "deAParirDesde";
            this.deAParirDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deAParirDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deAParirDesde.Properties.Appearance.Options.UseFont = true;
            this.deAParirDesde.Properties.Appearance.Options.UseForeColor = true;
            this.deAParirDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deAParirDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deAParirDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deAParirDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAParirDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAParirDesde.Properties.MaskSettings.Set("mask", "d");
            this.deAParirDesde.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deAParirDesde.Properties.UseMaskAsDisplayFormat = true;
            this.deAParirDesde.Size = new System.Drawing.Size(107, 24);
            this.deAParirDesde.StyleController = this.layoutControl1;
            this.deAParirDesde.TabIndex = 30;
            this.deAParirDesde.EditValueChanged += new System.EventHandler(this.deAParirDesde_EditValueChanged);
            // 
            // deAParirHasta
            // 
            this.deAParirHasta.EditValue = null;
            this.deAParirHasta.EnterMoveNextControl = true;
            this.deAParirHasta.Location = new System.Drawing.Point(437, 91);
            this.deAParirHasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.deAParirHasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.deAParirHasta.Name = "deAParirHasta";
            this.deAParirHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deAParirHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deAParirHasta.Properties.Appearance.Options.UseFont = true;
            this.deAParirHasta.Properties.Appearance.Options.UseForeColor = true;
            this.deAParirHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deAParirHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deAParirHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deAParirHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAParirHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAParirHasta.Properties.MaskSettings.Set("mask", "d");
            this.deAParirHasta.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deAParirHasta.Properties.UseMaskAsDisplayFormat = true;
            this.deAParirHasta.Size = new System.Drawing.Size(119, 24);
            this.deAParirHasta.StyleController = this.layoutControl1;
            this.deAParirHasta.TabIndex = 30;
            this.deAParirHasta.EditValueChanged += new System.EventHandler(this.deAParirHasta_EditValueChanged);
            // 
            // sleCondicionNN
            // 
            this.sleCondicionNN.EnterMoveNextControl = true;
            this.sleCondicionNN.Location = new System.Drawing.Point(363, 120);
            this.sleCondicionNN.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleCondicionNN.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleCondicionNN.Name = "sleCondicionNN";
            this.sleCondicionNN.Properties.AllowMouseWheel = false;
            this.sleCondicionNN.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCondicionNN.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleCondicionNN.Properties.Appearance.Options.UseFont = true;
            this.sleCondicionNN.Properties.Appearance.Options.UseForeColor = true;
            this.sleCondicionNN.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleCondicionNN.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleCondicionNN.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleCondicionNN.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleCondicionNN.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleCondicionNN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject35, serializableAppearanceObject36, serializableAppearanceObject37, serializableAppearanceObject38, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCondicionNN.Properties.DisplayFormat.FormatString = "d";
            this.sleCondicionNN.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleCondicionNN.Properties.EditFormat.FormatString = "d";
            this.sleCondicionNN.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleCondicionNN.Properties.NullText = "";
            this.sleCondicionNN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleCondicionNN.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCondicionNN_Properties_ButtonClick);
            this.sleCondicionNN.Size = new System.Drawing.Size(139, 24);
            this.sleCondicionNN.StyleController = this.layoutControl1;
            this.sleCondicionNN.TabIndex = 37;
            this.sleCondicionNN.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleCondicionNN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCondicionNN_KeyUp);
            // 
            // rbActivos
            // 
            this.rbActivos.EditValue = true;
            this.rbActivos.Location = new System.Drawing.Point(3, 41);
            this.rbActivos.Name = "rbActivos";
            this.rbActivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbActivos.Properties.Appearance.Options.UseFont = true;
            this.rbActivos.Properties.Caption = "Activos";
            this.rbActivos.Size = new System.Drawing.Size(73, 20);
            this.rbActivos.StyleController = this.layoutControl1;
            this.rbActivos.TabIndex = 65;
            this.rbActivos.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // rbInactivos
            // 
            this.rbInactivos.Location = new System.Drawing.Point(80, 41);
            this.rbInactivos.Name = "rbInactivos";
            this.rbInactivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbInactivos.Properties.Appearance.Options.UseFont = true;
            this.rbInactivos.Properties.Caption = "Descartados";
            this.rbInactivos.Size = new System.Drawing.Size(677, 20);
            this.rbInactivos.StyleController = this.layoutControl1;
            this.rbInactivos.TabIndex = 64;
            this.rbInactivos.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // slePoblacion
            // 
            this.slePoblacion.EnterMoveNextControl = true;
            this.slePoblacion.Location = new System.Drawing.Point(570, 119);
            this.slePoblacion.MaximumSize = new System.Drawing.Size(0, 24);
            this.slePoblacion.MinimumSize = new System.Drawing.Size(0, 24);
            this.slePoblacion.Name = "slePoblacion";
            this.slePoblacion.Properties.AllowMouseWheel = false;
            this.slePoblacion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.slePoblacion.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.slePoblacion.Properties.Appearance.Options.UseFont = true;
            this.slePoblacion.Properties.Appearance.Options.UseForeColor = true;
            this.slePoblacion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.slePoblacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject39, serializableAppearanceObject40, serializableAppearanceObject41, serializableAppearanceObject42, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePoblacion.Properties.NullText = "";
            this.slePoblacion.Size = new System.Drawing.Size(187, 24);
            this.slePoblacion.StyleController = this.layoutControl1;
            this.slePoblacion.TabIndex = 4;
            this.slePoblacion.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.slePoblacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLote_KeyUp);
            // 
            // deVaciaFecha
            // 
            this.deVaciaFecha.EditValue = null;
            this.deVaciaFecha.Location = new System.Drawing.Point(666, 91);
            this.deVaciaFecha.MaximumSize = new System.Drawing.Size(0, 24);
            this.deVaciaFecha.MinimumSize = new System.Drawing.Size(0, 24);
            this.deVaciaFecha.Name = "deVaciaFecha";
            this.deVaciaFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deVaciaFecha.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deVaciaFecha.Properties.Appearance.Options.UseFont = true;
            this.deVaciaFecha.Properties.Appearance.Options.UseForeColor = true;
            this.deVaciaFecha.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deVaciaFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVaciaFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVaciaFecha.Properties.MaskSettings.Set("mask", "d");
            this.deVaciaFecha.Properties.UseMaskAsDisplayFormat = true;
            this.deVaciaFecha.Size = new System.Drawing.Size(91, 24);
            this.deVaciaFecha.StyleController = this.layoutControl1;
            this.deVaciaFecha.TabIndex = 91;
            this.deVaciaFecha.EditValueChanged += new System.EventHandler(this.deVaciaFecha_EditValueChanged);
            // 
            // sleFiltro
            // 
            this.sleFiltro.EnterMoveNextControl = true;
            this.sleFiltro.Location = new System.Drawing.Point(155, 6);
            this.sleFiltro.MaximumSize = new System.Drawing.Size(0, 28);
            this.sleFiltro.MinimumSize = new System.Drawing.Size(0, 28);
            this.sleFiltro.Name = "sleFiltro";
            this.sleFiltro.Properties.AllowMouseWheel = false;
            this.sleFiltro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleFiltro.Properties.Appearance.Options.UseFont = true;
            this.sleFiltro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject43, serializableAppearanceObject44, serializableAppearanceObject45, serializableAppearanceObject46, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleFiltro.Properties.NullText = "";
            this.sleFiltro.Size = new System.Drawing.Size(302, 28);
            this.sleFiltro.StyleController = this.layoutControl1;
            this.sleFiltro.TabIndex = 4;
            this.sleFiltro.EditValueChanged += new System.EventHandler(this.sleFiltro_EditValueChanged);
            // 
            // lcUnico
            // 
            this.lcUnico.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcUnico.GroupBordersVisible = false;
            this.lcUnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgSinEvento,
            this.lcgIntermedio,
            this.layoutControlItem1,
            this.lcgEventos,
            this.lcgEventos2,
            this.emptySpaceItem2,
            this.lciFiltro,
            this.layoutControlItem8,
            this.layoutControlItem26,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.layoutControlItem15,
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.lciEstadoReproductivo,
            this.lciAParirDesde,
            this.lciAParirHasta,
            this.lciVaciaAl,
            this.lciLote,
            this.lciCondicionNN,
            this.lciPoblacion});
            this.lcUnico.Name = "Root";
            this.lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcUnico.Size = new System.Drawing.Size(760, 427);
            this.lcUnico.TextVisible = false;
            // 
            // lcgSinEvento
            // 
            this.lcgSinEvento.GroupBordersVisible = false;
            this.lcgSinEvento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSinEvento,
            this.lciEventoDesde2,
            this.lciServidasHasta2,
            this.layoutControlItem5});
            this.lcgSinEvento.Location = new System.Drawing.Point(0, 376);
            this.lcgSinEvento.Name = "lcgSinEvento";
            this.lcgSinEvento.Size = new System.Drawing.Size(758, 28);
            this.lcgSinEvento.Text = "Sin Evento";
            this.lcgSinEvento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciSinEvento
            // 
            this.lciSinEvento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciSinEvento.AppearanceItemCaption.Options.UseFont = true;
            this.lciSinEvento.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciSinEvento.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciSinEvento.Control = this.sleSinEvento;
            this.lciSinEvento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciSinEvento.CustomizationFormText = "Con Evento entre:";
            this.lciSinEvento.Location = new System.Drawing.Point(132, 0);
            this.lciSinEvento.Name = "lciSinEvento";
            this.lciSinEvento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciSinEvento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciSinEvento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciSinEvento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciSinEvento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciSinEvento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciSinEvento.Size = new System.Drawing.Size(195, 28);
            this.lciSinEvento.Text = "Sin Evento:";
            this.lciSinEvento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciSinEvento.TextSize = new System.Drawing.Size(64, 16);
            this.lciSinEvento.TextToControlDistance = 5;
            // 
            // lciEventoDesde2
            // 
            this.lciEventoDesde2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciEventoDesde2.AppearanceItemCaption.Options.UseFont = true;
            this.lciEventoDesde2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciEventoDesde2.Control = this.deSinEventoDesde;
            this.lciEventoDesde2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciEventoDesde2.CustomizationFormText = "Fecha Nacimiento";
            this.lciEventoDesde2.Location = new System.Drawing.Point(327, 0);
            this.lciEventoDesde2.Name = "lciEventoDesde2";
            this.lciEventoDesde2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciEventoDesde2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciEventoDesde2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciEventoDesde2.Size = new System.Drawing.Size(225, 28);
            this.lciEventoDesde2.Text = "Entre:";
            this.lciEventoDesde2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEventoDesde2.TextSize = new System.Drawing.Size(35, 16);
            this.lciEventoDesde2.TextToControlDistance = 5;
            // 
            // lciServidasHasta2
            // 
            this.lciServidasHasta2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciServidasHasta2.AppearanceItemCaption.Options.UseFont = true;
            this.lciServidasHasta2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciServidasHasta2.Control = this.deSinEventoHasta;
            this.lciServidasHasta2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciServidasHasta2.CustomizationFormText = "Fecha Nacimiento";
            this.lciServidasHasta2.Location = new System.Drawing.Point(552, 0);
            this.lciServidasHasta2.Name = "lciServidasHasta2";
            this.lciServidasHasta2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServidasHasta2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServidasHasta2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServidasHasta2.Size = new System.Drawing.Size(206, 28);
            this.lciServidasHasta2.Text = "y:";
            this.lciServidasHasta2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciServidasHasta2.TextSize = new System.Drawing.Size(10, 16);
            this.lciServidasHasta2.TextToControlDistance = 12;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.cheSinEvento;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(132, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lcgIntermedio
            // 
            this.lcgIntermedio.GroupBordersVisible = false;
            this.lcgIntermedio.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNacidosHasta,
            this.lciPadre,
            this.lciMadre,
            this.lciOrigenBiologico,
            this.lciOrigen,
            this.lciNacidosDesde});
            this.lcgIntermedio.Location = new System.Drawing.Point(0, 146);
            this.lcgIntermedio.Name = "lcgIntermedio";
            this.lcgIntermedio.Size = new System.Drawing.Size(758, 58);
            this.lcgIntermedio.Text = "Nacidas Entre";
            this.lcgIntermedio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciNacidosHasta
            // 
            this.lciNacidosHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacidosHasta.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacidosHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNacidosHasta.Control = this.deNacidoHasta;
            this.lciNacidosHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacidosHasta.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacidosHasta.Location = new System.Drawing.Point(255, 30);
            this.lciNacidosHasta.Name = "lciNacidosHasta";
            this.lciNacidosHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNacidosHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNacidosHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNacidosHasta.Size = new System.Drawing.Size(143, 28);
            this.lciNacidosHasta.Text = "y:";
            this.lciNacidosHasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNacidosHasta.TextSize = new System.Drawing.Size(10, 16);
            this.lciNacidosHasta.TextToControlDistance = 12;
            // 
            // lciPadre
            // 
            this.lciPadre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPadre.AppearanceItemCaption.Options.UseFont = true;
            this.lciPadre.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPadre.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPadre.Control = this.slePadre;
            this.lciPadre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPadre.CustomizationFormText = "Hijos de: Padre:";
            this.lciPadre.Location = new System.Drawing.Point(398, 30);
            this.lciPadre.Name = "lciPadre";
            this.lciPadre.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPadre.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPadre.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPadre.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPadre.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPadre.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPadre.Size = new System.Drawing.Size(247, 28);
            this.lciPadre.Text = "Hijas de: Padre:";
            this.lciPadre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPadre.TextSize = new System.Drawing.Size(89, 16);
            this.lciPadre.TextToControlDistance = 5;
            // 
            // lciMadre
            // 
            this.lciMadre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMadre.AppearanceItemCaption.Options.UseFont = true;
            this.lciMadre.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMadre.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMadre.Control = this.sleMadre;
            this.lciMadre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMadre.CustomizationFormText = "Madre:";
            this.lciMadre.Location = new System.Drawing.Point(645, 30);
            this.lciMadre.Name = "lciMadre";
            this.lciMadre.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMadre.OptionsPrint.AppearanceItem.Options.UseFont = true;
        }
    }
}
