using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarParto : DevExpress.XtraBars.TabForm
    {
        // InitializeComponentPart4 - Parte 4: Inicialización de componentes adicionales
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            this.sleCalostradoCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject47, serializableAppearanceObject48, serializableAppearanceObject49, serializableAppearanceObject50, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.sleCalostradoCria1.Properties.NullText = "";
            this.sleCalostradoCria1.Properties.PopupView = this.gridView111111;
            this.sleCalostradoCria1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria1_Properties_ButtonClick);
            this.sleCalostradoCria1.Size = new System.Drawing.Size(116, 22);
            this.sleCalostradoCria1.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria1.TabIndex = 53;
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
            this.meNotas.Location = new System.Drawing.Point(119, 184);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(346, 18);
            this.meNotas.StyleController = this.dataLayoutControl1;
            this.meNotas.TabIndex = 64;
            //
            // meNotasCria3
            //
            this.meNotasCria3.Location = new System.Drawing.Point(95, 363);
            this.meNotasCria3.Name = "meNotasCria3";
            this.meNotasCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria3.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria3.Properties.MaxLength = 150;
            this.meNotasCria3.Size = new System.Drawing.Size(364, 31);
            this.meNotasCria3.StyleController = this.dataLayoutControl1;
            this.meNotasCria3.TabIndex = 64;
            //
            // deFecha
            //
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(89, 2);
            this.deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.deFecha.Name = "deFecha";
            this.deFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deFecha.Properties.Appearance.Options.UseFont = true;
            this.deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.deFecha.Properties.DisplayFormat.FormatString = "";
            this.deFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.EditFormat.FormatString = "";
            this.deFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFecha.Properties.UseMaskAsDisplayFormat = true;
            this.deFecha.Size = new System.Drawing.Size(89, 22);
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
            this.sePesoCria1.Location = new System.Drawing.Point(95, 311);
            this.sePesoCria1.Name = "sePesoCria1";
            this.sePesoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoCria1.Properties.Appearance.Options.UseFont = true;
            this.sePesoCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.sePesoCria1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoCria1.Size = new System.Drawing.Size(76, 22);
            this.sePesoCria1.StyleController = this.dataLayoutControl1;
            this.sePesoCria1.TabIndex = 55;
            //
            // Botones de Limpiar Cría
            //
            this.sbLimpiarCria1.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbLimpiarCria1.Appearance.Options.UseFont = true;
            this.sbLimpiarCria1.Location = new System.Drawing.Point(409, 394);
            this.sbLimpiarCria1.Name = "sbLimpiarCria1";
            this.sbLimpiarCria1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbLimpiarCria1.Size = new System.Drawing.Size(50, 26);
            this.sbLimpiarCria1.StyleController = this.dataLayoutControl1;
            this.sbLimpiarCria1.TabIndex = 67;
            this.sbLimpiarCria1.Text = "Limpiar";
            this.sbLimpiarCria1.Click += new System.EventHandler(this.sbLimpiarCria1_Click);
            // sbLimpiarCria2
            //
            this.sbLimpiarCria2.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbLimpiarCria2.Appearance.Options.UseFont = true;
            this.sbLimpiarCria2.Location = new System.Drawing.Point(409, 394);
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
            this.sbLimpiarCria3.Location = new System.Drawing.Point(409, 398);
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
            this.sbLimpiarCria4.Location = new System.Drawing.Point(409, 397);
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
            this.sbLimpiarCria5.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbLimpiarCria5.Appearance.Options.UseFont = true;
            this.sbLimpiarCria5.Location = new System.Drawing.Point(409, 397);
            this.sbLimpiarCria5.Name = "sbLimpiarCria5";
            this.sbLimpiarCria5.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbLimpiarCria5.Size = new System.Drawing.Size(50, 26);
            this.sbLimpiarCria5.StyleController = this.dataLayoutControl1;
            this.sbLimpiarCria5.TabIndex = 71;
            this.sbLimpiarCria5.Text = "Limpiar";
            this.sbLimpiarCria5.Click += new System.EventHandler(this.sbLimpiarCria5_Click);
            //
            // rbCintaCria3
            //
            this.rbCintaCria3.Location = new System.Drawing.Point(175, 311);
            this.rbCintaCria3.Name = "rbCintaCria3";
            this.rbCintaCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria3.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria3.Properties.Caption = "Cinta";
            this.rbCintaCria3.Size = new System.Drawing.Size(69, 20);
            this.rbCintaCria3.StyleController = this.dataLayoutControl1;
            this.rbCintaCria3.TabIndex = 72;
            this.rbCintaCria3.CheckedChanged += new System.EventHandler(this.rbCintaCria3_CheckedChanged);
            //
            // rbBalanzaCria3
            //
            this.rbBalanzaCria3.Location = new System.Drawing.Point(248, 311);
            this.rbBalanzaCria3.Name = "rbBalanzaCria3";
            this.rbBalanzaCria3.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria3.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria3.Properties.Caption = "Balanza";
            this.rbBalanzaCria3.Size = new System.Drawing.Size(68, 20);
            this.rbBalanzaCria3.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria3.TabIndex = 73;
            this.rbBalanzaCria3.CheckedChanged += new System.EventHandler(this.rbBalanzaCria3_CheckedChanged);
            //
            // rbCintaCria2
            //
            this.rbCintaCria2.Location = new System.Drawing.Point(175, 311);
            this.rbCintaCria2.Name = "rbCintaCria2";
            this.rbCintaCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria2.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria2.Properties.Caption = "Cinta";
            this.rbCintaCria2.Size = new System.Drawing.Size(69, 20);
            this.rbCintaCria2.StyleController = this.dataLayoutControl1;
            this.rbCintaCria2.TabIndex = 74;
            this.rbCintaCria2.CheckedChanged += new System.EventHandler(this.rbCintaCria2_CheckedChanged);
            //
            // rbBalanzaCria2
            //
            this.rbBalanzaCria2.Location = new System.Drawing.Point(248, 311);
            this.rbBalanzaCria2.Name = "rbBalanzaCria2";
            this.rbBalanzaCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria2.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria2.Properties.Caption = "Balanza";
            this.rbBalanzaCria2.Size = new System.Drawing.Size(75, 20);
            this.rbBalanzaCria2.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria2.TabIndex = 75;
            this.rbBalanzaCria2.CheckedChanged += new System.EventHandler(this.rbBalanzaCria2_CheckedChanged);
            //
            // rbCintaCria1
            //
            this.rbCintaCria1.Location = new System.Drawing.Point(175, 311);
            this.rbCintaCria1.Name = "rbCintaCria1";
            this.rbCintaCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbCintaCria1.Properties.Appearance.Options.UseFont = true;
            this.rbCintaCria1.Properties.Caption = "Cinta";
            this.rbCintaCria1.Size = new System.Drawing.Size(69, 20);
            this.rbCintaCria1.StyleController = this.dataLayoutControl1;
            this.rbCintaCria1.TabIndex = 76;
            this.rbCintaCria1.CheckedChanged += new System.EventHandler(this.rbCintaCria1_CheckedChanged);
            //
            // rbBalanzaCria1
            //
            this.rbBalanzaCria1.Location = new System.Drawing.Point(248, 311);
            this.rbBalanzaCria1.Name = "rbBalanzaCria1";
            this.rbBalanzaCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbBalanzaCria1.Properties.Appearance.Options.UseFont = true;
            this.rbBalanzaCria1.Properties.Caption = "Balanza";
            this.rbBalanzaCria1.Size = new System.Drawing.Size(71, 20);
            this.rbBalanzaCria1.StyleController = this.dataLayoutControl1;
            this.rbBalanzaCria1.TabIndex = 77;
            this.rbBalanzaCria1.CheckedChanged += new System.EventHandler(this.rbBalanzaCria1_CheckedChanged);
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { 
                this.lciPesada, this.layoutControlGroupÚnico, this.lciToro, this.tcgCrias});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(467, 431);
            this.Root.TextVisible = false;
            //
            // lciPesada
            //
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { 
                this.lciFecha, this.lciServicio});
            this.lciPesada.Location = new System.Drawing.Point(0, 0);
            this.lciPesada.Name = "lciPesada";
            this.lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciPesada.Size = new System.Drawing.Size(467, 26);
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
            this.lciFecha.Size = new System.Drawing.Size(180, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextSize = new System.Drawing.Size(75, 16);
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
            this.lciServicio.Location = new System.Drawing.Point(180, 0);
            this.lciServicio.Name = "lciServicio";
            this.lciServicio.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServicio.Size = new System.Drawing.Size(287, 26);
            this.lciServicio.Text = "Servicio:";
            this.lciServicio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciServicio.TextSize = new System.Drawing.Size(48, 16);
            this.lciServicio.TextToControlDistance = 12;
            //
            // layoutControlGroupÚnico
            //
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.GroupBordersVisible = false;
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { 
                this.lciTipo, this.lciResponsable, this.lciCC, this.lciAccion, this.lciRechazo, this.lciNotas});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 52);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(467, 152);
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
            this.lciTipo.Size = new System.Drawing.Size(467, 26);
            this.lciTipo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipo.Text = "Tipo:";
            this.lciTipo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTipo.TextSize = new System.Drawing.Size(105, 15);
            this.lciTipo.TextToControlDistance = 12;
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
            this.lciResponsable.Size = new System.Drawing.Size(467, 26);
            this.lciResponsable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(105, 15);
            this.lciResponsable.TextToControlDistance = 12;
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
            this.lciCC.Size = new System.Drawing.Size(467, 26);
            this.lciCC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCC.Text = "Cond. Corporal:";
            this.lciCC.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciCC.TextSize = new System.Drawing.Size(105, 15);
            this.lciCC.TextToControlDistance = 12;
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
            this.lciAccion.Size = new System.Drawing.Size(467, 26);
            this.lciAccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAccion.Text = "Acción:";
            this.lciAccion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAccion.TextSize = new System.Drawing.Size(105, 15);
            this.lciAccion.TextToControlDistance = 12;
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
            this.lciRechazo.Size = new System.Drawing.Size(467, 26);
            this.lciRechazo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRechazo.Text = "CUT:";
            this.lciRechazo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciRechazo.TextSize = new System.Drawing.Size(105, 13);
            this.lciRechazo.TextToControlDistance = 12;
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
            this.lciNotas.Size = new System.Drawing.Size(467, 22);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNotas.TextSize = new System.Drawing.Size(105, 13);
            this.lciNotas.TextToControlDistance = 12;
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
            this.lciToro.Size = new System.Drawing.Size(467, 26);
            this.lciToro.Text = "Toro:";
            this.lciToro.TextSize = new System.Drawing.Size(75, 16);
            //
            // tcgCrias
            //
            this.tcgCrias.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.tcgCrias.AppearanceGroup.Options.UseFont = true;
            this.tcgCrias.AppearanceItemCaption.Options.UseFont = true;
            this.tcgCrias.AppearanceItemCaption.Options.UseImage = true;
            this.tcgCrias.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tcgCrias.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tcgCrias.Location = new System.Drawing.Point(0, 204);
            this.tcgCrias.Name = "tcgCrias";
            this.tcgCrias.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.tcgCrias.SelectedTabPage = this.lcgCria1;
            this.tcgCrias.Size = new System.Drawing.Size(467, 227);
            this.tcgCrias.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tcgCrias.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { 
                this.lcgCria1, this.lcgCria2, this.lcgCria3, this.lcgCria4, this.lcgCria5});
            this.tcgCrias.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tcgCrias_CustomHeaderButtonClick);
            //
            // lcgCria1
            //
            this.lcgCria1.AppearanceGroup.Options.UseFont = true;
            this.lcgCria1.AppearanceGroup.Options.UseImage = true;
            this.lcgCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lcgCria1.AppearanceItemCaption.Options.UseImage = true;
            this.lcgCria1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgCria1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { 
                this.lciHembraCria1, this.lciMachoCria1, this.lciVivoCria1, this.lciMuertoCria1, this.lciRPCria1, this.lciTamanioCria1, this.lciTrazabilidadCria1, 
                this.lciRazaCria1, this.lciCalostradoCria1, this.lciNotasCria1, this.lciIdentificadorElectronicoCria1, this.lciPesoCria1, this.layoutControlItem1, 
                this.emptySpaceItem1, this.layoutControlItem10, this.layoutControlItem11});
            this.lcgCria1.Location = new System.Drawing.Point(0, 0);
            this.lcgCria1.Name = "lcgCria1";
            this.lcgCria1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgCria1.Size = new System.Drawing.Size(455, 192);
            this.lcgCria1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgCria1.Text = "Cría Nro 1";
            //
            // lciHembraCria1
            //
            this.lciHembraCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciHembraCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciHembraCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciHembraCria1.Control = this.cheHembraCria1;
            this.lciHembraCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciHembraCria1.CustomizationFormText = "layoutControlItem4";
            this.lciHembraCria1.Location = new System.Drawing.Point(0, 0);
            this.lciHembraCria1.Name = "lciHembraCria1";
            this.lciHembraCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciHembraCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciHembraCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciHembraCria1.Size = new System.Drawing.Size(74, 24);
            this.lciHembraCria1.Text = "layoutControlItem4";
            this.lciHembraCria1.TextSize = new System.Drawing.Size(0, 0);
            this.lciHembraCria1.TextVisible = false;
            //
            // lciMachoCria1
            //
            this.lciMachoCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMachoCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciMachoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMachoCria1.Control = this.cheMachoCria1;
            this.lciMachoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMachoCria1.CustomizationFormText = "layoutControlItem2";
            this.lciMachoCria1.Location = new System.Drawing.Point(74, 0);
            this.lciMachoCria1.Name = "lciMachoCria1";
            this.lciMachoCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMachoCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMachoCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMachoCria1.Size = new System.Drawing.Size(257, 24);
            this.lciMachoCria1.Text = "layoutControlItem2";
            this.lciMachoCria1.TextSize = new System.Drawing.Size(0, 0);
            this.lciMachoCria1.TextVisible = false;
            //
            // lciVivoCria1
            //
            this.lciVivoCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciVivoCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciVivoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciVivoCria1.Control = this.cheVivoCria1;
            this.lciVivoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciVivoCria1.CustomizationFormText = "lciVivoCria1";
            this.lciVivoCria1.Location = new System.Drawing.Point(331, 0);
            this.lciVivoCria1.Name = "lciVivoCria1";
            this.lciVivoCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciVivoCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciVivoCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciVivoCria1.Size = new System.Drawing.Size(53, 24);
            this.lciVivoCria1.TextSize = new System.Drawing.Size(0, 0);
            this.lciVivoCria1.TextVisible = false;
            //
            // lciMuertoCria1
            //
            this.lciMuertoCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMuertoCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciMuertoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMuertoCria1.Control = this.cheMuertoCria1;
            this.lciMuertoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMuertoCria1.CustomizationFormText = "lciMuertoCria1";
            this.lciMuertoCria1.Location = new System.Drawing.Point(384, 0);
            this.lciMuertoCria1.Name = "lciMuertoCria1";
            this.lciMuertoCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMuertoCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMuertoCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMuertoCria1.Size = new System.Drawing.Size(71, 24);
            this.lciMuertoCria1.TextSize = new System.Drawing.Size(0, 0);
            this.lciMuertoCria1.TextVisible = false;
            //
            // lciRPCria1
            //
            this.lciRPCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRPCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciRPCria1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRPCria1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRPCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRPCria1.Control = this.teRPCria1;
            this.lciRPCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRPCria1.CustomizationFormText = "Caravana";
            this.lciRPCria1.Location = new System.Drawing.Point(0, 24);
            this.lciRPCria1.Name = "lciRPCria1";
            this.lciRPCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRPCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRPCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRPCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRPCria1.Size = new System.Drawing.Size(202, 26);
            this.lciRPCria1.Text = "Caravana:";
            this.lciRPCria1.TextSize = new System.Drawing.Size(75, 16);
            //
            // lciTamanioCria1
            //
            this.lciTamanioCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTamanioCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciTamanioCria1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTamanioCria1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTamanioCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTamanioCria1.Control = this.sleTamanioCria1;
            this.lciTamanioCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTamanioCria1.CustomizationFormText = "Tamaño";
            this.lciTamanioCria1.Location = new System.Drawing.Point(315, 76);
            this.lciTamanioCria1.Name = "lciTamanioCria1";
            this.lciTamanioCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTamanioCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTamanioCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTamanioCria1.Size = new System.Drawing.Size(140, 26);
            this.lciTamanioCria1.Text = "Tamaño:";
            this.lciTamanioCria1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciTamanioCria1.TextSize = new System.Drawing.Size(50, 16);
            this.lciTamanioCria1.TextToControlDistance = 12;
            //
            // lciTrazabilidadCria1
            //
            this.lciTrazabilidadCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTrazabilidadCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidadCria1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidadCria1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidadCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidadCria1.Control = this.teTrazabilidadCria1;
            this.lciTrazabilidadCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTrazabilidadCria1.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidadCria1.Location = new System.Drawing.Point(202, 24);
            this.lciTrazabilidadCria1.Name = "lciTrazabilidadCria1";
            this.lciTrazabilidadCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTrazabilidadCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidadCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
        }
    }
}
