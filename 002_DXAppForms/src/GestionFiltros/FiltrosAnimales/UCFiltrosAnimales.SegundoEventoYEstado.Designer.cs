using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales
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

            ((Control)sleEvento2).Size = new System.Drawing.Size(124, 24);
            sleEvento2.StyleController = layoutControl1;
            sleEvento2.TabIndex = 4;
            sleEvento2.EditValueChanged += sleEvento2_EditValueChanged;
            sleEvento2.Properties.ButtonClick += sleEvento2_Properties_ButtonClick;
            sleEvento2.KeyUp += sleTipoAnimal_KeyUp;



            ((Control)sePeso2Desde).Location = new System.Drawing.Point(137, 371);
            ((Control)sePeso2Desde).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)sePeso2Desde).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)sePeso2Desde).Name = "sePeso2Desde";
            ((RepositoryItem)sePeso2Desde.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)sePeso2Desde.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)sePeso2Desde.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)sePeso2Desde.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)sePeso2Desde.Properties).AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            ((RepositoryItem)sePeso2Desde.Properties).AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ((RepositoryItem)sePeso2Desde.Properties).AppearanceDisabled.Options.UseBackColor = true;
            ((RepositoryItem)sePeso2Desde.Properties).AppearanceDisabled.Options.UseFont = true;
            ((RepositoryItem)sePeso2Desde.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((RepositoryItem)sePeso2Desde.Properties).AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ((RepositoryItem)sePeso2Desde.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((RepositoryItem)sePeso2Desde.Properties).AppearanceReadOnly.Options.UseFont = true;
            ((RepositoryItem)sePeso2Desde.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((RepositoryItem)sePeso2Desde.Properties).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            sePeso2Desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((RepositoryItem)sePeso2Desde.Properties).DisplayFormat.FormatString = "d";
            ((RepositoryItem)sePeso2Desde.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((RepositoryItem)sePeso2Desde.Properties).EditFormat.FormatString = "d";
            ((RepositoryItem)sePeso2Desde.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sePeso2Desde.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePeso2Desde.EnterMoveNextControl = true;
            sePeso2Desde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            sePeso2Desde.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            sePeso2Desde.Properties.MaskSettings.Set("mask", "f");
            ((Control)sePeso2Desde).Size = new System.Drawing.Size(50, 24);
            sePeso2Desde.StyleController = layoutControl1;
            sePeso2Desde.TabIndex = 37;
            sePeso2Desde.EditValueChanged += TemporizadorConsulta_Tick;



            ((Control)sePeso2Hasta).Location = new System.Drawing.Point(205, 371);
            ((Control)sePeso2Hasta).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)sePeso2Hasta).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)sePeso2Hasta).Name = "sePeso2Hasta";
            ((RepositoryItem)sePeso2Hasta.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)sePeso2Hasta.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)sePeso2Hasta.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)sePeso2Hasta.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)sePeso2Hasta.Properties).AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            ((RepositoryItem)sePeso2Hasta.Properties).AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ((RepositoryItem)sePeso2Hasta.Properties).AppearanceDisabled.Options.UseBackColor = true;
            ((RepositoryItem)sePeso2Hasta.Properties).AppearanceDisabled.Options.UseFont = true;
            ((RepositoryItem)sePeso2Hasta.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((RepositoryItem)sePeso2Hasta.Properties).AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ((RepositoryItem)sePeso2Hasta.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((RepositoryItem)sePeso2Hasta.Properties).AppearanceReadOnly.Options.UseFont = true;
            ((RepositoryItem)sePeso2Hasta.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((RepositoryItem)sePeso2Hasta.Properties).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            sePeso2Hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((RepositoryItem)sePeso2Hasta.Properties).DisplayFormat.FormatString = "d";
            ((RepositoryItem)sePeso2Hasta.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((RepositoryItem)sePeso2Hasta.Properties).EditFormat.FormatString = "d";
            ((RepositoryItem)sePeso2Hasta.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sePeso2Hasta.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePeso2Hasta.EnterMoveNextControl = true;
            sePeso2Hasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            sePeso2Hasta.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            sePeso2Hasta.Properties.MaskSettings.Set("mask", "f");
            ((Control)sePeso2Hasta).Size = new System.Drawing.Size(50, 24);
            sePeso2Hasta.StyleController = layoutControl1;
            sePeso2Hasta.TabIndex = 37;
            sePeso2Hasta.EditValueChanged += TemporizadorConsulta_Tick;



            sleDiagnostico2.EnterMoveNextControl = true;
            ((Control)sleDiagnostico2).Location = new System.Drawing.Point(504, 342);
            ((Control)sleDiagnostico2).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)sleDiagnostico2).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)sleDiagnostico2).Name = "sleDiagnostico2";
            ((RepositoryItem)sleDiagnostico2.Properties).AllowMouseWheel = false;
            ((RepositoryItem)sleDiagnostico2.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)sleDiagnostico2.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)sleDiagnostico2.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)sleDiagnostico2.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)sleDiagnostico2.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleDiagnostico2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            ((RepositoryItem)sleDiagnostico2.Properties).NullText = "";
            ((Control)sleDiagnostico2).Size = new System.Drawing.Size(251, 24);
            sleDiagnostico2.StyleController = layoutControl1;
            sleDiagnostico2.TabIndex = 4;
            sleDiagnostico2.EditValueChanged += TemporizadorConsulta_Tick;
            sleDiagnostico2.Properties.ButtonClick += sleDiagnostico2_Properties_ButtonClick;



            sleMedicamento2.EnterMoveNextControl = true;
            ((Control)sleMedicamento2).Location = new System.Drawing.Point(136, 342);
            ((Control)sleMedicamento2).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)sleMedicamento2).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)sleMedicamento2).Name = "sleMedicamento2";
            ((RepositoryItem)sleMedicamento2.Properties).AllowMouseWheel = false;
            ((RepositoryItem)sleMedicamento2.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)sleMedicamento2.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)sleMedicamento2.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)sleMedicamento2.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)sleMedicamento2.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleMedicamento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            ((RepositoryItem)sleMedicamento2.Properties).NullText = "";
            ((Control)sleMedicamento2).Size = new System.Drawing.Size(288, 24);
            sleMedicamento2.StyleController = layoutControl1;
            sleMedicamento2.TabIndex = 4;
            sleMedicamento2.EditValueChanged += TemporizadorConsulta_Tick;
            sleMedicamento2.Properties.ButtonClick += sleMedicamento2_Properties_ButtonClick;



            sleToro2.EnterMoveNextControl = true;
            ((Control)sleToro2).Location = new System.Drawing.Point(394, 370);
            ((Control)sleToro2).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)sleToro2).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)sleToro2).Name = "sleToro2";
            ((RepositoryItem)sleToro2.Properties).AllowMouseWheel = false;
            ((RepositoryItem)sleToro2.Properties).Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ((RepositoryItem)sleToro2.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)sleToro2.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)sleToro2.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)sleToro2.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleToro2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            ((RepositoryItem)sleToro2.Properties).NullText = "";
            sleToro2.Properties.PopupView = gridView1111;
            ((Control)sleToro2).Size = new System.Drawing.Size(113, 24);
            sleToro2.StyleController = layoutControl1;
            sleToro2.TabIndex = 38;
            sleToro2.EditValueChanged += TemporizadorConsulta_Tick;
            sleToro2.Properties.ButtonClick += sleToro2_Properties_ButtonClick;



            gridView1111.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView1111.Name = "gridView1111";
            gridView1111.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1111.OptionsView.ShowGroupPanel = false;


            sleAtributo2.EnterMoveNextControl = true;
            ((Control)sleAtributo2).Location = new System.Drawing.Point(567, 370);
            ((Control)sleAtributo2).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)sleAtributo2).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)sleAtributo2).Name = "sleAtributo2";
            ((RepositoryItem)sleAtributo2.Properties).AllowMouseWheel = false;
            ((RepositoryItem)sleAtributo2.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)sleAtributo2.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)sleAtributo2.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)sleAtributo2.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)sleAtributo2.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleAtributo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            ((RepositoryItem)sleAtributo2.Properties).NullText = "";
            ((Control)sleAtributo2).Size = new System.Drawing.Size(188, 24);
            sleAtributo2.StyleController = layoutControl1;
            sleAtributo2.TabIndex = 4;
            sleAtributo2.EditValueChanged += TemporizadorConsulta_Tick;
            sleAtributo2.Properties.ButtonClick += sleAtributo2_Properties_ButtonClick;



            sleSinEvento.EnterMoveNextControl = true;
            ((Control)sleSinEvento).Location = new System.Drawing.Point(203, 400);
            ((Control)sleSinEvento).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)sleSinEvento).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)sleSinEvento).Name = "sleSinEvento";
            ((RepositoryItem)sleSinEvento.Properties).AllowMouseWheel = false;
            ((RepositoryItem)sleSinEvento.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)sleSinEvento.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)sleSinEvento.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)sleSinEvento.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)sleSinEvento.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleSinEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            ((RepositoryItem)sleSinEvento.Properties).NullText = "";
            ((Control)sleSinEvento).Size = new System.Drawing.Size(128, 24);
            sleSinEvento.StyleController = layoutControl1;
            sleSinEvento.TabIndex = 4;
            sleSinEvento.EditValueChanged += TemporizadorConsulta_Tick;
            sleSinEvento.KeyUp += sleTipoAnimal_KeyUp;
            sleSinEvento.Properties.ButtonClick += sleSinEvento_Properties_ButtonClick;



            ((RepositoryItem)deSinEventoDesde.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)deSinEventoDesde.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)deSinEventoDesde.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)deSinEventoDesde.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)deSinEventoDesde.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((RepositoryItem)deSinEventoDesde.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((RepositoryItem)deSinEventoDesde.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            deSinEventoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deSinEventoDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deSinEventoDesde.Properties.MaskSettings.Set("mask", "d");
            deSinEventoDesde.Properties.NullDate = new System.DateTime(0L);
            ((Control)deSinEventoDesde).Size = new System.Drawing.Size(147, 24);
            deSinEventoDesde.StyleController = layoutControl1;
            deSinEventoDesde.TabIndex = 30;
            deSinEventoDesde.EditValueChanged += deSinEventoDesde_EditValueChanged;
            deSinEventoDesde.EditValue = null;
            deSinEventoDesde.EnterMoveNextControl = true;
            ((Control)deSinEventoDesde).Location = new System.Drawing.Point(375, 400);
            ((Control)deSinEventoDesde).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)deSinEventoDesde).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)deSinEventoDesde).Name = "deSinEventoDesde";



            ((RepositoryItem)deSinEventoHasta.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)deSinEventoHasta.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)deSinEventoHasta.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)deSinEventoHasta.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)deSinEventoHasta.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((RepositoryItem)deSinEventoHasta.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((RepositoryItem)deSinEventoHasta.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            deSinEventoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deSinEventoHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deSinEventoHasta.Properties.MaskSettings.Set("mask", "d");
            deSinEventoHasta.Properties.NullDate = new System.DateTime(0L);
            deSinEventoHasta.Properties.UseMaskAsDisplayFormat = true;
            ((Control)deSinEventoHasta).Size = new System.Drawing.Size(210, 24);
            deSinEventoHasta.StyleController = layoutControl1;
            deSinEventoHasta.TabIndex = 30;
            deSinEventoHasta.EditValueChanged += deSinEventoHasta_EditValueChanged;
            deSinEventoHasta.EditValue = null;
            deSinEventoHasta.EnterMoveNextControl = true;
            ((Control)deSinEventoHasta).Location = new System.Drawing.Point(548, 400);
            ((Control)deSinEventoHasta).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)deSinEventoHasta).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)deSinEventoHasta).Name = "deSinEventoHasta";



            ((RepositoryItem)deAParirDesde.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)deAParirDesde.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)deAParirDesde.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((RepositoryItem)deAParirDesde.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((RepositoryItem)deAParirDesde.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            deAParirDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deAParirDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deAParirDesde.Properties.MaskSettings.Set("mask", "d");
            deAParirDesde.Properties.NullDate = new System.DateTime(0L);
            deAParirDesde.Properties.UseMaskAsDisplayFormat = true;
            ((Control)deAParirDesde).Size = new System.Drawing.Size(114, 24);
            deAParirDesde.StyleController = layoutControl1;
            deAParirDesde.TabIndex = 30;
            deAParirDesde.EditValueChanged += deAParirDesde_EditValueChanged;
            deAParirDesde.EditValue = null;
            deAParirDesde.EnterMoveNextControl = true;
            ((Control)deAParirDesde).Location = new System.Drawing.Point(320, 112);
            ((Control)deAParirDesde).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)deAParirDesde).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)deAParirDesde).Name = "deAParirDesde";



            ((RepositoryItem)deAParirHasta.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)deAParirHasta.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)deAParirHasta.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((RepositoryItem)deAParirHasta.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((RepositoryItem)deAParirHasta.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            deAParirHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deAParirHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deAParirHasta.Properties.MaskSettings.Set("mask", "d");
            deAParirHasta.Properties.NullDate = new System.DateTime(0L);
            deAParirHasta.Properties.UseMaskAsDisplayFormat = true;
            ((Control)deAParirHasta).Size = new System.Drawing.Size(136, 24);
            deAParirHasta.StyleController = layoutControl1;
            deAParirHasta.TabIndex = 30;
            deAParirHasta.EditValueChanged += deAParirHasta_EditValueChanged;
            deAParirHasta.EditValue = null;
            deAParirHasta.EnterMoveNextControl = true;
            ((Control)deAParirHasta).Location = new System.Drawing.Point(460, 112);
            ((Control)deAParirHasta).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)deAParirHasta).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)deAParirHasta).Name = "deAParirHasta";

            sleCondicionNN.EnterMoveNextControl = true;
            ((Control)sleCondicionNN).Location = new System.Drawing.Point(359, 141);
            ((Control)sleCondicionNN).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)sleCondicionNN).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)sleCondicionNN).Name = "sleCondicionNN";
            ((RepositoryItem)sleCondicionNN.Properties).AllowMouseWheel = false;
            ((RepositoryItem)sleCondicionNN.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)sleCondicionNN.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)sleCondicionNN.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)sleCondicionNN.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)sleCondicionNN.Properties).AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            ((RepositoryItem)sleCondicionNN.Properties).AppearanceDisabled.Options.UseFont = true;
            ((RepositoryItem)sleCondicionNN.Properties).AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            ((RepositoryItem)sleCondicionNN.Properties).AppearanceReadOnly.Options.UseFont = true;
            ((RepositoryItem)sleCondicionNN.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleCondicionNN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            ((RepositoryItem)sleCondicionNN.Properties).DisplayFormat.FormatString = "d";
            ((RepositoryItem)sleCondicionNN.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((RepositoryItem)sleCondicionNN.Properties).EditFormat.FormatString = "d";
            ((RepositoryItem)sleCondicionNN.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((RepositoryItem)sleCondicionNN.Properties).NullText = "";
            sleCondicionNN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((Control)sleCondicionNN).Size = new System.Drawing.Size(130, 24);
            sleCondicionNN.StyleController = layoutControl1;
            sleCondicionNN.TabIndex = 37;
            sleCondicionNN.EditValueChanged += TemporizadorConsulta_Tick;
            sleCondicionNN.KeyUp += sleCondicionNN_KeyUp;
            sleCondicionNN.Properties.ButtonClick += sleCondicionNN_Properties_ButtonClick;

            rbActivos.EditValue = true;
            ((Control)rbActivos).Location = new System.Drawing.Point(2, 40);
            ((Control)rbActivos).Name = "rbActivos";
            ((RepositoryItem)rbActivos.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f, System.Drawing.FontStyle.Bold);
            ((RepositoryItem)rbActivos.Properties).Appearance.Options.UseFont = true;
            rbActivos.Properties.Caption = "Activos";
            ((Control)rbActivos).Size = new System.Drawing.Size(96, 20);
            rbActivos.StyleController = layoutControl1;
            rbActivos.TabIndex = 65;
            rbActivos.CheckedChanged += TemporizadorConsulta_Tick;

            ((Control)rbInactivos).Location = new System.Drawing.Point(102, 40);
            ((Control)rbInactivos).Name = "rbInactivos";
            ((RepositoryItem)rbInactivos.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f, System.Drawing.FontStyle.Bold);
            ((RepositoryItem)rbInactivos.Properties).Appearance.Options.UseFont = true;
            rbInactivos.Properties.Caption = "Descartados";
            ((Control)rbInactivos).Size = new System.Drawing.Size(656, 20);
            rbInactivos.StyleController = layoutControl1;
            rbInactivos.TabIndex = 64;
            rbInactivos.CheckedChanged += TemporizadorConsulta_Tick;

            slePoblacion.EnterMoveNextControl = true;
            ((Control)slePoblacion).Location = new System.Drawing.Point(557, 140);
            ((Control)slePoblacion).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)slePoblacion).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)slePoblacion).Name = "slePoblacion";
            ((RepositoryItem)slePoblacion.Properties).AllowMouseWheel = false;
            ((RepositoryItem)slePoblacion.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)slePoblacion.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)slePoblacion.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)slePoblacion.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)slePoblacion.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            slePoblacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            ((RepositoryItem)slePoblacion.Properties).NullText = "";
            ((Control)slePoblacion).Size = new System.Drawing.Size(198, 24);
            slePoblacion.StyleController = layoutControl1;
            slePoblacion.TabIndex = 4;
            slePoblacion.EditValueChanged += TemporizadorConsulta_Tick;
            slePoblacion.KeyUp += slePoblacion_KeyUp;
            slePoblacion.Properties.ButtonClick += slePoblacion_Properties_ButtonClick;

            ((RepositoryItem)deVaciaFecha.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10f);
            ((RepositoryItem)deVaciaFecha.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((RepositoryItem)deVaciaFecha.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)deVaciaFecha.Properties).Appearance.Options.UseForeColor = true;
            ((RepositoryItem)deVaciaFecha.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            deVaciaFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deVaciaFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deVaciaFecha.Properties.MaskSettings.Set("mask", "d");
            deVaciaFecha.Properties.UseMaskAsDisplayFormat = true;
            ((Control)deVaciaFecha).Size = new System.Drawing.Size(52, 24);
            deVaciaFecha.StyleController = layoutControl1;
            deVaciaFecha.TabIndex = 91;
            deVaciaFecha.EditValueChanged += deVaciaFecha_EditValueChanged;
            deVaciaFecha.EditValue = null;
            ((Control)deVaciaFecha).Location = new System.Drawing.Point(706, 112);
            ((Control)deVaciaFecha).MaximumSize = new System.Drawing.Size(0, 24);
            ((Control)deVaciaFecha).MinimumSize = new System.Drawing.Size(0, 24);
            ((Control)deVaciaFecha).Name = "deVaciaFecha";

            lcUnico.GroupBordersVisible = false;
            lcUnico.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            lcUnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
            lcgEventos,
            lcgEventos2,
            lcgIntermedio,
            lcgSinEvento,
            layoutControlItem1,
            layoutControlItem8,
            layoutControlItem26,
            layoutControlItem3,
            layoutControlItem12,
            layoutControlItem7,
            layoutControlItem15,
            layoutControlItem4,
            layoutControlItem14,
            layoutControlItem2,
            layoutControlItem13,
            layoutControlItem10,
            layoutControlItem11,
            layoutControlItem9,
            layoutControlItem16,
            lciEstadoReproductivo,
            lciAParirDesde,
            lciAParirHasta,
            lciVaciaAl,
            lciFiltro,
            emptySpaceItem2,
            lciLote,
            lciCondicionNN,
            lciPoblacion
            });
            lcUnico.Name = "Root";
            lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcUnico.Size = new System.Drawing.Size(760, 450);
            lcUnico.TextVisible = false;


            lcgEventos.GroupBordersVisible = false;
            lcgEventos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
            lciEventoDesde,
            lciServidasHasta,
            lciPeso,
            lciPeso1,
            lciToro,
            lciMedicamento,
            lciEvento,
            lciDiagnostico,
            lciAtributoServicio
            });
            lcgEventos.Location = new System.Drawing.Point(0, 226);
            lcgEventos.Name = "lcgEventos";
            lcgEventos.Size = new System.Drawing.Size(760, 86);
            lcgEventos.Text = "Con Eventos";
            lcgEventos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;




            lciEventoDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10f);
            lciEventoDesde.AppearanceItemCaption.Options.UseFont = true;
            lciEventoDesde.AppearanceItemCaption.Options.UseTextOptions = true;
            lciEventoDesde.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciEventoDesde.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lciEventoDesde.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciEventoDesde.Control = deEventoDesde;
            lciEventoDesde.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciEventoDesde.CustomizationFormText = "Fecha Nacimiento";
            lciEventoDesde.Location = new System.Drawing.Point(252, 0);
            lciEventoDesde.MaxSize = new System.Drawing.Size(0, 28);
            lciEventoDesde.MinSize = new System.Drawing.Size(94, 28);
            lciEventoDesde.Name = "lciEventoDesde";
            ((DevExpress.XtraLayout.OptionsPrintBase)lciEventoDesde.OptionsPrint).AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            ((DevExpress.XtraLayout.OptionsPrintBase)lciEventoDesde.OptionsPrint).AppearanceItem.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)lciEventoDesde.OptionsPrint).AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            ((DevExpress.XtraLayout.OptionsPrintBase)lciEventoDesde.OptionsPrint).AppearanceItemControl.Options.UseFont = true;
            ((DevExpress.XtraLayout.OptionsPrintBase)lciEventoDesde.OptionsPrint).AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            ((DevExpress.XtraLayout.OptionsPrintBase)lciEventoDesde.OptionsPrint).AppearanceItemText.Options.UseFont = true;
            lciEventoDesde.Size = new System.Drawing.Size(254, 28);
            lciEventoDesde.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciEventoDesde.Text = "Entre:";
            lciEventoDesde.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciEventoDesde.TextSize = new System.Drawing.Size(35, 16);
            lciEventoDesde.TextToControlDistance = 5;


            lciServidasHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10f);
            lciServidasHasta.AppearanceItemCaption.Options.UseFont = true;
            lciServidasHasta.AppearanceItemCaption.Options.UseTextOptions = true;
        }
    }
}
