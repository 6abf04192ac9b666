using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Tab headers stay hidden; cheIngreso and deIngreso share one change handler.
        /// </summary>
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

            ((DevExpress.XtraLayout.LayoutItemContainer)(this.layoutControlGroup2)).AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lciTrazabilidad,
            this.lciRazaN1,
            this.lciRP,
            this.lciPadreX1,
            this.lciIdentificador,
            this.lciPadreX2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(886, 96);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rbHembra;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(114, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rbMacho;
            this.layoutControlItem2.Location = new System.Drawing.Point(114, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(101, 29);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciTrazabilidad
            // 
            this.lciTrazabilidad.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciTrazabilidad.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidad.Control = this.teTrazabilidad;
            this.lciTrazabilidad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTrazabilidad.CustomizationFormText = "TRAZABILIDAD:";
            this.lciTrazabilidad.Location = new System.Drawing.Point(0, 29);
            this.lciTrazabilidad.MaxSize = new System.Drawing.Size(0, 28);
            this.lciTrazabilidad.MinSize = new System.Drawing.Size(1, 28);
            this.lciTrazabilidad.Name = "lciTrazabilidad";
            this.lciTrazabilidad.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciTrazabilidad.Size = new System.Drawing.Size(437, 28);
            this.lciTrazabilidad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTrazabilidad.Text = "TRAZABILIDAD:";
            this.lciTrazabilidad.TextSize = new System.Drawing.Size(109, 15);
            // 
            // lciRazaN1
            // 
            this.lciRazaN1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciRazaN1.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN1.Control = this.swLUE_RazaN1;
            this.lciRazaN1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaN1.CustomizationFormText = "Raza 1";
            this.lciRazaN1.Location = new System.Drawing.Point(0, 57);
            this.lciRazaN1.MaxSize = new System.Drawing.Size(0, 30);
            this.lciRazaN1.MinSize = new System.Drawing.Size(1, 28);
            this.lciRazaN1.Name = "lciRazaN1";
            this.lciRazaN1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN1.Size = new System.Drawing.Size(437, 29);
            this.lciRazaN1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRazaN1.Text = "RAZA1:";
            this.lciRazaN1.TextSize = new System.Drawing.Size(109, 15);
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.Control = this.teRP;
            this.lciRP.Location = new System.Drawing.Point(215, 0);
            this.lciRP.Name = "lciRP";
            this.lciRP.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP.Size = new System.Drawing.Size(222, 29);
            this.lciRP.Text = "CARAVANA:";
            this.lciRP.TextSize = new System.Drawing.Size(109, 15);
            // 
            // lciPadreX1
            // 
            this.lciPadreX1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciPadreX1.AppearanceItemCaption.Options.UseFont = true;
            this.lciPadreX1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPadreX1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPadreX1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciPadreX1.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciPadreX1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPadreX1.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciPadreX1.Control = this.slEdad;
            this.lciPadreX1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPadreX1.CustomizationFormText = "PadreX";
            this.lciPadreX1.Location = new System.Drawing.Point(437, 0);
            this.lciPadreX1.Name = "lciPadreX1";
            this.lciPadreX1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPadreX1.Size = new System.Drawing.Size(439, 29);
            this.lciPadreX1.Text = "EDAD:";
            this.lciPadreX1.TextSize = new System.Drawing.Size(109, 15);
            // 
            // lciIdentificador
            // 
            this.lciIdentificador.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciIdentificador.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lciIdentificador.AppearanceItemCaption.Options.UseFont = true;
            this.lciIdentificador.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciIdentificador.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIdentificador.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIdentificador.Control = this.teIdentificadorElectronico;
            this.lciIdentificador.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciIdentificador.CustomizationFormText = "ID. ELECTRONICO:";
            this.lciIdentificador.Location = new System.Drawing.Point(437, 29);
            this.lciIdentificador.MaxSize = new System.Drawing.Size(0, 28);
            this.lciIdentificador.MinSize = new System.Drawing.Size(1, 28);
            this.lciIdentificador.Name = "lciIdentificador";
            this.lciIdentificador.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIdentificador.Size = new System.Drawing.Size(439, 28);
            this.lciIdentificador.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciIdentificador.Text = "ID. ELECTRONICO:";
            this.lciIdentificador.TextSize = new System.Drawing.Size(109, 15);
            // 
            // lciPadreX2
            // 
            this.lciPadreX2.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciPadreX2.AppearanceItemCaption.Options.UseFont = true;
            this.lciPadreX2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPadreX2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPadreX2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciPadreX2.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciPadreX2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPadreX2.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciPadreX2.Control = this.slLote;
            this.lciPadreX2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPadreX2.CustomizationFormText = "PadreX";
            this.lciPadreX2.Location = new System.Drawing.Point(437, 57);
            this.lciPadreX2.Name = "lciPadreX2";
            this.lciPadreX2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPadreX2.Size = new System.Drawing.Size(439, 29);
            this.lciPadreX2.Text = "LOTE:";
            this.lciPadreX2.TextSize = new System.Drawing.Size(109, 15);

            // 
            // xtControl
            // 
            this.xtControl.AppearancePage.Header.Font = new System.Drawing.Font("Roboto", 10F);
            this.xtControl.AppearancePage.Header.Options.UseFont = true;
            this.xtControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtControl.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtControl.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.xtControl.Location = new System.Drawing.Point(3, 188);
            this.xtControl.Name = "xtControl";
            this.xtControl.SelectedTabPage = this.xtpGeneral;
            this.xtControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtControl.Size = new System.Drawing.Size(886, 245);
            this.xtControl.TabIndex = 30;
            this.xtControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGeneral,
            this.xtpEventos,
            this.xtpCambioEstablecimiento,
            this.xtpCambioLote,
            this.xtpCambioCaravana,
            this.xtpPesadas,
            this.xtpDescendencia,
            this.xtpAccion,
            this.xtpCut,
            this.xtpPoblacion});
            this.xtControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtControl_SelectedPageChanged);

            // 
            // xtpGeneral
            // 
            this.xtpGeneral.Controls.Add(this.xtraScrollableControl2);
            this.xtpGeneral.Name = "xtpGeneral";
            this.xtpGeneral.Size = new System.Drawing.Size(884, 243);
            this.xtpGeneral.Text = "GENERAL";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.tableLayoutPanel2);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(884, 243);
            this.xtraScrollableControl2.TabIndex = 29;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.layoutControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucGenealogia, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ucFichaTecnicaAnimalNEW, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 238F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 289F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 509F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(867, 927);
            this.tableLayoutPanel2.TabIndex = 28;
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layoutControl1.Controls.Add(this.deNacimiento);
            this.layoutControl1.Controls.Add(this.deIngreso);
            this.layoutControl1.Controls.Add(this.sePeso);
            this.layoutControl1.Controls.Add(this.cheIngreso);
            this.layoutControl1.Controls.Add(this.sePartosHistoricos);
            this.layoutControl1.Controls.Add(this.swLUE_RazaN2);
            this.layoutControl1.Controls.Add(this.swLUE_ProporciónRaza2);
            this.layoutControl1.Controls.Add(this.swLUE_RazaN3);
            this.layoutControl1.Controls.Add(this.swLUE_ProporciónRaza3);
            this.layoutControl1.Controls.Add(this.sleCapitalizacion);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Controls.Add(this.sleOrigenBiologico);
            this.layoutControl1.Controls.Add(this.sleOrigen);
            this.layoutControl1.Controls.Add(this.swLUE_ProporciónRaza1);
            this.layoutControl1.Controls.Add(this.sleMadre);
            this.layoutControl1.Controls.Add(this.slePadre);
            this.layoutControl1.Controls.Add(this.teMadreX);
            this.layoutControl1.Controls.Add(this.tePadreX);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(8, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(851, 232);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // deNacimiento
            // 
            this.deNacimiento.EditValue = null;
            this.deNacimiento.Location = new System.Drawing.Point(119, 1);
            this.deNacimiento.Name = "deNacimiento";
            this.deNacimiento.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.deNacimiento.Properties.Appearance.Options.UseFont = true;
            this.deNacimiento.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.WhiteSmoke;
            this.deNacimiento.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.deNacimiento.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deNacimiento.Properties.AppearanceDisabled.Options.UseFont = true;
            this.deNacimiento.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.deNacimiento.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Roboto", 11F);
            this.deNacimiento.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.DimGray;
            this.deNacimiento.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.deNacimiento.Properties.AppearanceDropDown.Options.UseFont = true;
            this.deNacimiento.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.deNacimiento.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.deNacimiento.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.deNacimiento.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.deNacimiento.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deNacimiento.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.deNacimiento.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.deNacimiento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.deNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacimiento.Properties.MaskSettings.Set("mask", "d");
            this.deNacimiento.Size = new System.Drawing.Size(280, 24);
            this.deNacimiento.StyleController = this.layoutControl1;
            this.deNacimiento.TabIndex = 30;
            this.deNacimiento.EditValueChanged += new System.EventHandler(this.deFechaNacimiento_EditValueChanged);
            this.deNacimiento.KeyDown += new KeyEventHandler(this.deNacimiento_KeyDown);
            // 
            // deIngreso
            // 
            this.deIngreso.EditValue = null;
            this.deIngreso.EnterMoveNextControl = true;
            this.deIngreso.Location = new System.Drawing.Point(691, 1);
            this.deIngreso.Name = "deIngreso";
            this.deIngreso.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.deIngreso.Properties.Appearance.Options.UseFont = true;
            this.deIngreso.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.WhiteSmoke;
            this.deIngreso.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.deIngreso.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deIngreso.Properties.AppearanceDisabled.Options.UseFont = true;
            this.deIngreso.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.deIngreso.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.deIngreso.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.deIngreso.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deIngreso.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.deIngreso.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.deIngreso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.deIngreso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIngreso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIngreso.Properties.MaskSettings.Set("mask", "d");
            this.deIngreso.Size = new System.Drawing.Size(159, 24);
            this.deIngreso.StyleController = this.layoutControl1;
            this.deIngreso.TabIndex = 68;
            this.deIngreso.EditValueChanged += new System.EventHandler(this.deIngreso_EditValueChanged);
            // 
            // sePeso
            // 
            this.sePeso.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.sePeso.EnterMoveNextControl = true;
            this.sePeso.Location = new System.Drawing.Point(546, 31);
            this.sePeso.Name = "sePeso";
            this.sePeso.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sePeso.Properties.Appearance.Options.UseFont = true;
            this.sePeso.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePeso.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePeso.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePeso.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sePeso.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sePeso.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.sePeso.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePeso.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePeso.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.sePeso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sePeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePeso.Properties.DisplayFormat.FormatString = "d";
            this.sePeso.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso.Properties.EditFormat.FormatString = "d";
            this.sePeso.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePeso.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePeso.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePeso.Properties.MaskSettings.Set("mask", "f");
            this.sePeso.Size = new System.Drawing.Size(83, 24);
            this.sePeso.StyleController = this.layoutControl1;
            this.sePeso.TabIndex = 37;
            this.sePeso.EditValueChanged += new System.EventHandler(this.sePeso_EditValueChanged);
            // 
            // cheIngreso
            // 
            this.cheIngreso.EditValue = true;
            this.cheIngreso.Location = new System.Drawing.Point(402, 2);
            this.cheIngreso.Margin = new System.Windows.Forms.Padding(0);
            this.cheIngreso.MaximumSize = new System.Drawing.Size(143, 0);
            this.cheIngreso.MinimumSize = new System.Drawing.Size(143, 0);
            this.cheIngreso.Name = "cheIngreso";
            this.cheIngreso.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheIngreso.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cheIngreso.Properties.Appearance.Options.UseFont = true;
            this.cheIngreso.Properties.Appearance.Options.UseForeColor = true;
            this.cheIngreso.Properties.Caption = "Ingreso = Nacimiento";
            this.cheIngreso.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cheIngreso.Size = new System.Drawing.Size(143, 20);
            this.cheIngreso.StyleController = this.layoutControl1;
            this.cheIngreso.TabIndex = 69;
            this.cheIngreso.EditValueChanged += new System.EventHandler(this.deIngreso_EditValueChanged);
            // 
            // sePartosHistoricos
            // 
            this.sePartosHistoricos.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.sePartosHistoricos.EnterMoveNextControl = true;
            this.sePartosHistoricos.Location = new System.Drawing.Point(776, 31);
            this.sePartosHistoricos.Name = "sePartosHistoricos";
            this.sePartosHistoricos.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sePartosHistoricos.Properties.Appearance.Options.UseFont = true;
            this.sePartosHistoricos.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sePartosHistoricos.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sePartosHistoricos.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.sePartosHistoricos.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePartosHistoricos.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePartosHistoricos.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.sePartosHistoricos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sePartosHistoricos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePartosHistoricos.Properties.IsFloatValue = false;
            this.sePartosHistoricos.Properties.MaskSettings.Set("mask", "N00");
            this.sePartosHistoricos.Properties.MaxValue = new decimal(new int[] {10, 0, 0, 0});
            this.sePartosHistoricos.Size = new System.Drawing.Size(74, 24);
            this.sePartosHistoricos.StyleController = this.layoutControl1;
            this.sePartosHistoricos.TabIndex = 97;
            // 
            // swLUE_RazaN2
            // 
            this.swLUE_RazaN2.EnterMoveNextControl = true;
            this.swLUE_RazaN2.Location = new System.Drawing.Point(121, 205);
            this.swLUE_RazaN2.Name = "swLUE_RazaN2";
            this.swLUE_RazaN2.Properties.AllowMouseWheel = false;
            this.swLUE_RazaN2.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_RazaN2.Properties.Appearance.Options.UseFont = true;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_RazaN2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.swLUE_RazaN2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN2.Properties.NullText = "";
            this.swLUE_RazaN2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN2_Properties_ButtonClick);
            this.swLUE_RazaN2.Size = new System.Drawing.Size(276, 22);
            this.swLUE_RazaN2.StyleController = this.layoutControl1;
            this.swLUE_RazaN2.TabIndex = 72;
            this.swLUE_RazaN2.EditValueChanged += new System.EventHandler(this.swLUE_RazaN2_EditValueChanged);
            this.swLUE_RazaN2.KeyUp += new KeyEventHandler(this.swLUE_RazaN2_KeyUp);
            // 
            // swLUE_ProporciónRaza2
            // 
            this.swLUE_ProporciónRaza2.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza2.Location = new System.Drawing.Point(772, 205);
            this.swLUE_ProporciónRaza2.Name = "swLUE_ProporciónRaza2";
            this.swLUE_ProporciónRaza2.Properties.AllowMouseWheel = false;
            this.swLUE_ProporciónRaza2.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_ProporciónRaza2.Properties.Appearance.Options.UseFont = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.swLUE_ProporciónRaza2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza2.Properties.NullText = "";
            this.swLUE_ProporciónRaza2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza2_Properties_ButtonClick);
            this.swLUE_ProporciónRaza2.Size = new System.Drawing.Size(76, 22);
            this.swLUE_ProporciónRaza2.StyleController = this.layoutControl1;
            this.swLUE_ProporciónRaza2.TabIndex = 73;
            this.swLUE_ProporciónRaza2.KeyUp += new KeyEventHandler(this.swLUE_ProporciónRaza2_KeyUp);
            // 
            // swLUE_RazaN3
            // 
            this.swLUE_RazaN3.EnterMoveNextControl = true;
            this.swLUE_RazaN3.Location = new System.Drawing.Point(574, 205);
            this.swLUE_RazaN3.Name = "swLUE_RazaN3";
            this.swLUE_RazaN3.Properties.AllowMouseWheel = false;
            this.swLUE_RazaN3.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_RazaN3.Properties.Appearance.Options.UseFont = true;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_RazaN3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.swLUE_RazaN3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN3.Properties.NullText = "";
            this.swLUE_RazaN3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN3_Properties_ButtonClick);
            this.swLUE_RazaN3.Size = new System.Drawing.Size(74, 22);
            this.swLUE_RazaN3.StyleController = this.layoutControl1;
            this.swLUE_RazaN3.TabIndex = 74;
            this.swLUE_RazaN3.EditValueChanged += new System.EventHandler(this.swLUE_RazaN3_EditValueChanged);
            this.swLUE_RazaN3.KeyUp += new KeyEventHandler(this.swLUE_RazaN3_KeyUp);
            // 
            // swLUE_ProporciónRaza3
            // 
            this.swLUE_ProporciónRaza3.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza3.Location = new System.Drawing.Point(521, 205);
            this.swLUE_ProporciónRaza3.Name = "swLUE_ProporciónRaza3";
            this.swLUE_ProporciónRaza3.Properties.AllowMouseWheel = false;
            this.swLUE_ProporciónRaza3.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_ProporciónRaza3.Properties.Appearance.Options.UseFont = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 10F);
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.swLUE_ProporciónRaza3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza3.Properties.NullText = "";
            this.swLUE_ProporciónRaza3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza3_Properties_ButtonClick);
            this.swLUE_ProporciónRaza3.Size = new System.Drawing.Size(0, 22);
            this.swLUE_ProporciónRaza3.StyleController = this.layoutControl1;
            this.swLUE_ProporciónRaza3.TabIndex = 75;
            this.swLUE_ProporciónRaza3.KeyUp += new KeyEventHandler(this.swLUE_ProporciónRaza3_KeyUp);
            // 
            // sleCapitalizacion
            // 
            this.sleCapitalizacion.EnterMoveNextControl = true;
            this.sleCapitalizacion.Location = new System.Drawing.Point(545, 61);
            this.sleCapitalizacion.Name = "sleCapitalizacion";
            this.sleCapitalizacion.Properties.AllowMouseWheel = false;
            this.sleCapitalizacion.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleCapitalizacion.Properties.Appearance.Options.UseFont = true;
            this.sleCapitalizacion.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleCapitalizacion.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleCapitalizacion.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleCapitalizacion.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleCapitalizacion.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Options.UseFont = true;
        }
    }
}
