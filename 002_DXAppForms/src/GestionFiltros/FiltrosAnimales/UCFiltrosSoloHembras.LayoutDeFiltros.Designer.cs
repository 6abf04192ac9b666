namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloHembras : DevExpress.XtraEditors.XtraUserControl, DXApp.Forms.GestionFiltros.Interfaces.IFiltroBusqueda<CDatos.DataModel.Animal>, DXApp.Forms.GestionFiltros.Interfaces.INonGenericFiltroFrmBusqueda
    {
        private void InitializeComponentPart4()
        {
            this.lciMadre.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMadre.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMadre.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMadre.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMadre.Size = new System.Drawing.Size(113, 28);
            this.lciMadre.Text = "Madre:";
            this.lciMadre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciMadre.TextSize = new System.Drawing.Size(41, 16);
            this.lciMadre.TextToControlDistance = 5;
            // 
            // lciOrigenBiologico
            // 
            this.lciOrigenBiologico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciOrigenBiologico.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigenBiologico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciOrigenBiologico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciOrigenBiologico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciOrigenBiologico.Control = this.sleOrigenBiologico;
            this.lciOrigenBiologico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciOrigenBiologico.CustomizationFormText = "Origen Biológico";
            this.lciOrigenBiologico.Location = new System.Drawing.Point(0, 0);
            this.lciOrigenBiologico.Name = "lciOrigenBiologico";
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciOrigenBiologico.Size = new System.Drawing.Size(398, 30);
            this.lciOrigenBiologico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciOrigenBiologico.Text = "Origen Biológico:";
            this.lciOrigenBiologico.TextSize = new System.Drawing.Size(122, 16);
            // 
            // lciOrigen
            // 
            this.lciOrigen.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciOrigen.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigen.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigen.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciOrigen.Control = this.sleOrigen;
            this.lciOrigen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciOrigen.CustomizationFormText = "Origen";
            this.lciOrigen.Location = new System.Drawing.Point(398, 0);
            this.lciOrigen.Name = "lciOrigen";
            this.lciOrigen.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigen.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciOrigen.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigen.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciOrigen.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigen.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciOrigen.Size = new System.Drawing.Size(360, 30);
            this.lciOrigen.Text = "Origen:";
            this.lciOrigen.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciOrigen.TextSize = new System.Drawing.Size(42, 16);
            this.lciOrigen.TextToControlDistance = 5;
            // 
            // lciNacidosDesde
            // 
            this.lciNacidosDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacidosDesde.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacidosDesde.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNacidosDesde.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNacidosDesde.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNacidosDesde.Control = this.deNacidoDesde;
            this.lciNacidosDesde.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacidosDesde.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacidosDesde.Location = new System.Drawing.Point(0, 30);
            this.lciNacidosDesde.Name = "lciNacidosDesde";
            this.lciNacidosDesde.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNacidosDesde.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNacidosDesde.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNacidosDesde.Size = new System.Drawing.Size(255, 28);
            this.lciNacidosDesde.Text = "Nacidas entre:";
            this.lciNacidosDesde.TextSize = new System.Drawing.Size(122, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 404);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(758, 21);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcgEventos
            // 
            this.lcgEventos.GroupBordersVisible = false;
            this.lcgEventos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciServidasHasta,
            this.lciEvento,
            this.lciPeso,
            this.lciPeso1,
            this.lciToro,
            this.lciAtributoServicio,
            this.lciMedicamento,
            this.lciDiagnostico,
            this.lciEventoDesde});
            this.lcgEventos.Location = new System.Drawing.Point(0, 204);
            this.lcgEventos.Name = "lcgEventos";
            this.lcgEventos.Size = new System.Drawing.Size(758, 86);
            this.lcgEventos.Text = "Con Eventos";
            this.lcgEventos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciServidasHasta
            // 
            this.lciServidasHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciServidasHasta.AppearanceItemCaption.Options.UseFont = true;
            this.lciServidasHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciServidasHasta.Control = this.deEventoHasta;
            this.lciServidasHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciServidasHasta.CustomizationFormText = "Fecha Nacimiento";
            this.lciServidasHasta.Location = new System.Drawing.Point(503, 0);
            this.lciServidasHasta.Name = "lciServidasHasta";
            this.lciServidasHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServidasHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServidasHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServidasHasta.Size = new System.Drawing.Size(255, 28);
            this.lciServidasHasta.Text = "y:";
            this.lciServidasHasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciServidasHasta.TextSize = new System.Drawing.Size(10, 16);
            this.lciServidasHasta.TextToControlDistance = 12;
            // 
            // lciEvento
            // 
            this.lciEvento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciEvento.AppearanceItemCaption.Options.UseFont = true;
            this.lciEvento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEvento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciEvento.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciEvento.Control = this.sleEvento;
            this.lciEvento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciEvento.CustomizationFormText = "Con Evento entre:";
            this.lciEvento.Location = new System.Drawing.Point(0, 0);
            this.lciEvento.Name = "lciEvento";
            this.lciEvento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciEvento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciEvento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciEvento.Size = new System.Drawing.Size(272, 28);
            this.lciEvento.Text = "Con Evento:";
            this.lciEvento.TextSize = new System.Drawing.Size(122, 16);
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
            this.lciPeso.Size = new System.Drawing.Size(190, 30);
            this.lciPeso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso.Text = "Peso entre  (Kg):";
            this.lciPeso.TextSize = new System.Drawing.Size(122, 16);
            this.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPeso1
            // 
            this.lciPeso1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso1.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso1.Control = this.sePesoHasta;
            this.lciPeso1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso1.CustomizationFormText = "Padre";
            this.lciPeso1.Location = new System.Drawing.Point(190, 56);
            this.lciPeso1.Name = "lciPeso1";
            this.lciPeso1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso1.Size = new System.Drawing.Size(68, 30);
            this.lciPeso1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso1.Text = "y:";
            this.lciPeso1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPeso1.TextSize = new System.Drawing.Size(10, 16);
            this.lciPeso1.TextToControlDistance = 2;
            this.lciPeso1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciToro
            // 
            this.lciToro.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciToro.AppearanceItemCaption.Options.UseFont = true;
            this.lciToro.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciToro.Control = this.sleToro;
            this.lciToro.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciToro.Location = new System.Drawing.Point(258, 56);
            this.lciToro.Name = "lciToro";
            this.lciToro.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro.Size = new System.Drawing.Size(261, 30);
            this.lciToro.Text = "Toro:";
            this.lciToro.TextSize = new System.Drawing.Size(122, 16);
            this.lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciAtributoServicio
            // 
            this.lciAtributoServicio.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAtributoServicio.AppearanceItemCaption.Options.UseFont = true;
            this.lciAtributoServicio.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciAtributoServicio.Control = this.sleAtributo;
            this.lciAtributoServicio.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciAtributoServicio.CustomizationFormText = "Atributo:";
            this.lciAtributoServicio.Location = new System.Drawing.Point(519, 56);
            this.lciAtributoServicio.Name = "lciAtributoServicio";
            this.lciAtributoServicio.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciAtributoServicio.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciAtributoServicio.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciAtributoServicio.Size = new System.Drawing.Size(239, 30);
            this.lciAtributoServicio.Text = "Atributo:";
            this.lciAtributoServicio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAtributoServicio.TextSize = new System.Drawing.Size(51, 16);
            this.lciAtributoServicio.TextToControlDistance = 5;
            this.lciAtributoServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciMedicamento.Size = new System.Drawing.Size(393, 28);
            this.lciMedicamento.Text = "Medicamento:";
            this.lciMedicamento.TextSize = new System.Drawing.Size(122, 16);
            this.lciMedicamento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciDiagnostico
            // 
            this.lciDiagnostico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDiagnostico.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiagnostico.Control = this.sleDiagnostico;
            this.lciDiagnostico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiagnostico.Location = new System.Drawing.Point(393, 28);
            this.lciDiagnostico.Name = "lciDiagnostico";
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiagnostico.Size = new System.Drawing.Size(365, 28);
            this.lciDiagnostico.Text = "Diagnóstico:";
            this.lciDiagnostico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciDiagnostico.TextSize = new System.Drawing.Size(71, 16);
            this.lciDiagnostico.TextToControlDistance = 5;
            this.lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciEventoDesde
            // 
            this.lciEventoDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciEventoDesde.AppearanceItemCaption.Options.UseFont = true;
            this.lciEventoDesde.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciEventoDesde.Control = this.deEventoDesde;
            this.lciEventoDesde.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciEventoDesde.CustomizationFormText = "Fecha Nacimiento";
            this.lciEventoDesde.Location = new System.Drawing.Point(272, 0);
            this.lciEventoDesde.Name = "lciEventoDesde";
            this.lciEventoDesde.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciEventoDesde.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciEventoDesde.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciEventoDesde.Size = new System.Drawing.Size(231, 28);
            this.lciEventoDesde.Text = "Entre:";
            this.lciEventoDesde.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEventoDesde.TextSize = new System.Drawing.Size(35, 16);
            this.lciEventoDesde.TextToControlDistance = 5;
            // 
            // lcgEventos2
            // 
            this.lcgEventos2.GroupBordersVisible = false;
            this.lcgEventos2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciEvento2,
            this.lciEventoDesde1,
            this.lciServidasHasta1,
            this.lciPeso2,
            this.lciPeso3,
            this.lciToro1,
            this.lciAtributoServicio1,
            this.lciDiagnostico1,
            this.lciMedicamento1});
            this.lcgEventos2.Location = new System.Drawing.Point(0, 290);
            this.lcgEventos2.Name = "lcgEventos2";
            this.lcgEventos2.Size = new System.Drawing.Size(758, 86);
            this.lcgEventos2.Text = "Con otros Eventos";
            this.lcgEventos2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciEvento2
            // 
            this.lciEvento2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciEvento2.AppearanceItemCaption.Options.UseFont = true;
            this.lciEvento2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEvento2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciEvento2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciEvento2.Control = this.sleEvento2;
            this.lciEvento2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciEvento2.CustomizationFormText = "Con Evento entre:";
            this.lciEvento2.Location = new System.Drawing.Point(0, 0);
            this.lciEvento2.Name = "lciEvento2";
            this.lciEvento2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciEvento2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciEvento2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciEvento2.Size = new System.Drawing.Size(272, 28);
            this.lciEvento2.Text = "Con Evento:";
            this.lciEvento2.TextSize = new System.Drawing.Size(122, 16);
            // 
            // lciEventoDesde1
            // 
            this.lciEventoDesde1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciEventoDesde1.AppearanceItemCaption.Options.UseFont = true;
            this.lciEventoDesde1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEventoDesde1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciEventoDesde1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciEventoDesde1.Control = this.deEvento2Desde;
            this.lciEventoDesde1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciEventoDesde1.CustomizationFormText = "Fecha Nacimiento";
            this.lciEventoDesde1.Location = new System.Drawing.Point(272, 0);
            this.lciEventoDesde1.Name = "lciEventoDesde1";
            this.lciEventoDesde1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciEventoDesde1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciEventoDesde1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciEventoDesde1.Size = new System.Drawing.Size(174, 28);
            this.lciEventoDesde1.Text = "Entre:";
            this.lciEventoDesde1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEventoDesde1.TextSize = new System.Drawing.Size(35, 16);
            this.lciEventoDesde1.TextToControlDistance = 5;
            // 
            // lciServidasHasta1
            // 
            this.lciServidasHasta1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciServidasHasta1.AppearanceItemCaption.Options.UseFont = true;
            this.lciServidasHasta1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciServidasHasta1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciServidasHasta1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciServidasHasta1.Control = this.deEvento2Hasta;
            this.lciServidasHasta1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciServidasHasta1.CustomizationFormText = "Fecha Nacimiento";
            this.lciServidasHasta1.Location = new System.Drawing.Point(446, 0);
            this.lciServidasHasta1.Name = "lciServidasHasta1";
            this.lciServidasHasta1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServidasHasta1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServidasHasta1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServidasHasta1.Size = new System.Drawing.Size(312, 28);
            this.lciServidasHasta1.Text = "y:";
            this.lciServidasHasta1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciServidasHasta1.TextSize = new System.Drawing.Size(10, 16);
            this.lciServidasHasta1.TextToControlDistance = 12;
            // 
            // lciPeso2
            // 
            this.lciPeso2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso2.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPeso2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso2.Control = this.sePeso2Desde;
            this.lciPeso2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso2.CustomizationFormText = "Padre";
            this.lciPeso2.Location = new System.Drawing.Point(0, 56);
            this.lciPeso2.Name = "lciPeso2";
            this.lciPeso2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso2.Size = new System.Drawing.Size(190, 30);
            this.lciPeso2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso2.Text = "Peso entre  (Kg):";
            this.lciPeso2.TextSize = new System.Drawing.Size(122, 16);
            this.lciPeso2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPeso3
            // 
            this.lciPeso3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso3.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPeso3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso3.Control = this.sePeso2Hasta;
            this.lciPeso3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso3.CustomizationFormText = "Padre";
            this.lciPeso3.Location = new System.Drawing.Point(190, 56);
            this.lciPeso3.Name = "lciPeso3";
            this.lciPeso3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso3.Size = new System.Drawing.Size(68, 30);
            this.lciPeso3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso3.Text = "y:";
            this.lciPeso3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPeso3.TextSize = new System.Drawing.Size(10, 16);
            this.lciPeso3.TextToControlDistance = 2;
            this.lciPeso3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciToro1
            // 
            this.lciToro1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciToro1.AppearanceItemCaption.Options.UseFont = true;
            this.lciToro1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciToro1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciToro1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciToro1.Control = this.sleToro2;
            this.lciToro1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciToro1.CustomizationFormText = "Toro:";
            this.lciToro1.Location = new System.Drawing.Point(258, 56);
            this.lciToro1.Name = "lciToro1";
            this.lciToro1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro1.Size = new System.Drawing.Size(263, 30);
            this.lciToro1.Text = "Toro:";
            this.lciToro1.TextSize = new System.Drawing.Size(122, 16);
            this.lciToro1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciAtributoServicio1
            // 
            this.lciAtributoServicio1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAtributoServicio1.AppearanceItemCaption.Options.UseFont = true;
            this.lciAtributoServicio1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAtributoServicio1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAtributoServicio1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciAtributoServicio1.Control = this.sleAtributo2;
            this.lciAtributoServicio1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciAtributoServicio1.CustomizationFormText = "Atributo:";
            this.lciAtributoServicio1.Location = new System.Drawing.Point(521, 56);
            this.lciAtributoServicio1.Name = "lciAtributoServicio1";
            this.lciAtributoServicio1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciAtributoServicio1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciAtributoServicio1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciAtributoServicio1.Size = new System.Drawing.Size(237, 30);
            this.lciAtributoServicio1.Text = "Atributo:";
            this.lciAtributoServicio1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAtributoServicio1.TextSize = new System.Drawing.Size(51, 16);
            this.lciAtributoServicio1.TextToControlDistance = 5;
            this.lciAtributoServicio1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciDiagnostico1
            // 
            this.lciDiagnostico1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDiagnostico1.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiagnostico1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDiagnostico1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDiagnostico1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiagnostico1.Control = this.sleDiagnostico2;
            this.lciDiagnostico1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiagnostico1.CustomizationFormText = "Diagnóstico:";
            this.lciDiagnostico1.Location = new System.Drawing.Point(396, 28);
            this.lciDiagnostico1.Name = "lciDiagnostico1";
            this.lciDiagnostico1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiagnostico1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiagnostico1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiagnostico1.Size = new System.Drawing.Size(362, 28);
            this.lciDiagnostico1.Text = "Diagnóstico:";
            this.lciDiagnostico1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciDiagnostico1.TextSize = new System.Drawing.Size(71, 16);
            this.lciDiagnostico1.TextToControlDistance = 5;
            this.lciDiagnostico1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMedicamento1
            // 
            this.lciMedicamento1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMedicamento1.AppearanceItemCaption.Options.UseFont = true;
            this.lciMedicamento1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMedicamento1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMedicamento1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMedicamento1.Control = this.sleMedicamento2;
            this.lciMedicamento1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMedicamento1.CustomizationFormText = "Estado Reproductivo:";
            this.lciMedicamento1.Location = new System.Drawing.Point(0, 28);
            this.lciMedicamento1.Name = "lciMedicamento1";
            this.lciMedicamento1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMedicamento1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMedicamento1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMedicamento1.Size = new System.Drawing.Size(396, 28);
            this.lciMedicamento1.Text = "Medicamento:";
            this.lciMedicamento1.TextSize = new System.Drawing.Size(122, 16);
            this.lciMedicamento1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(461, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(297, 38);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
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
            this.lciFiltro.Size = new System.Drawing.Size(461, 38);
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
        }
    }
}
