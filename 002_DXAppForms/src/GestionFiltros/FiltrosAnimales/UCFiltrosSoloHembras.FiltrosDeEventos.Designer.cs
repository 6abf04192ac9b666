using DevExpress.XtraEditors;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloHembras : DevExpress.XtraEditors.XtraUserControl
    {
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
            this.sePesoDesde.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePesoDesde.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePesoDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoDesde.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePesoDesde.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePesoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sePesoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoDesde.Properties.DisplayFormat.FormatString = "d";
            this.sePesoDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoDesde.Properties.EditFormat.FormatString = "d";
            this.sePesoDesde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoDesde.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoDesde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePesoDesde.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePesoDesde.Properties.MaskSettings.Set("mask", "f");
            this.sePesoDesde.Size = new System.Drawing.Size(50, 24);
            this.sePesoDesde.StyleController = this.layoutControl1;
            this.sePesoDesde.TabIndex = 37;
            this.sePesoDesde.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // sePesoHasta
            // 
            this.sePesoHasta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoHasta.EnterMoveNextControl = true;
            this.sePesoHasta.Location = new System.Drawing.Point(206, 264);
            this.sePesoHasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.sePesoHasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.sePesoHasta.Name = "sePesoHasta";
            this.sePesoHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sePesoHasta.Properties.Appearance.Options.UseFont = true;
            this.sePesoHasta.Properties.Appearance.Options.UseForeColor = true;
            this.sePesoHasta.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoHasta.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoHasta.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePesoHasta.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePesoHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoHasta.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePesoHasta.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePesoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sePesoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoHasta.Properties.DisplayFormat.FormatString = "d";
            this.sePesoHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoHasta.Properties.EditFormat.FormatString = "d";
            this.sePesoHasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoHasta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoHasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePesoHasta.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePesoHasta.Properties.MaskSettings.Set("mask", "f");
            this.sePesoHasta.Size = new System.Drawing.Size(50, 24);
            this.sePesoHasta.StyleController = this.layoutControl1;
            this.sePesoHasta.TabIndex = 37;
            this.sePesoHasta.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // sleEstadoReproductivo
            // 
            this.sleEstadoReproductivo.EnterMoveNextControl = true;
            this.sleEstadoReproductivo.Location = new System.Drawing.Point(137, 91);
            this.sleEstadoReproductivo.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleEstadoReproductivo.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleEstadoReproductivo.Name = "sleEstadoReproductivo";
            this.sleEstadoReproductivo.Properties.AllowMouseWheel = false;
            this.sleEstadoReproductivo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleEstadoReproductivo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleEstadoReproductivo.Properties.Appearance.Options.UseFont = true;
            this.sleEstadoReproductivo.Properties.Appearance.Options.UseForeColor = true;
            this.sleEstadoReproductivo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleEstadoReproductivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleEstadoReproductivo.Properties.NullText = "";
            this.sleEstadoReproductivo.Size = new System.Drawing.Size(81, 24);
            this.sleEstadoReproductivo.StyleController = this.layoutControl1;
            this.sleEstadoReproductivo.TabIndex = 4;
            this.sleEstadoReproductivo.EditValueChanged += new System.EventHandler(this.sleEstadoReproductivo_EditValueChanged);
            this.sleEstadoReproductivo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleEstadoReproductivo_Properties_ButtonClick);
            this.sleEstadoReproductivo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleEstadoReproductivo_KeyUp);
            // 
            // deEventoDesde
            // 
            this.deEventoDesde.EditValue = null;
            this.deEventoDesde.EnterMoveNextControl = true;
            this.deEventoDesde.Location = new System.Drawing.Point(315, 207);
            this.deEventoDesde.MaximumSize = new System.Drawing.Size(0, 24);
            this.deEventoDesde.MinimumSize = new System.Drawing.Size(0, 24);
            this.deEventoDesde.Name = "deEventoDesde";
            this.deEventoDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deEventoDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deEventoDesde.Properties.Appearance.Options.UseFont = true;
            this.deEventoDesde.Properties.Appearance.Options.UseForeColor = true;
            this.deEventoDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deEventoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deEventoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deEventoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEventoDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEventoDesde.Properties.MaskSettings.Set("mask", "d");
            this.deEventoDesde.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deEventoDesde.Properties.UseMaskAsDisplayFormat = true;
            this.deEventoDesde.Size = new System.Drawing.Size(187, 24);
            this.deEventoDesde.StyleController = this.layoutControl1;
            this.deEventoDesde.TabIndex = 30;
            this.deEventoDesde.EditValueChanged += new System.EventHandler(this.deEventoDesde_EditValueChanged);
            this.deEventoDesde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.deServidaDesde_KeyUp);
            // 
            // deEventoHasta
            // 
            this.deEventoHasta.EditValue = null;
            this.deEventoHasta.EnterMoveNextControl = true;
            this.deEventoHasta.Location = new System.Drawing.Point(528, 207);
            this.deEventoHasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.deEventoHasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.deEventoHasta.Name = "deEventoHasta";
            this.deEventoHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deEventoHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deEventoHasta.Properties.Appearance.Options.UseFont = true;
            this.deEventoHasta.Properties.Appearance.Options.UseForeColor = true;
            this.deEventoHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deEventoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deEventoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deEventoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEventoHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEventoHasta.Properties.MaskSettings.Set("mask", "d");
            this.deEventoHasta.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deEventoHasta.Properties.UseMaskAsDisplayFormat = true;
            this.deEventoHasta.Size = new System.Drawing.Size(229, 24);
            this.deEventoHasta.StyleController = this.layoutControl1;
            this.deEventoHasta.TabIndex = 30;
            this.deEventoHasta.EditValueChanged += new System.EventHandler(this.deEventoHasta_EditValueChanged);
            this.deEventoHasta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.deServidaHasta_KeyUp);
            // 
            // sleToro
            // 
            this.sleToro.EnterMoveNextControl = true;
            this.sleToro.Location = new System.Drawing.Point(395, 263);
            this.sleToro.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleToro.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleToro.Name = "sleToro";
            this.sleToro.Properties.AllowMouseWheel = false;
            this.sleToro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleToro.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleToro.Properties.Appearance.Options.UseFont = true;
            this.sleToro.Properties.Appearance.Options.UseForeColor = true;
            this.sleToro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleToro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleToro.Properties.NullText = "";
            this.sleToro.Properties.PopupView = this.gridView111;
            this.sleToro.Size = new System.Drawing.Size(123, 24);
            this.sleToro.StyleController = this.layoutControl1;
            this.sleToro.TabIndex = 38;
            this.sleToro.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleToro.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleToro_Properties_ButtonClick);
            this.sleToro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // gridView111
            // 
            this.gridView111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView111.Name = "gridView111";
            this.gridView111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView111.OptionsView.ShowGroupPanel = false;
            // 
            // sleEvento
            // 
            this.sleEvento.EnterMoveNextControl = true;
            this.sleEvento.Location = new System.Drawing.Point(137, 207);
            this.sleEvento.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleEvento.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleEvento.Name = "sleEvento";
            this.sleEvento.Properties.AllowMouseWheel = false;
            this.sleEvento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleEvento.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleEvento.Properties.Appearance.Options.UseFont = true;
            this.sleEvento.Properties.Appearance.Options.UseForeColor = true;
            this.sleEvento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleEvento.Properties.NullText = "";
            this.sleEvento.Size = new System.Drawing.Size(134, 24);
            this.sleEvento.StyleController = this.layoutControl1;
            this.sleEvento.TabIndex = 4;
            this.sleEvento.EditValueChanged += new System.EventHandler(this.sleEvento_EditValueChanged);
            this.sleEvento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleEvento_Properties_ButtonClick);
            this.sleEvento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // sleAtributo
            // 
            this.sleAtributo.EnterMoveNextControl = true;
            this.sleAtributo.Location = new System.Drawing.Point(578, 263);
            this.sleAtributo.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleAtributo.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleAtributo.Name = "sleAtributo";
            this.sleAtributo.Properties.AllowMouseWheel = false;
            this.sleAtributo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAtributo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleAtributo.Properties.Appearance.Options.UseFont = true;
            this.sleAtributo.Properties.Appearance.Options.UseForeColor = true;
            this.sleAtributo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleAtributo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAtributo.Properties.NullText = "";
            this.sleAtributo.Size = new System.Drawing.Size(179, 24);
            this.sleAtributo.StyleController = this.layoutControl1;
            this.sleAtributo.TabIndex = 4;
            this.sleAtributo.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleAtributo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAtributo_Properties_ButtonClick);
            this.sleAtributo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // sleDiagnostico
            // 
            this.sleDiagnostico.EnterMoveNextControl = true;
            this.sleDiagnostico.Location = new System.Drawing.Point(472, 235);
            this.sleDiagnostico.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleDiagnostico.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleDiagnostico.Name = "sleDiagnostico";
            this.sleDiagnostico.Properties.AllowMouseWheel = false;
            this.sleDiagnostico.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleDiagnostico.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleDiagnostico.Properties.Appearance.Options.UseFont = true;
            this.sleDiagnostico.Properties.Appearance.Options.UseForeColor = true;
            this.sleDiagnostico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleDiagnostico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleDiagnostico.Properties.NullText = "";
            this.sleDiagnostico.Size = new System.Drawing.Size(285, 24);
            this.sleDiagnostico.StyleController = this.layoutControl1;
            this.sleDiagnostico.TabIndex = 4;
            this.sleDiagnostico.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleDiagnostico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleDiagnostico_Properties_ButtonClick);
            this.sleDiagnostico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // sleMedicamento
            // 
            this.sleMedicamento.EnterMoveNextControl = true;
            this.sleMedicamento.Location = new System.Drawing.Point(137, 235);
            this.sleMedicamento.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleMedicamento.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Properties.AllowMouseWheel = false;
            this.sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleMedicamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMedicamento.Properties.NullText = "";
            this.sleMedicamento.Size = new System.Drawing.Size(255, 24);
            this.sleMedicamento.StyleController = this.layoutControl1;
            this.sleMedicamento.TabIndex = 4;
            this.sleMedicamento.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMedicamento_Properties_ButtonClick);
            this.sleMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // deEvento2Desde
            // 
            this.deEvento2Desde.EditValue = null;
            this.deEvento2Desde.EnterMoveNextControl = true;
            this.deEvento2Desde.Location = new System.Drawing.Point(315, 293);
            this.deEvento2Desde.MaximumSize = new System.Drawing.Size(0, 24);
            this.deEvento2Desde.MinimumSize = new System.Drawing.Size(0, 24);
            this.deEvento2Desde.Name = "deEvento2Desde";
            this.deEvento2Desde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deEvento2Desde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deEvento2Desde.Properties.Appearance.Options.UseFont = true;
            this.deEvento2Desde.Properties.Appearance.Options.UseForeColor = true;
            this.deEvento2Desde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deEvento2Desde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deEvento2Desde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deEvento2Desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEvento2Desde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEvento2Desde.Properties.MaskSettings.Set("mask", "d");
            this.deEvento2Desde.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deEvento2Desde.Properties.UseMaskAsDisplayFormat = true;
            this.deEvento2Desde.Size = new System.Drawing.Size(130, 24);
            this.deEvento2Desde.StyleController = this.layoutControl1;
            this.deEvento2Desde.TabIndex = 30;
            this.deEvento2Desde.EditValueChanged += new System.EventHandler(this.deEvento2Desde_EditValueChanged);
            // 
            // deEvento2Hasta
            // 
            this.deEvento2Hasta.EditValue = null;
            this.deEvento2Hasta.EnterMoveNextControl = true;
            this.deEvento2Hasta.Location = new System.Drawing.Point(471, 293);
            this.deEvento2Hasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.deEvento2Hasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.deEvento2Hasta.Name = "deEvento2Hasta";
            this.deEvento2Hasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deEvento2Hasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deEvento2Hasta.Properties.Appearance.Options.UseFont = true;
            this.deEvento2Hasta.Properties.Appearance.Options.UseForeColor = true;
            this.deEvento2Hasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deEvento2Hasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deEvento2Hasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deEvento2Hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEvento2Hasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEvento2Hasta.Properties.MaskSettings.Set("mask", "d");
            this.deEvento2Hasta.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deEvento2Hasta.Properties.UseMaskAsDisplayFormat = true;
            this.deEvento2Hasta.Size = new System.Drawing.Size(286, 24);
            this.deEvento2Hasta.StyleController = this.layoutControl1;
            this.deEvento2Hasta.TabIndex = 30;
            this.deEvento2Hasta.EditValueChanged += new System.EventHandler(this.deEvento2Hasta_EditValueChanged);
            // 
            // sleEvento2
            // 
            this.sleEvento2.EnterMoveNextControl = true;
            this.sleEvento2.Location = new System.Drawing.Point(137, 293);
            this.sleEvento2.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleEvento2.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleEvento2.Name = "sleEvento2";
            this.sleEvento2.Properties.AllowMouseWheel = false;
            this.sleEvento2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleEvento2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleEvento2.Properties.Appearance.Options.UseFont = true;
            this.sleEvento2.Properties.Appearance.Options.UseForeColor = true;
            this.sleEvento2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleEvento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleEvento2.Properties.NullText = "";
            this.sleEvento2.Size = new System.Drawing.Size(134, 24);
            this.sleEvento2.StyleController = this.layoutControl1;
            this.sleEvento2.TabIndex = 4;
            this.sleEvento2.EditValueChanged += new System.EventHandler(this.sleEvento2_EditValueChanged);
            this.sleEvento2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleEvento2_Properties_ButtonClick);
            this.sleEvento2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // sePeso2Desde
            // 
            this.sePeso2Desde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePeso2Desde.EnterMoveNextControl = true;
            this.sePeso2Desde.Location = new System.Drawing.Point(138, 350);
            this.sePeso2Desde.MaximumSize = new System.Drawing.Size(0, 24);
            this.sePeso2Desde.MinimumSize = new System.Drawing.Size(0, 24);
            this.sePeso2Desde.Name = "sePeso2Desde";
            this.sePeso2Desde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePeso2Desde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sePeso2Desde.Properties.Appearance.Options.UseFont = true;
            this.sePeso2Desde.Properties.Appearance.Options.UseForeColor = true;
            this.sePeso2Desde.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePeso2Desde.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso2Desde.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePeso2Desde.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePeso2Desde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sePeso2Desde.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso2Desde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePeso2Desde.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePeso2Desde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sePeso2Desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePeso2Desde.Properties.DisplayFormat.FormatString = "d";
            this.sePeso2Desde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso2Desde.Properties.EditFormat.FormatString = "d";
            this.sePeso2Desde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso2Desde.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePeso2Desde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePeso2Desde.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePeso2Desde.Properties.MaskSettings.Set("mask", "f");
            this.sePeso2Desde.Size = new System.Drawing.Size(50, 24);
            this.sePeso2Desde.StyleController = this.layoutControl1;
            this.sePeso2Desde.TabIndex = 37;
            this.sePeso2Desde.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // sePeso2Hasta
            // 
            this.sePeso2Hasta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePeso2Hasta.EnterMoveNextControl = true;
            this.sePeso2Hasta.Location = new System.Drawing.Point(206, 350);
            this.sePeso2Hasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.sePeso2Hasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.sePeso2Hasta.Name = "sePeso2Hasta";
            this.sePeso2Hasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePeso2Hasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sePeso2Hasta.Properties.Appearance.Options.UseFont = true;
            this.sePeso2Hasta.Properties.Appearance.Options.UseForeColor = true;
            this.sePeso2Hasta.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePeso2Hasta.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso2Hasta.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePeso2Hasta.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePeso2Hasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sePeso2Hasta.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso2Hasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePeso2Hasta.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePeso2Hasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sePeso2Hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePeso2Hasta.Properties.DisplayFormat.FormatString = "d";
            this.sePeso2Hasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso2Hasta.Properties.EditFormat.FormatString = "d";
            this.sePeso2Hasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso2Hasta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePeso2Hasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePeso2Hasta.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePeso2Hasta.Properties.MaskSettings.Set("mask", "f");
            this.sePeso2Hasta.Size = new System.Drawing.Size(50, 24);
            this.sePeso2Hasta.StyleController = this.layoutControl1;
            this.sePeso2Hasta.TabIndex = 37;
            this.sePeso2Hasta.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // sleDiagnostico2
            // 
            this.sleDiagnostico2.EnterMoveNextControl = true;
            this.sleDiagnostico2.Location = new System.Drawing.Point(475, 321);
            this.sleDiagnostico2.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleDiagnostico2.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleDiagnostico2.Name = "sleDiagnostico2";
            this.sleDiagnostico2.Properties.AllowMouseWheel = false;
            this.sleDiagnostico2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleDiagnostico2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleDiagnostico2.Properties.Appearance.Options.UseFont = true;
            this.sleDiagnostico2.Properties.Appearance.Options.UseForeColor = true;
            this.sleDiagnostico2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleDiagnostico2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleDiagnostico2.Properties.NullText = "";
            this.sleDiagnostico2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleDiagnostico2_Properties_ButtonClick);
            this.sleDiagnostico2.Size = new System.Drawing.Size(282, 24);
        }
    }
}
