using DXApp.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales
    {

        private void InitializeComponentPart2() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // sleMadre
            // 
            this.sleMadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMadre.Properties.NullText = "";
            this.sleMadre.Properties.PopupView = this.gridView2;
            this.sleMadre.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMadre_Properties_ButtonClick);
            this.sleMadre.Size = new System.Drawing.Size(83, 24);
            this.sleMadre.StyleController = this.layoutControl1;
            this.sleMadre.TabIndex = 39;
            this.sleMadre.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleMadre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleMadre_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleOrigen
            // 
            this.sleOrigen.EnterMoveNextControl = true;
            this.sleOrigen.Location = new System.Drawing.Point(427, 170);
            this.sleOrigen.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleOrigen.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleOrigen.Name = "sleOrigen";
            this.sleOrigen.Properties.AllowMouseWheel = false;
            this.sleOrigen.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleOrigen.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleOrigen.Properties.Appearance.Options.UseFont = true;
            this.sleOrigen.Properties.Appearance.Options.UseForeColor = true;
            this.sleOrigen.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigen.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigen.Properties.NullText = "";
            this.sleOrigen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleOrigen.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigen_Properties_ButtonClick);
            this.sleOrigen.Size = new System.Drawing.Size(328, 24);
            this.sleOrigen.StyleController = this.layoutControl1;
            this.sleOrigen.TabIndex = 60;
            this.sleOrigen.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleOrigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigen_KeyUp);
            // 
            // sleOrigenBiologico
            // 
            this.sleOrigenBiologico.EnterMoveNextControl = true;
            this.sleOrigenBiologico.Location = new System.Drawing.Point(137, 171);
            this.sleOrigenBiologico.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleOrigenBiologico.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleOrigenBiologico.Name = "sleOrigenBiologico";
            this.sleOrigenBiologico.Properties.AllowMouseWheel = false;
            this.sleOrigenBiologico.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleOrigenBiologico.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleOrigenBiologico.Properties.Appearance.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.Appearance.Options.UseForeColor = true;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleOrigenBiologico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.EditFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.NullText = "";
            this.sleOrigenBiologico.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleOrigenBiologico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigenBiologico_Properties_ButtonClick);
            this.sleOrigenBiologico.Size = new System.Drawing.Size(238, 24);
            this.sleOrigenBiologico.StyleController = this.layoutControl1;
            this.sleOrigenBiologico.TabIndex = 37;
            this.sleOrigenBiologico.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleOrigenBiologico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigenBiologico_KeyUp);
            // 
            // sePesoDesde
            // 
            this.sePesoDesde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoDesde.EnterMoveNextControl = true;
            this.sePesoDesde.Location = new System.Drawing.Point(137, 285);
            this.sePesoDesde.MaximumSize = new System.Drawing.Size(0, 24);
            this.sePesoDesde.MinimumSize = new System.Drawing.Size(0, 24);
            this.sePesoDesde.Name = "sePesoDesde";
            this.sePesoDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sePesoDesde.Properties.Appearance.Options.UseFont = true;
            this.sePesoDesde.Properties.Appearance.Options.UseForeColor = true;
            this.sePesoDesde.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoDesde.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.sePesoHasta.Location = new System.Drawing.Point(205, 285);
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
            this.sleEstadoReproductivo.Location = new System.Drawing.Point(136, 112);
            this.sleEstadoReproductivo.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleEstadoReproductivo.MinimumSize = new System.Drawing.Size(95, 24);
            this.sleEstadoReproductivo.Name = "sleEstadoReproductivo";
            this.sleEstadoReproductivo.Properties.AllowMouseWheel = false;
            this.sleEstadoReproductivo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleEstadoReproductivo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleEstadoReproductivo.Properties.Appearance.Options.UseFont = true;
            this.sleEstadoReproductivo.Properties.Appearance.Options.UseForeColor = true;
            this.sleEstadoReproductivo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleEstadoReproductivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject43, serializableAppearanceObject44, serializableAppearanceObject45, serializableAppearanceObject46, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleEstadoReproductivo.Properties.NullText = "";
            this.sleEstadoReproductivo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleEstadoReproductivo_Properties_ButtonClick);
            this.sleEstadoReproductivo.Size = new System.Drawing.Size(95, 24);
            this.sleEstadoReproductivo.StyleController = this.layoutControl1;
            this.sleEstadoReproductivo.TabIndex = 4;
            this.sleEstadoReproductivo.EditValueChanged += new System.EventHandler(this.sleEstadoReproductivo_EditValueChanged);
            this.sleEstadoReproductivo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleEstadoReproductivo_KeyUp);
            // 
            // deEventoDesde
            // 
            this.deEventoDesde.EditValue = null;
            this.deEventoDesde.EnterMoveNextControl = true;
            this.deEventoDesde.Location = new System.Drawing.Point(294, 228);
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
            this.deEventoDesde.Size = new System.Drawing.Size(210, 24);
            this.deEventoDesde.StyleController = this.layoutControl1;
            this.deEventoDesde.TabIndex = 30;
            this.deEventoDesde.EditValueChanged += new System.EventHandler(this.deEventoDesde_EditValueChanged);
            this.deEventoDesde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.deServidaDesde_KeyUp);
            // 
            // deEventoHasta
            // 
            this.deEventoHasta.EditValue = null;
            this.deEventoHasta.EnterMoveNextControl = true;
            this.deEventoHasta.Location = new System.Drawing.Point(530, 228);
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
            this.deEventoHasta.Size = new System.Drawing.Size(228, 24);
            this.deEventoHasta.StyleController = this.layoutControl1;
            this.deEventoHasta.TabIndex = 30;
            this.deEventoHasta.EditValueChanged += new System.EventHandler(this.deEventoHasta_EditValueChanged);
            this.deEventoHasta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.deServidaHasta_KeyUp);
            // 
            // sleToro
            // 
            this.sleToro.EnterMoveNextControl = true;
            this.sleToro.Location = new System.Drawing.Point(394, 284);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject51, serializableAppearanceObject52, serializableAppearanceObject53, serializableAppearanceObject54, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleToro.Properties.NullText = "";
            this.sleToro.Properties.PopupView = this.gridView111;
            this.sleToro.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleToro_Properties_ButtonClick);
            this.sleToro.Size = new System.Drawing.Size(113, 24);
            this.sleToro.StyleController = this.layoutControl1;
            this.sleToro.TabIndex = 38;
            this.sleToro.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleToro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // gridView111
            // 
            this.gridView111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView111.Name = "gridView111";
            this.gridView111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView111.OptionsView.ShowGroupPanel = false;
            // 
            // sleEvento
            // 
            this.sleEvento.EnterMoveNextControl = true;
            this.sleEvento.Location = new System.Drawing.Point(136, 228);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject59, serializableAppearanceObject60, serializableAppearanceObject61, serializableAppearanceObject62, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleEvento.Properties.NullText = "";
            this.sleEvento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleEvento_Properties_ButtonClick);
            this.sleEvento.Size = new System.Drawing.Size(114, 24);
            this.sleEvento.StyleController = this.layoutControl1;
            this.sleEvento.TabIndex = 4;
            this.sleEvento.EditValueChanged += new System.EventHandler(this.sleEvento_EditValueChanged);
            this.sleEvento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // sleAtributo
            // 
            this.sleAtributo.EnterMoveNextControl = true;
            this.sleAtributo.Location = new System.Drawing.Point(567, 284);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject67, serializableAppearanceObject68, serializableAppearanceObject69, serializableAppearanceObject70, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAtributo.Properties.NullText = "";
            this.sleAtributo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAtributo_Properties_ButtonClick);
            this.sleAtributo.Size = new System.Drawing.Size(188, 24);
            this.sleAtributo.StyleController = this.layoutControl1;
            this.sleAtributo.TabIndex = 4;
            this.sleAtributo.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleAtributo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // sleDiagnostico
            // 
            this.sleDiagnostico.EnterMoveNextControl = true;
            this.sleDiagnostico.Location = new System.Drawing.Point(504, 256);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, serializableAppearanceObject77, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleDiagnostico.Properties.NullText = "";
            this.sleDiagnostico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleDiagnostico_Properties_ButtonClick);
            this.sleDiagnostico.Size = new System.Drawing.Size(251, 24);
            this.sleDiagnostico.StyleController = this.layoutControl1;
            this.sleDiagnostico.TabIndex = 4;
            this.sleDiagnostico.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleDiagnostico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // sleMedicamento
            // 
            this.sleMedicamento.EnterMoveNextControl = true;
            this.sleMedicamento.Location = new System.Drawing.Point(136, 256);
            this.sleMedicamento.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleMedicamento.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Properties.AllowMouseWheel = false;
            this.sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMedicamento.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleMedicamento.Properties.Appearance.Options.UseForeColor = true;
            this.sleMedicamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject81, serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMedicamento.Properties.NullText = "";
            this.sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMedicamento_Properties_ButtonClick);
            this.sleMedicamento.Size = new System.Drawing.Size(288, 24);
            this.sleMedicamento.StyleController = this.layoutControl1;
            this.sleMedicamento.TabIndex = 4;
            this.sleMedicamento.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // deEvento2Desde
            // 
            this.deEvento2Desde.EditValue = null;
            this.deEvento2Desde.EnterMoveNextControl = true;
            this.deEvento2Desde.Location = new System.Drawing.Point(304, 314);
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
            this.deEvento2Desde.Size = new System.Drawing.Size(200, 24);
            this.deEvento2Desde.StyleController = this.layoutControl1;
            this.deEvento2Desde.TabIndex = 30;
            this.deEvento2Desde.EditValueChanged += new System.EventHandler(this.deEvento2Desde_EditValueChanged);
            // 
            // deEvento2Hasta
            // 
            this.deEvento2Hasta.EditValue = null;
            this.deEvento2Hasta.EnterMoveNextControl = true;
            this.deEvento2Hasta.Location = new System.Drawing.Point(530, 314);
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
            this.deEvento2Hasta.Size = new System.Drawing.Size(228, 24);
            this.deEvento2Hasta.StyleController = this.layoutControl1;
            this.deEvento2Hasta.TabIndex = 30;
            this.deEvento2Hasta.EditValueChanged += new System.EventHandler(this.deEvento2Hasta_EditValueChanged);
            // 
            // sleEvento2
            // 
            this.sleEvento2.EnterMoveNextControl = true;
            this.sleEvento2.Location = new System.Drawing.Point(136, 314);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject89, serializableAppearanceObject90, serializableAppearanceObject91, serializableAppearanceObject92, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleEvento2.Properties.NullText = "";
        }

    }
}
