namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    partial class UCFiltrosSoloMachos
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            slePoblacion.MaximumSize = new System.Drawing.Size(0, 24);
            slePoblacion.MinimumSize = new System.Drawing.Size(0, 24);
            slePoblacion.Name = "slePoblacion";
            slePoblacion.Properties.AllowMouseWheel = false;
            slePoblacion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            slePoblacion.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            slePoblacion.Properties.Appearance.Options.UseFont = true;
            slePoblacion.Properties.Appearance.Options.UseForeColor = true;
            slePoblacion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            slePoblacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            slePoblacion.Properties.NullText = "";
            slePoblacion.Size = new System.Drawing.Size(312, 24);
            slePoblacion.StyleController = layoutControl1;
            slePoblacion.TabIndex = 4;
            slePoblacion.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            slePoblacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLote_KeyUp);
            // 
            // sleFiltro
            // 
            sleFiltro.EnterMoveNextControl = true;
            sleFiltro.Location = new System.Drawing.Point(155, -27);
            sleFiltro.MaximumSize = new System.Drawing.Size(0, 28);
            sleFiltro.MinimumSize = new System.Drawing.Size(0, 28);
            sleFiltro.Name = "sleFiltro";
            sleFiltro.Properties.AllowMouseWheel = false;
            sleFiltro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleFiltro.Properties.Appearance.Options.UseFont = true;
            sleFiltro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleFiltro.Properties.NullText = "";
            sleFiltro.Size = new System.Drawing.Size(223, 28);
            sleFiltro.StyleController = layoutControl1;
            sleFiltro.TabIndex = 4;
            sleFiltro.EditValueChanged += new System.EventHandler(this.sleFiltro_EditValueChanged);
            // 
            // lcUnico
            // 
            lcUnico.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            lcUnico.GroupBordersVisible = false;
            lcUnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcgIntermedio, lcgEventos2, lcgSinEvento, layoutControlItem1, emptySpaceItem2, lcgEventos, lciFiltro, layoutControlItem8, layoutControlItem26, layoutControlItem13, layoutControlItem10, layoutControlItem11, layoutControlItem9, layoutControlItem16, lciLote, lciPoblacion });
            lcUnico.Name = "Root";
            lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lcUnico.Size = new System.Drawing.Size(760, 399);
            lcUnico.TextVisible = false;
            // 
            // lcgIntermedio
            // 
            lcgIntermedio.GroupBordersVisible = false;
            lcgIntermedio.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciNacidosHasta, lciPadre, lciMadre, lciOrigenBiologico, lciOrigen, lciNacidosDesde });
            lcgIntermedio.Location = new System.Drawing.Point(0, 119);
            lcgIntermedio.Name = "lcgIntermedio";
            lcgIntermedio.Size = new System.Drawing.Size(758, 58);
            lcgIntermedio.Text = "Nacidos Entre";
            lcgIntermedio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciNacidosHasta
            // 
            lciNacidosHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciNacidosHasta.AppearanceItemCaption.Options.UseFont = true;
            lciNacidosHasta.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNacidosHasta.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNacidosHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNacidosHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciNacidosHasta.Control = deNacidoHasta;
            lciNacidosHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciNacidosHasta.CustomizationFormText = "Fecha Nacimiento";
            lciNacidosHasta.Location = new System.Drawing.Point(238, 30);
            lciNacidosHasta.Name = "lciNacidosHasta";
            lciNacidosHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNacidosHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciNacidosHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNacidosHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciNacidosHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNacidosHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciNacidosHasta.Size = new System.Drawing.Size(141, 28);
            lciNacidosHasta.Text = "y:";
            lciNacidosHasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciNacidosHasta.TextSize = new System.Drawing.Size(10, 16);
            lciNacidosHasta.TextToControlDistance = 12;
            // 
            // lciPadre
            // 
            lciPadre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciPadre.AppearanceItemCaption.Options.UseFont = true;
            lciPadre.AppearanceItemCaption.Options.UseTextOptions = true;
            lciPadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciPadre.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPadre.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciPadre.Control = slePadre;
            lciPadre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciPadre.CustomizationFormText = "Hijos de: Padre:";
            lciPadre.Location = new System.Drawing.Point(379, 30);
            lciPadre.Name = "lciPadre";
            lciPadre.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPadre.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciPadre.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPadre.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciPadre.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPadre.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciPadre.Size = new System.Drawing.Size(217, 28);
            lciPadre.Text = "Hijos de: Padre:";
            lciPadre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciPadre.TextSize = new System.Drawing.Size(89, 16);
            lciPadre.TextToControlDistance = 5;
            // 
            // lciMadre
            // 
            lciMadre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciMadre.AppearanceItemCaption.Options.UseFont = true;
            lciMadre.AppearanceItemCaption.Options.UseTextOptions = true;
            lciMadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciMadre.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMadre.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciMadre.Control = sleMadre;
            lciMadre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciMadre.CustomizationFormText = "Madre:";
            lciMadre.Location = new System.Drawing.Point(596, 30);
            lciMadre.Name = "lciMadre";
            lciMadre.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMadre.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciMadre.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMadre.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciMadre.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMadre.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciMadre.Size = new System.Drawing.Size(162, 28);
            lciMadre.Text = "Madre:";
            lciMadre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciMadre.TextSize = new System.Drawing.Size(41, 16);
            lciMadre.TextToControlDistance = 5;
            // 
            // lciOrigenBiologico
            // 
            lciOrigenBiologico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciOrigenBiologico.AppearanceItemCaption.Options.UseFont = true;
            lciOrigenBiologico.AppearanceItemCaption.Options.UseTextOptions = true;
            lciOrigenBiologico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciOrigenBiologico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciOrigenBiologico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciOrigenBiologico.Control = sleOrigenBiologico;
            lciOrigenBiologico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciOrigenBiologico.CustomizationFormText = "Origen Biológico";
            lciOrigenBiologico.Location = new System.Drawing.Point(0, 0);
            lciOrigenBiologico.Name = "lciOrigenBiologico";
            lciOrigenBiologico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciOrigenBiologico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciOrigenBiologico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciOrigenBiologico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciOrigenBiologico.OptionsTableLayoutItem.ColumnIndex = 1;
            lciOrigenBiologico.Size = new System.Drawing.Size(379, 30);
            lciOrigenBiologico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lciOrigenBiologico.Text = "Origen Biológico:";
            lciOrigenBiologico.TextSize = new System.Drawing.Size(96, 16);
            // 
            // lciOrigen
            // 
            lciOrigen.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciOrigen.AppearanceItemCaption.Options.UseFont = true;
            lciOrigen.AppearanceItemCaption.Options.UseTextOptions = true;
            lciOrigen.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciOrigen.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciOrigen.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciOrigen.Control = sleOrigen;
            lciOrigen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciOrigen.CustomizationFormText = "Origen";
            lciOrigen.Location = new System.Drawing.Point(379, 0);
            lciOrigen.Name = "lciOrigen";
            lciOrigen.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciOrigen.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciOrigen.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciOrigen.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciOrigen.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciOrigen.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciOrigen.Size = new System.Drawing.Size(379, 30);
            lciOrigen.Text = "Origen:";
            lciOrigen.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciOrigen.TextSize = new System.Drawing.Size(42, 16);
            lciOrigen.TextToControlDistance = 5;
            // 
            // lciNacidosDesde
            // 
            lciNacidosDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciNacidosDesde.AppearanceItemCaption.Options.UseFont = true;
            lciNacidosDesde.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNacidosDesde.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNacidosDesde.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNacidosDesde.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciNacidosDesde.Control = deNacidoDesde;
            lciNacidosDesde.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciNacidosDesde.CustomizationFormText = "Fecha Nacimiento";
            lciNacidosDesde.Location = new System.Drawing.Point(0, 30);
            lciNacidosDesde.Name = "lciNacidosDesde";
            lciNacidosDesde.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNacidosDesde.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciNacidosDesde.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNacidosDesde.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciNacidosDesde.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciNacidosDesde.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciNacidosDesde.Size = new System.Drawing.Size(238, 28);
            lciNacidosDesde.Text = "Nacidas entre:";
            lciNacidosDesde.TextSize = new System.Drawing.Size(96, 16);
            // 
            // lcgEventos2
            // 
            lcgEventos2.GroupBordersVisible = false;
            lcgEventos2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciEvento2, lciEventoDesde1, lciServidasHasta1, lciPeso2, lciPeso3, lciMedicamento1, lciDiagnostico1 });
            lcgEventos2.Location = new System.Drawing.Point(0, 263);
            lcgEventos2.Name = "lcgEventos2";
            lcgEventos2.Size = new System.Drawing.Size(758, 86);
            lcgEventos2.Text = "Con otros Eventos";
            lcgEventos2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciEvento2
            // 
            lciEvento2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciEvento2.AppearanceItemCaption.Options.UseFont = true;
            lciEvento2.AppearanceItemCaption.Options.UseTextOptions = true;
            lciEvento2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciEvento2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEvento2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciEvento2.Control = sleEvento2;
            lciEvento2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciEvento2.CustomizationFormText = "Con Evento entre:";
            lciEvento2.Location = new System.Drawing.Point(0, 0);
            lciEvento2.Name = "lciEvento2";
            lciEvento2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEvento2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciEvento2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEvento2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciEvento2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEvento2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciEvento2.Size = new System.Drawing.Size(235, 28);
            lciEvento2.Text = "Con Evento:";
            lciEvento2.TextSize = new System.Drawing.Size(96, 16);
            // 
            // lciEventoDesde1
            // 
            lciEventoDesde1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciEventoDesde1.AppearanceItemCaption.Options.UseFont = true;
            lciEventoDesde1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciEventoDesde1.Control = deEvento2Desde;
            lciEventoDesde1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciEventoDesde1.CustomizationFormText = "Fecha Nacimiento";
            lciEventoDesde1.Location = new System.Drawing.Point(235, 0);
            lciEventoDesde1.Name = "lciEventoDesde1";
            lciEventoDesde1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciEventoDesde1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciEventoDesde1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciEventoDesde1.Size = new System.Drawing.Size(180, 28);
            lciEventoDesde1.Text = "Entre:";
            lciEventoDesde1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciEventoDesde1.TextSize = new System.Drawing.Size(35, 16);
            lciEventoDesde1.TextToControlDistance = 5;
            // 
            // lciServidasHasta1
            // 
            lciServidasHasta1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciServidasHasta1.AppearanceItemCaption.Options.UseFont = true;
            lciServidasHasta1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciServidasHasta1.Control = deEvento2Hasta;
            lciServidasHasta1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciServidasHasta1.CustomizationFormText = "Fecha Nacimiento";
            lciServidasHasta1.Location = new System.Drawing.Point(415, 0);
            lciServidasHasta1.Name = "lciServidasHasta1";
            lciServidasHasta1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciServidasHasta1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciServidasHasta1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciServidasHasta1.Size = new System.Drawing.Size(343, 28);
            lciServidasHasta1.Text = "y:";
            lciServidasHasta1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciServidasHasta1.TextSize = new System.Drawing.Size(10, 16);
            lciServidasHasta1.TextToControlDistance = 12;
            // 
            // lciPeso2
            // 
            lciPeso2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciPeso2.AppearanceItemCaption.Options.UseFont = true;
            lciPeso2.AppearanceItemCaption.Options.UseTextOptions = true;
            lciPeso2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciPeso2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPeso2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciPeso2.Control = sePeso2Desde;
            lciPeso2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciPeso2.CustomizationFormText = "Padre";
            lciPeso2.Location = new System.Drawing.Point(0, 56);
            lciPeso2.Name = "lciPeso2";
            lciPeso2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPeso2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciPeso2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPeso2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciPeso2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPeso2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciPeso2.OptionsTableLayoutItem.ColumnIndex = 1;
            lciPeso2.Size = new System.Drawing.Size(415, 30);
            lciPeso2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lciPeso2.Text = "Peso entre  (Kg):";
            lciPeso2.TextSize = new System.Drawing.Size(96, 16);
            lciPeso2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPeso3
            // 
            lciPeso3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciPeso3.AppearanceItemCaption.Options.UseFont = true;
            lciPeso3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPeso3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciPeso3.Control = sePeso2Hasta;
            lciPeso3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciPeso3.CustomizationFormText = "Padre";
            lciPeso3.Location = new System.Drawing.Point(415, 56);
            lciPeso3.Name = "lciPeso3";
            lciPeso3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPeso3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciPeso3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPeso3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciPeso3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciPeso3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciPeso3.OptionsTableLayoutItem.ColumnIndex = 1;
            lciPeso3.Size = new System.Drawing.Size(343, 30);
            lciPeso3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lciPeso3.Text = "y:";
            lciPeso3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciPeso3.TextSize = new System.Drawing.Size(10, 16);
            lciPeso3.TextToControlDistance = 2;
            lciPeso3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMedicamento1
            // 
            lciMedicamento1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciMedicamento1.AppearanceItemCaption.Options.UseFont = true;
            lciMedicamento1.AppearanceItemCaption.Options.UseTextOptions = true;
            lciMedicamento1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciMedicamento1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMedicamento1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciMedicamento1.Control = sleMedicamento2;
            lciMedicamento1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciMedicamento1.CustomizationFormText = "Estado Reproductivo:";
            lciMedicamento1.Location = new System.Drawing.Point(0, 28);
            lciMedicamento1.Name = "lciMedicamento1";
            lciMedicamento1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMedicamento1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciMedicamento1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMedicamento1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciMedicamento1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciMedicamento1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciMedicamento1.Size = new System.Drawing.Size(415, 28);
            lciMedicamento1.Text = "Medicamento:";
            lciMedicamento1.TextSize = new System.Drawing.Size(96, 16);
            lciMedicamento1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciDiagnostico1
            // 
            lciDiagnostico1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciDiagnostico1.AppearanceItemCaption.Options.UseFont = true;
            lciDiagnostico1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciDiagnostico1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciDiagnostico1.Control = sleDiagnostico2;
            lciDiagnostico1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciDiagnostico1.CustomizationFormText = "Diagnóstico:";
            lciDiagnostico1.Location = new System.Drawing.Point(415, 28);
            lciDiagnostico1.Name = "lciDiagnostico1";
            lciDiagnostico1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciDiagnostico1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciDiagnostico1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciDiagnostico1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciDiagnostico1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciDiagnostico1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciDiagnostico1.Size = new System.Drawing.Size(343, 28);
            lciDiagnostico1.Text = "Diagnóstico:";
            lciDiagnostico1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciDiagnostico1.TextSize = new System.Drawing.Size(71, 16);
            lciDiagnostico1.TextToControlDistance = 5;
            lciDiagnostico1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcgSinEvento
            // 
            lcgSinEvento.GroupBordersVisible = false;
            lcgSinEvento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciSinEvento, lciEventoDesde2, lciServidasHasta2, layoutControlItem5 });
            lcgSinEvento.Location = new System.Drawing.Point(0, 349);
            lcgSinEvento.Name = "lcgSinEvento";
            lcgSinEvento.Size = new System.Drawing.Size(758, 28);
            lcgSinEvento.Text = "Sin Eventos";
            lcgSinEvento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciSinEvento
            //
            lciSinEvento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciSinEvento.AppearanceItemCaption.Options.UseFont = true;
            lciSinEvento.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciSinEvento.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciSinEvento.Control = sleSinEvento;
            lciSinEvento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciSinEvento.CustomizationFormText = "Con Evento entre:";
            lciSinEvento.Location = new System.Drawing.Point(134, 0);
            lciSinEvento.Name = "lciSinEvento";
            lciSinEvento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciSinEvento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciSinEvento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciSinEvento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciSinEvento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciSinEvento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciSinEvento.Size = new System.Drawing.Size(198, 28);
            lciSinEvento.Text = "Sin Evento:";
            lciSinEvento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciSinEvento.TextSize = new System.Drawing.Size(64, 16);
            lciSinEvento.TextToControlDistance = 5;
            // 
            // lciEventoDesde2
            // 
            lciEventoDesde2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciEventoDesde2.AppearanceItemCaption.Options.UseFont = true;
            lciEventoDesde2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciEventoDesde2.Control = deSinEventoDesde;
            lciEventoDesde2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciEventoDesde2.CustomizationFormText = "Fecha Nacimiento";
            lciEventoDesde2.Location = new System.Drawing.Point(332, 0);
            lciEventoDesde2.Name = "lciEventoDesde2";
            lciEventoDesde2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciEventoDesde2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciEventoDesde2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciEventoDesde2.Size = new System.Drawing.Size(212, 28);
            lciEventoDesde2.Text = "Entre:";
            lciEventoDesde2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciEventoDesde2.TextSize = new System.Drawing.Size(35, 16);
            lciEventoDesde2.TextToControlDistance = 5;
            // 
            // lciServidasHasta2
            // 
            lciServidasHasta2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciServidasHasta2.AppearanceItemCaption.Options.UseFont = true;
            lciServidasHasta2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciServidasHasta2.Control = deSinEventoHasta;
            lciServidasHasta2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciServidasHasta2.CustomizationFormText = "Fecha Nacimiento";
            lciServidasHasta2.Location = new System.Drawing.Point(544, 0);
            lciServidasHasta2.Name = "lciServidasHasta2";
            lciServidasHasta2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciServidasHasta2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciServidasHasta2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciServidasHasta2.Size = new System.Drawing.Size(214, 28);
            lciServidasHasta2.Text = "y:";
            lciServidasHasta2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciServidasHasta2.TextSize = new System.Drawing.Size(10, 16);
            lciServidasHasta2.TextToControlDistance = 12;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = cheSinEvento;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(134, 28);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = labelControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 377);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(758, 20);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(382, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(376, 38);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgEventos
            // 
            lcgEventos.GroupBordersVisible = false;
            lcgEventos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciEventoDesde, lciServidasHasta, lciEvento, lciPeso, lciPeso1, lciMedicamento, lciDiagnostico });
            lcgEventos.Location = new System.Drawing.Point(0, 177);
            lcgEventos.Name = "lcgEventos";
            lcgEventos.Size = new System.Drawing.Size(758, 86);
            lcgEventos.Text = "Con Eventos";
            lcgEventos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciEventoDesde
            // 
            lciEventoDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciEventoDesde.AppearanceItemCaption.Options.UseFont = true;
            lciEventoDesde.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciEventoDesde.Control = deEventoDesde;
            lciEventoDesde.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciEventoDesde.CustomizationFormText = "Fecha Nacimiento";
            lciEventoDesde.Location = new System.Drawing.Point(236, 0);
            lciEventoDesde.Name = "lciEventoDesde";
            lciEventoDesde.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciEventoDesde.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciEventoDesde.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEventoDesde.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciEventoDesde.Size = new System.Drawing.Size(178, 28);
            lciEventoDesde.Text = "Entre:";
            lciEventoDesde.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciEventoDesde.TextSize = new System.Drawing.Size(35, 16);
            lciEventoDesde.TextToControlDistance = 5;
            // 
            // lciServidasHasta
            // 
            lciServidasHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciServidasHasta.AppearanceItemCaption.Options.UseFont = true;
            lciServidasHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciServidasHasta.Control = deEventoHasta;
            lciServidasHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciServidasHasta.CustomizationFormText = "Fecha Nacimiento";
            lciServidasHasta.Location = new System.Drawing.Point(414, 0);
            lciServidasHasta.Name = "lciServidasHasta";
            lciServidasHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciServidasHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciServidasHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciServidasHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciServidasHasta.Size = new System.Drawing.Size(344, 28);
            lciServidasHasta.Text = "y:";
            lciServidasHasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciServidasHasta.TextSize = new System.Drawing.Size(10, 16);
            lciServidasHasta.TextToControlDistance = 12;
            // 
            // lciEvento
            // 
            lciEvento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciEvento.AppearanceItemCaption.Options.UseFont = true;
            lciEvento.AppearanceItemCaption.Options.UseTextOptions = true;
            lciEvento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciEvento.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEvento.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciEvento.Control = sleEvento;
            lciEvento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciEvento.CustomizationFormText = "Con Evento entre:";
            lciEvento.Location = new System.Drawing.Point(0, 0);
            lciEvento.Name = "lciEvento";
            lciEvento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEvento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciEvento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEvento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciEvento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciEvento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciEvento.Size = new System.Drawing.Size(236, 28);
            lciEvento.Text = "Con Evento:";
            lciEvento.TextSize = new System.Drawing.Size(96, 16);
        }

    }
}
