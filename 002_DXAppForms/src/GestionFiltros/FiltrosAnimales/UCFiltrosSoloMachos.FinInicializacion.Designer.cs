namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    partial class UCFiltrosSoloMachos
    {
        private void InitializeComponentPart4() {
            // 
            // lciPeso
            // 
            this.lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPeso.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso.Control = this.sePesoDesde;
            this.lciPeso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso.CustomizationFormText = "Padre";
            this.lciPeso.Location = new System.Drawing.Point(0, 56);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso.Size = new System.Drawing.Size(414, 30);
            this.lciPeso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso.Text = "Peso entre  (Kg):";
            this.lciPeso.TextSize = new System.Drawing.Size(96, 16);
            // 
            // lciPeso1
            // 
            this.lciPeso1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso1.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPeso1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso1.Control = this.sePesoHasta;
            this.lciPeso1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso1.CustomizationFormText = "Padre";
            this.lciPeso1.Location = new System.Drawing.Point(414, 56);
            this.lciPeso1.Name = "lciPeso1";
            this.lciPeso1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso1.Size = new System.Drawing.Size(344, 30);
            this.lciPeso1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso1.Text = "y:";
            this.lciPeso1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPeso1.TextSize = new System.Drawing.Size(10, 16);
            this.lciPeso1.TextToControlDistance = 2;
            // 
            // lciMedicamento
            // 
            this.lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            this.lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMedicamento.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMedicamento.CustomizationFormText = "Estado Reproductivo:";
            this.lciMedicamento.Location = new System.Drawing.Point(0, 28);
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMedicamento.Size = new System.Drawing.Size(414, 28);
            this.lciMedicamento.Text = "Medicamento:";
            this.lciMedicamento.TextSize = new System.Drawing.Size(96, 16);
            // 
            // lciDiagnostico
            // 
            this.lciDiagnostico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDiagnostico.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiagnostico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDiagnostico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiagnostico.Control = this.sleDiagnostico;
            this.lciDiagnostico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiagnostico.Location = new System.Drawing.Point(414, 28);
            this.lciDiagnostico.Name = "lciDiagnostico";
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiagnostico.Size = new System.Drawing.Size(344, 28);
            this.lciDiagnostico.Text = "Diagnóstico:";
            this.lciDiagnostico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciDiagnostico.TextSize = new System.Drawing.Size(71, 16);
            this.lciDiagnostico.TextToControlDistance = 5;
            // 
            // lciFiltro
            // 
            this.lciFiltro.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.lciFiltro.AppearanceItemCaption.Options.UseFont = true;
            this.lciFiltro.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFiltro.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFiltro.Control = this.sleFiltro;
            this.lciFiltro.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFiltro.CustomizationFormText = "Filtro Seleccionado: ";
            this.lciFiltro.Location = new System.Drawing.Point(0, 0);
            this.lciFiltro.Name = "lciFiltro";
            this.lciFiltro.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciFiltro.Size = new System.Drawing.Size(382, 38);
            this.lciFiltro.Text = "Filtro Seleccionado: ";
            this.lciFiltro.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciFiltro.TextSize = new System.Drawing.Size(144, 19);
            this.lciFiltro.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem8.Control = this.rbActivos;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(69, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem8.Size = new System.Drawing.Size(122, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem4";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem26.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem26.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem26.Control = this.rbInactivos;
            this.layoutControlItem26.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem26.Location = new System.Drawing.Point(122, 38);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(98, 26);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem26.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem26.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem26.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem26.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem26.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem26.Size = new System.Drawing.Size(636, 26);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "layoutControlItem1";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.che9;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(65, 27);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(122, 27);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.che7;
            this.layoutControlItem10.Location = new System.Drawing.Point(122, 64);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(58, 27);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(133, 27);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.che8;
            this.layoutControlItem11.Location = new System.Drawing.Point(255, 64);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(147, 27);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(242, 27);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.che6;
            this.layoutControlItem9.Location = new System.Drawing.Point(497, 64);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(49, 27);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(111, 27);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.che10;
            this.layoutControlItem16.Location = new System.Drawing.Point(608, 64);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(112, 27);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(150, 27);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // lciLote
            // 
            this.lciLote.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLote.AppearanceItemCaption.Options.UseFont = true;
            this.lciLote.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLote.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLote.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciLote.Control = this.sleLotes;
            this.lciLote.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciLote.CustomizationFormText = "Actividad:";
            this.lciLote.Location = new System.Drawing.Point(0, 91);
            this.lciLote.Name = "lciLote";
            this.lciLote.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciLote.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciLote.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciLote.Size = new System.Drawing.Size(379, 28);
            this.lciLote.Text = "Lote:";
            this.lciLote.TextSize = new System.Drawing.Size(96, 16);
            // 
            // lciPoblacion
            // 
            this.lciPoblacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPoblacion.AppearanceItemCaption.Options.UseFont = true;
            this.lciPoblacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPoblacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPoblacion.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPoblacion.Control = this.slePoblacion;
            this.lciPoblacion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPoblacion.CustomizationFormText = "Estado Reproductivo:";
            this.lciPoblacion.Location = new System.Drawing.Point(379, 91);
            this.lciPoblacion.Name = "lciPoblacion";
            this.lciPoblacion.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPoblacion.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPoblacion.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPoblacion.Size = new System.Drawing.Size(379, 28);
            this.lciPoblacion.Text = "Población:";
            this.lciPoblacion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPoblacion.TextSize = new System.Drawing.Size(58, 16);
            this.lciPoblacion.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 17);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 17);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1198, 17);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCFiltrosSoloMachos";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(787, 376);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.che10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.che9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.che8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.che7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.che6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSinEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEventoDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEventoDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEventoHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEventoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDiagnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEvento2Desde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEvento2Desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEvento2Hasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEvento2Hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEvento2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso2Desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso2Hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDiagnostico2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleSinEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSinEventoDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSinEventoDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSinEventoHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSinEventoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFiltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgIntermedio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEventos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEvento2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEventoDesde1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServidasHasta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagnostico1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSinEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSinEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEventoDesde2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServidasHasta2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEventoDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServidasHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPoblacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
