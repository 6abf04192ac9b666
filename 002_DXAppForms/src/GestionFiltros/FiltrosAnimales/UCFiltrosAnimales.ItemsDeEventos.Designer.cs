using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros.Interfaces;
using Negocio;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<CDatos.DataModel.Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Second-event items mirror the first event row's positions; several fields and both
        /// groups start hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.lciServidasHasta.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciServidasHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciServidasHasta.Control = this.deEventoHasta;
            this.lciServidasHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciServidasHasta.CustomizationFormText = "Fecha Nacimiento";
            this.lciServidasHasta.Location = new System.Drawing.Point(506, 0);
            this.lciServidasHasta.MaxSize = new System.Drawing.Size(0, 28);
            this.lciServidasHasta.MinSize = new System.Drawing.Size(76, 28);
            this.lciServidasHasta.Name = "lciServidasHasta";
            this.lciServidasHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServidasHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServidasHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServidasHasta.Size = new System.Drawing.Size(254, 28);
            this.lciServidasHasta.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciServidasHasta.Text = "y:";
            this.lciServidasHasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciServidasHasta.TextSize = new System.Drawing.Size(10, 16);
            this.lciServidasHasta.TextToControlDistance = 12;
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
            this.lciPeso.MaxSize = new System.Drawing.Size(190, 30);
            this.lciPeso.MinSize = new System.Drawing.Size(190, 30);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso.Size = new System.Drawing.Size(190, 30);
            this.lciPeso.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPeso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso.Text = "Peso entre  (Kg):";
            this.lciPeso.TextSize = new System.Drawing.Size(122, 16);
            this.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciPeso1.Location = new System.Drawing.Point(190, 56);
            this.lciPeso1.MaxSize = new System.Drawing.Size(68, 30);
            this.lciPeso1.MinSize = new System.Drawing.Size(68, 30);
            this.lciPeso1.Name = "lciPeso1";
            this.lciPeso1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso1.Size = new System.Drawing.Size(68, 30);
            this.lciPeso1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPeso1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso1.Text = "y:";
            this.lciPeso1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPeso1.TextSize = new System.Drawing.Size(10, 16);
            this.lciPeso1.TextToControlDistance = 2;
            this.lciPeso1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciToro.Location = new System.Drawing.Point(258, 56);
            this.lciToro.Name = "lciToro";
            this.lciToro.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro.Size = new System.Drawing.Size(251, 30);
            this.lciToro.Text = "Toro:";
            this.lciToro.TextSize = new System.Drawing.Size(122, 16);
            this.lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciMedicamento.MaxSize = new System.Drawing.Size(0, 28);
            this.lciMedicamento.MinSize = new System.Drawing.Size(201, 28);
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMedicamento.Size = new System.Drawing.Size(426, 28);
            this.lciMedicamento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMedicamento.Text = "Medicamento:";
            this.lciMedicamento.TextSize = new System.Drawing.Size(122, 16);
            this.lciMedicamento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciEvento.MaxSize = new System.Drawing.Size(0, 28);
            this.lciEvento.MinSize = new System.Drawing.Size(201, 28);
            this.lciEvento.Name = "lciEvento";
            this.lciEvento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciEvento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciEvento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciEvento.Size = new System.Drawing.Size(252, 28);
            this.lciEvento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEvento.Text = "Con Evento:";
            this.lciEvento.TextSize = new System.Drawing.Size(122, 16);
            // 
            // lciDiagnostico
            // 
            this.lciDiagnostico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDiagnostico.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiagnostico.Control = this.sleDiagnostico;
            this.lciDiagnostico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiagnostico.Location = new System.Drawing.Point(426, 28);
            this.lciDiagnostico.MaxSize = new System.Drawing.Size(0, 28);
            this.lciDiagnostico.MinSize = new System.Drawing.Size(146, 28);
            this.lciDiagnostico.Name = "lciDiagnostico";
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiagnostico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.lciDiagnostico.Size = new System.Drawing.Size(334, 28);
            this.lciDiagnostico.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDiagnostico.Text = "Diagnóstico:";
            this.lciDiagnostico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiagnostico.TextSize = new System.Drawing.Size(71, 16);
            this.lciDiagnostico.TextToControlDistance = 5;
            this.lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciAtributoServicio
            // 
            this.lciAtributoServicio.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAtributoServicio.AppearanceItemCaption.Options.UseFont = true;
            this.lciAtributoServicio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAtributoServicio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAtributoServicio.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciAtributoServicio.Control = this.sleAtributo;
            this.lciAtributoServicio.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciAtributoServicio.CustomizationFormText = "Atributo:";
            this.lciAtributoServicio.Location = new System.Drawing.Point(509, 56);
            this.lciAtributoServicio.MaxSize = new System.Drawing.Size(0, 30);
            this.lciAtributoServicio.MinSize = new System.Drawing.Size(126, 30);
            this.lciAtributoServicio.Name = "lciAtributoServicio";
            this.lciAtributoServicio.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciAtributoServicio.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciAtributoServicio.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciAtributoServicio.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.lciAtributoServicio.Size = new System.Drawing.Size(251, 30);
            this.lciAtributoServicio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAtributoServicio.Text = "Atributo:";
            this.lciAtributoServicio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciAtributoServicio.TextSize = new System.Drawing.Size(51, 16);
            this.lciAtributoServicio.TextToControlDistance = 5;
            this.lciAtributoServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciMedicamento1,
            this.lciDiagnostico1,
            this.lciAtributoServicio1});
            this.lcgEventos2.Location = new System.Drawing.Point(0, 312);
            this.lcgEventos2.Name = "lcgEventos2";
            this.lcgEventos2.Size = new System.Drawing.Size(760, 86);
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
            this.lciEvento2.MaxSize = new System.Drawing.Size(0, 28);
            this.lciEvento2.MinSize = new System.Drawing.Size(201, 28);
            this.lciEvento2.Name = "lciEvento2";
            this.lciEvento2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciEvento2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciEvento2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEvento2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciEvento2.Size = new System.Drawing.Size(262, 28);
            this.lciEvento2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            this.lciEventoDesde1.Location = new System.Drawing.Point(262, 0);
            this.lciEventoDesde1.MaxSize = new System.Drawing.Size(0, 28);
            this.lciEventoDesde1.MinSize = new System.Drawing.Size(94, 28);
            this.lciEventoDesde1.Name = "lciEventoDesde1";
            this.lciEventoDesde1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciEventoDesde1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciEventoDesde1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciEventoDesde1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciEventoDesde1.Size = new System.Drawing.Size(244, 28);
            this.lciEventoDesde1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEventoDesde1.Text = "Entre:";
            this.lciEventoDesde1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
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
            this.lciServidasHasta1.Location = new System.Drawing.Point(506, 0);
            this.lciServidasHasta1.MaxSize = new System.Drawing.Size(0, 28);
            this.lciServidasHasta1.MinSize = new System.Drawing.Size(76, 28);
            this.lciServidasHasta1.Name = "lciServidasHasta1";
            this.lciServidasHasta1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServidasHasta1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServidasHasta1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServidasHasta1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServidasHasta1.Size = new System.Drawing.Size(254, 28);
            this.lciServidasHasta1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciServidasHasta1.Text = "y:";
            this.lciServidasHasta1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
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
            this.lciPeso2.MaxSize = new System.Drawing.Size(190, 30);
            this.lciPeso2.MinSize = new System.Drawing.Size(190, 30);
            this.lciPeso2.Name = "lciPeso2";
            this.lciPeso2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso2.Size = new System.Drawing.Size(190, 30);
            this.lciPeso2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            this.lciPeso3.MaxSize = new System.Drawing.Size(68, 30);
            this.lciPeso3.MinSize = new System.Drawing.Size(68, 30);
            this.lciPeso3.Name = "lciPeso3";
            this.lciPeso3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso3.Size = new System.Drawing.Size(68, 30);
            this.lciPeso3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPeso3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso3.Text = "y:";
            this.lciPeso3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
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
            this.lciToro1.MaxSize = new System.Drawing.Size(0, 30);
            this.lciToro1.MinSize = new System.Drawing.Size(98, 30);
            this.lciToro1.Name = "lciToro1";
            this.lciToro1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro1.Size = new System.Drawing.Size(251, 30);
            this.lciToro1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciToro1.Text = "Toro:";
            this.lciToro1.TextSize = new System.Drawing.Size(122, 16);
            this.lciToro1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciMedicamento1.MaxSize = new System.Drawing.Size(0, 28);
            this.lciMedicamento1.MinSize = new System.Drawing.Size(201, 28);
            this.lciMedicamento1.Name = "lciMedicamento1";
            this.lciMedicamento1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMedicamento1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMedicamento1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMedicamento1.Size = new System.Drawing.Size(426, 28);
            this.lciMedicamento1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMedicamento1.Text = "Medicamento:";
            this.lciMedicamento1.TextSize = new System.Drawing.Size(122, 16);
            this.lciMedicamento1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciDiagnostico1.Location = new System.Drawing.Point(426, 28);
            this.lciDiagnostico1.MaxSize = new System.Drawing.Size(0, 28);
            this.lciDiagnostico1.MinSize = new System.Drawing.Size(146, 28);
            this.lciDiagnostico1.Name = "lciDiagnostico1";
            this.lciDiagnostico1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiagnostico1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiagnostico1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiagnostico1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.lciDiagnostico1.Size = new System.Drawing.Size(334, 28);
            this.lciDiagnostico1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDiagnostico1.Text = "Diagnóstico:";
            this.lciDiagnostico1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiagnostico1.TextSize = new System.Drawing.Size(71, 16);
            this.lciDiagnostico1.TextToControlDistance = 5;
            this.lciDiagnostico1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciAtributoServicio1.Location = new System.Drawing.Point(509, 56);
            this.lciAtributoServicio1.MaxSize = new System.Drawing.Size(0, 30);
            this.lciAtributoServicio1.MinSize = new System.Drawing.Size(126, 30);
            this.lciAtributoServicio1.Name = "lciAtributoServicio1";
            this.lciAtributoServicio1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciAtributoServicio1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciAtributoServicio1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAtributoServicio1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciAtributoServicio1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.lciAtributoServicio1.Size = new System.Drawing.Size(251, 30);
            this.lciAtributoServicio1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAtributoServicio1.Text = "Atributo:";
            this.lciAtributoServicio1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciAtributoServicio1.TextSize = new System.Drawing.Size(51, 16);
            this.lciAtributoServicio1.TextToControlDistance = 5;
            this.lciAtributoServicio1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcgIntermedio
            // 
            this.lcgIntermedio.GroupBordersVisible = false;
            this.lcgIntermedio.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNacidosDesde,
            this.lciNacidosHasta,
            this.lciPadre,
            this.lciOrigenBiologico,
            this.lciOrigen,
            this.lciMadre});
            this.lcgIntermedio.Location = new System.Drawing.Point(0, 168);
            this.lcgIntermedio.Name = "lcgIntermedio";
            this.lcgIntermedio.Size = new System.Drawing.Size(760, 58);
            this.lcgIntermedio.Text = "Intermedio";
            this.lcgIntermedio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciNacidosDesde.MaxSize = new System.Drawing.Size(0, 28);
            this.lciNacidosDesde.MinSize = new System.Drawing.Size(188, 28);
            this.lciNacidosDesde.Name = "lciNacidosDesde";
            this.lciNacidosDesde.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNacidosDesde.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNacidosDesde.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNacidosDesde.Size = new System.Drawing.Size(254, 28);
            this.lciNacidosDesde.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNacidosDesde.Text = "Nacidas entre:";
            this.lciNacidosDesde.TextSize = new System.Drawing.Size(122, 16);
            // 
            // lciNacidosHasta
            // 
            this.lciNacidosHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacidosHasta.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacidosHasta.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNacidosHasta.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNacidosHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNacidosHasta.Control = this.deNacidoHasta;
            this.lciNacidosHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacidosHasta.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacidosHasta.Location = new System.Drawing.Point(254, 30);
            this.lciNacidosHasta.MaxSize = new System.Drawing.Size(0, 28);
            this.lciNacidosHasta.MinSize = new System.Drawing.Size(76, 28);
            this.lciNacidosHasta.Name = "lciNacidosHasta";
            this.lciNacidosHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNacidosHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNacidosHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNacidosHasta.Size = new System.Drawing.Size(124, 28);
            this.lciNacidosHasta.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNacidosHasta.Text = "y:";
            this.lciNacidosHasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciNacidosHasta.TextSize = new System.Drawing.Size(10, 16);
            this.lciNacidosHasta.TextToControlDistance = 12;
            // 
            // lciPadre
            // 
            this.lciPadre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPadre.AppearanceItemCaption.Options.UseFont = true;
            this.lciPadre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPadre.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPadre.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPadre.Control = this.slePadre;
            this.lciPadre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPadre.CustomizationFormText = "Hijos de: Padre:";
            this.lciPadre.Location = new System.Drawing.Point(378, 30);
            this.lciPadre.MaxSize = new System.Drawing.Size(0, 28);
            this.lciPadre.MinSize = new System.Drawing.Size(161, 28);
            this.lciPadre.Name = "lciPadre";
            this.lciPadre.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPadre.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPadre.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPadre.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPadre.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPadre.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPadre.Size = new System.Drawing.Size(246, 28);
        }
    }
}
