#pragma warning disable 1591

namespace DXApp.Forms.GestionAnimales
{
    partial class ReporteFichaAnimalHembra
    {
		#region Código generado por el Diseñador de componentes

		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteFichaAnimalHembra));
            xrTableCell49.StylePriority.UseForeColor = false;
            xrTableCell49.StylePriority.UseTextAlignment = false;
            xrTableCell49.Text = "Evento";
            xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell49.Weight = 2.091960689401863D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(134)))), ((int)(((byte)(152)))), ((int)(((byte)(172)))));
            xrTableCell25.BorderColor = System.Drawing.Color.Transparent;
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell25.Dpi = 254F;
            xrTableCell25.EvenStyleName = "baseControlStyle";
            xrTableCell25.Font = new DevExpress.Drawing.DXFont("roboto", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell25.ForeColor = System.Drawing.Color.Black;
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.OddStyleName = "baseControlStyle";
            xrTableCell25.StyleName = "baseControlStyle";
            xrTableCell25.StylePriority.UseBackColor = false;
            xrTableCell25.StylePriority.UseBorderColor = false;
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UseForeColor = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "Valor de Referencia";
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell25.Weight = 2.091960689401863D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(134)))), ((int)(((byte)(152)))), ((int)(((byte)(172)))));
            xrTableCell42.BorderColor = System.Drawing.Color.Transparent;
            xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell42.Dpi = 254F;
            xrTableCell42.EvenStyleName = "baseControlStyle";
            xrTableCell42.Font = new DevExpress.Drawing.DXFont("roboto", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell42.ForeColor = System.Drawing.Color.Black;
            xrTableCell42.Multiline = true;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.OddStyleName = "baseControlStyle";
            xrTableCell42.StyleName = "baseControlStyle";
            xrTableCell42.StylePriority.UseBackColor = false;
            xrTableCell42.StylePriority.UseBorderColor = false;
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.StylePriority.UseFont = false;
            xrTableCell42.StylePriority.UseForeColor = false;
            xrTableCell42.StylePriority.UseTextAlignment = false;
            xrTableCell42.Text = "Detalle";
            xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell42.Weight = 2.091960689401863D;
            // 
            // GroupHeader5
            // 
            GroupHeader5.BackColor = System.Drawing.Color.White;
            GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel4, xrLabel12, xrChartPesada, xrTable8, xrLabel34 });
            GroupHeader5.Dpi = 254F;
            GroupHeader5.HeightF = 1088.806F;
            GroupHeader5.KeepTogether = true;
            GroupHeader5.Level = 1;
            GroupHeader5.Name = "GroupHeader5";
            GroupHeader5.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            GroupHeader5.StylePriority.UseBackColor = false;
            // 
            // xrLabel12
            // 
            xrLabel12.BackColor = System.Drawing.Color.Empty;
            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            xrLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(16.821F, 25.00001F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new System.Drawing.SizeF(1996.44F, 153.9879F);
            xrLabel12.StylePriority.UseBackColor = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseForeColor = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "PESADAS";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrChartPesada
            // 
            xrChartPesada.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            xrChartPesada.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrChartPesada.Dpi = 254F;
            xrChartPesada.IndicatorsPaletteName = "Green";
            xrChartPesada.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            xrChartPesada.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
            xrChartPesada.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xrChartPesada.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xrChartPesada.LocationFloat = new DevExpress.Utils.PointFloat(585.706F, 178.9879F);
            xrChartPesada.Name = "xrChartPesada";
            xrChartPesada.PaletteName = "Blue Green";
            xrChartPesada.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            xrChartPesada.SizeF = new System.Drawing.SizeF(1422.294F, 884.8177F);
            xrChartPesada.StylePriority.UseBackColor = false;
            xrChartPesada.StylePriority.UseBorderColor = false;
            // 
            // xrTable8
            // 
            xrTable8.BorderColor = System.Drawing.Color.White;
            xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable8.BorderWidth = 2F;
            xrTable8.Dpi = 254F;
            xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(6.820805F, 178.9879F);
            xrTable8.Name = "xrTable8";
            xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow9, xrTableRow2, xrTableRow10, xrTableRow20, xrTableRow21, xrTableRow1 });
            xrTable8.SizeF = new System.Drawing.SizeF(568.3016F, 668.7392F);
            xrTable8.StylePriority.UseBorderColor = false;
            xrTable8.StylePriority.UseBorders = false;
            xrTable8.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell46, xrTableCell47 });
            xrTableRow9.Dpi = 254F;
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1D;
            // 
            // xrTableCell46
            // 
            xrTableCell46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrTableCell46.BorderColor = System.Drawing.Color.White;
            xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell46.BorderWidth = 1F;
            xrTableCell46.Dpi = 254F;
            xrTableCell46.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell46.ForeColor = System.Drawing.Color.Black;
            xrTableCell46.Multiline = true;
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.StylePriority.UseBackColor = false;
            xrTableCell46.StylePriority.UseBorderColor = false;
            xrTableCell46.StylePriority.UseBorders = false;
            xrTableCell46.StylePriority.UseBorderWidth = false;
            xrTableCell46.StylePriority.UseFont = false;
            xrTableCell46.StylePriority.UseForeColor = false;
            xrTableCell46.StylePriority.UseTextAlignment = false;
            xrTableCell46.Text = "Peso al Nacimiento";
            xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell46.Weight = 1.7553907060098213D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.BackColor = System.Drawing.Color.Transparent;
            xrTableCell47.BorderColor = System.Drawing.Color.White;
            xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell47.BorderWidth = 1F;
            xrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", bindingSourcePesada, "PesoNacimiento") });
            xrTableCell47.Dpi = 254F;
            xrTableCell47.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell47.ForeColor = System.Drawing.Color.Black;
            xrTableCell47.Multiline = true;
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.StylePriority.UseBackColor = false;
            xrTableCell47.StylePriority.UseBorderColor = false;
            xrTableCell47.StylePriority.UseBorders = false;
            xrTableCell47.StylePriority.UseBorderWidth = false;
            xrTableCell47.StylePriority.UseFont = false;
            xrTableCell47.StylePriority.UseForeColor = false;
            xrTableCell47.StylePriority.UseTextAlignment = false;
            xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell47.Weight = 1.0139796117501345D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell5, xrTableCell7 });
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrTableCell5.BorderColor = System.Drawing.Color.White;
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell5.BorderWidth = 1F;
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell5.ForeColor = System.Drawing.Color.Black;
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBackColor = false;
            xrTableCell5.StylePriority.UseBorderColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseBorderWidth = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UseForeColor = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Ganacia Diaria desde el Nacimiento";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 1.7553907060098213D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = System.Drawing.Color.Transparent;
            xrTableCell7.BorderColor = System.Drawing.Color.White;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell7.BorderWidth = 1F;
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", bindingSourcePesada, "GDNacimiento") });
            xrTableCell7.Dpi = 254F;
            xrTableCell7.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell7.ForeColor = System.Drawing.Color.Black;
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBackColor = false;
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseBorderWidth = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UseForeColor = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 1.0139796117501345D;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell48, xrTableCell50 });
            xrTableRow10.Dpi = 254F;
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 1D;
            // 
            // xrTableCell48
            // 
            xrTableCell48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrTableCell48.BorderColor = System.Drawing.Color.White;
            xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell48.BorderWidth = 1F;
            xrTableCell48.Dpi = 254F;
            xrTableCell48.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell48.ForeColor = System.Drawing.Color.Black;
            xrTableCell48.Multiline = true;
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.StylePriority.UseBackColor = false;
            xrTableCell48.StylePriority.UseBorderColor = false;
            xrTableCell48.StylePriority.UseBorders = false;
            xrTableCell48.StylePriority.UseBorderWidth = false;
            xrTableCell48.StylePriority.UseFont = false;
            xrTableCell48.StylePriority.UseForeColor = false;
            xrTableCell48.StylePriority.UseTextAlignment = false;
            xrTableCell48.Text = "Peso al Destete";
            xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell48.Weight = 1.7553907177248536D;
            // 
            // xrTableCell50
            // 
            xrTableCell50.BackColor = System.Drawing.Color.Transparent;
            xrTableCell50.BorderColor = System.Drawing.Color.White;
            xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell50.BorderWidth = 1F;
            xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", bindingSourcePesada, "PesoDestete") });
            xrTableCell50.Dpi = 254F;
            xrTableCell50.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell50.ForeColor = System.Drawing.Color.Black;
            xrTableCell50.Multiline = true;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StylePriority.UseBackColor = false;
            xrTableCell50.StylePriority.UseBorderColor = false;
            xrTableCell50.StylePriority.UseBorders = false;
            xrTableCell50.StylePriority.UseBorderWidth = false;
            xrTableCell50.StylePriority.UseFont = false;
            xrTableCell50.StylePriority.UseForeColor = false;
            xrTableCell50.StylePriority.UseTextAlignment = false;
            xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell50.Weight = 1.0139796566411152D;
            // 
            // xrTableRow20
            // 
            xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell51, xrTableCell52 });
            xrTableRow20.Dpi = 254F;
            xrTableRow20.Name = "xrTableRow20";
            xrTableRow20.Weight = 1D;
            // 
            // xrTableCell51
            // 
            xrTableCell51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrTableCell51.BorderColor = System.Drawing.Color.White;
            xrTableCell51.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell51.BorderWidth = 1F;
            xrTableCell51.Dpi = 254F;
            xrTableCell51.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell51.ForeColor = System.Drawing.Color.Black;
            xrTableCell51.Multiline = true;
            xrTableCell51.Name = "xrTableCell51";
            xrTableCell51.StylePriority.UseBackColor = false;
            xrTableCell51.StylePriority.UseBorderColor = false;
            xrTableCell51.StylePriority.UseBorders = false;
            xrTableCell51.StylePriority.UseBorderWidth = false;
            xrTableCell51.StylePriority.UseFont = false;
            xrTableCell51.StylePriority.UseForeColor = false;
            xrTableCell51.StylePriority.UseTextAlignment = false;
            xrTableCell51.Text = "Días Parto/Destete";
            xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell51.Weight = 1.7553907177248536D;
            // 
            // xrTableCell52
            // 
            xrTableCell52.BackColor = System.Drawing.Color.Transparent;
            xrTableCell52.BorderColor = System.Drawing.Color.White;
            xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell52.BorderWidth = 1F;
            xrTableCell52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", bindingSourcePesada, "DPartoDestete") });
            xrTableCell52.Dpi = 254F;
            xrTableCell52.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell52.ForeColor = System.Drawing.Color.Black;
            xrTableCell52.Multiline = true;
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.StylePriority.UseBackColor = false;
            xrTableCell52.StylePriority.UseBorderColor = false;
            xrTableCell52.StylePriority.UseBorders = false;
            xrTableCell52.StylePriority.UseBorderWidth = false;
            xrTableCell52.StylePriority.UseFont = false;
            xrTableCell52.StylePriority.UseForeColor = false;
            xrTableCell52.StylePriority.UseTextAlignment = false;
            xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell52.Weight = 1.0139796566411152D;
            // 
            // xrTableRow21
            // 
            xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell53, xrTableCell54 });
            xrTableRow21.Dpi = 254F;
            xrTableRow21.Name = "xrTableRow21";
            xrTableRow21.Weight = 1D;
            // 
            // xrTableCell53
            // 
            xrTableCell53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrTableCell53.BorderColor = System.Drawing.Color.White;
            xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell53.BorderWidth = 1F;
            xrTableCell53.Dpi = 254F;
            xrTableCell53.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell53.ForeColor = System.Drawing.Color.Black;
            xrTableCell53.Multiline = true;
            xrTableCell53.Name = "xrTableCell53";
            xrTableCell53.StylePriority.UseBackColor = false;
            xrTableCell53.StylePriority.UseBorderColor = false;
            xrTableCell53.StylePriority.UseBorders = false;
            xrTableCell53.StylePriority.UseBorderWidth = false;
            xrTableCell53.StylePriority.UseFont = false;
            xrTableCell53.StylePriority.UseForeColor = false;
            xrTableCell53.StylePriority.UseTextAlignment = false;
            xrTableCell53.Text = "Ganacia Diaria Parto/Destete";
            xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell53.Weight = 1.7553907062708518D;
            // 
            // xrTableCell54
            // 
            xrTableCell54.BackColor = System.Drawing.Color.Transparent;
            xrTableCell54.BorderColor = System.Drawing.Color.White;
            xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell54.BorderWidth = 1F;
            xrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", bindingSourcePesada, "GDPartoDestete") });
            xrTableCell54.Dpi = 254F;
            xrTableCell54.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell54.ForeColor = System.Drawing.Color.Black;
            xrTableCell54.Multiline = true;
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.StylePriority.UseBackColor = false;
            xrTableCell54.StylePriority.UseBorderColor = false;
            xrTableCell54.StylePriority.UseBorders = false;
            xrTableCell54.StylePriority.UseBorderWidth = false;
            xrTableCell54.StylePriority.UseFont = false;
            xrTableCell54.StylePriority.UseForeColor = false;
            xrTableCell54.StylePriority.UseTextAlignment = false;
            xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell54.Weight = 1.0139797127044168D;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell2 });
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrTableCell1.BorderColor = System.Drawing.Color.White;
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell1.BorderWidth = 1F;
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell1.ForeColor = System.Drawing.Color.Black;
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseBorderColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseBorderWidth = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseForeColor = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Ganacia Diaria desde el Destete";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 1.7553907062708518D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BackColor = System.Drawing.Color.Transparent;
            xrTableCell2.BorderColor = System.Drawing.Color.White;
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell2.BorderWidth = 1F;
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", bindingSourcePesada, "GDDestete") });
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell2.ForeColor = System.Drawing.Color.Black;
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBackColor = false;
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseBorderWidth = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UseForeColor = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 1.0139797127044168D;
            // 
            // xrLabel34
            // 
            xrLabel34.BackColor = System.Drawing.Color.Transparent;
            xrLabel34.BorderColor = System.Drawing.Color.White;
            xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel34.BorderWidth = 2F;
            xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UltPesaje") });
            xrLabel34.Dpi = 254F;
            xrLabel34.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrLabel34.ForeColor = System.Drawing.Color.Black;
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(0F, 950.0349F);
            xrLabel34.Multiline = true;
            xrLabel34.Name = "xrLabel34";
            xrLabel34.SizeF = new System.Drawing.SizeF(575.1224F, 113.7709F);
            xrLabel34.StylePriority.UseBackColor = false;
            xrLabel34.StylePriority.UseBorderColor = false;
            xrLabel34.StylePriority.UseBorders = false;
            xrLabel34.StylePriority.UseBorderWidth = false;
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.StylePriority.UseForeColor = false;
            xrLabel34.StylePriority.UseTextAlignment = false;
            xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            PageHeader.BackColor = System.Drawing.Color.Empty;
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox1, establecimiento, xrLabel1, xrTable5, xrTable6, xrTable4, xrTable3, xrTable2, xrLabel5, xrLabel6 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 871.6141F;
            PageHeader.Name = "PageHeader";
            PageHeader.StylePriority.UseBackColor = false;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Dpi = 254F;
            xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource((System.Drawing.Bitmap)resources.GetObject("xrPictureBox1.ImageSource"), true);
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(16.821F, 56.48036F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(120F, 120F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // establecimiento
            // 
            establecimiento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            establecimiento.Dpi = 254F;
            establecimiento.Font = new DevExpress.Drawing.DXFont("Roboto", 8F);
            establecimiento.ForeColor = System.Drawing.Color.DimGray;
            establecimiento.LocationFloat = new DevExpress.Utils.PointFloat(6.820805F, 0F);
            establecimiento.Multiline = true;
            establecimiento.Name = "establecimiento";
            establecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            establecimiento.SizeF = new System.Drawing.SizeF(2016.44F, 56.48035F);
            establecimiento.StylePriority.UseBackColor = false;
            establecimiento.StylePriority.UseFont = false;
            establecimiento.StylePriority.UseForeColor = false;
            establecimiento.StylePriority.UseTextAlignment = false;
            establecimiento.Text = "Cria-R (Sistema de Gestión de Rodeos de Crías)";
            establecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            xrLabel1.BackColor = System.Drawing.Color.Transparent;
            xrLabel1.BorderColor = System.Drawing.Color.Empty;
            xrLabel1.BorderWidth = 0F;
            xrLabel1.Dpi = 254F;
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(10)))), ((int)(((byte)(32)))));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10.52162F, 56.48036F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 13, 13, 13, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(2007.479F, 120.65F);
            xrLabel1.StylePriority.UseBackColor = false;
            xrLabel1.StylePriority.UseBorderColor = false;
            xrLabel1.StylePriority.UseBorderWidth = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.StylePriority.UsePadding = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "FICHA DE ANIMALES: (HEMBRA)";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable5
            // 
            xrTable5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(244)))), ((int)(((byte)(239)))));
            xrTable5.BorderColor = System.Drawing.Color.White;
            xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable5.BorderWidth = 2F;
            xrTable5.Dpi = 254F;
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(11.27057F, 181.3752F);
            xrTable5.Name = "xrTable5";
            xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow18 });
            xrTable5.SizeF = new System.Drawing.SizeF(1986.272F, 99.85381F);
            xrTable5.StylePriority.UseBackColor = false;
            xrTable5.StylePriority.UseBorderColor = false;
            xrTable5.StylePriority.UseBorders = false;
            xrTable5.StylePriority.UseBorderWidth = false;
            xrTable5.StylePriority.UsePadding = false;
            // 
            // xrTableRow18
            // 
            xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell31, xrTableCell32 });
            xrTableRow18.Dpi = 254F;
            xrTableRow18.Name = "xrTableRow18";
            xrTableRow18.Weight = 0.4305545043945313D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(169)))), ((int)(((byte)(167)))));
            xrTableCell31.BorderColor = System.Drawing.Color.Empty;
            xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell31.BorderWidth = 2F;
            xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RP") });
            xrTableCell31.Dpi = 254F;
            xrTableCell31.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell31.ForeColor = System.Drawing.Color.White;
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.StylePriority.UseBackColor = false;
            xrTableCell31.StylePriority.UseBorderColor = false;
            xrTableCell31.StylePriority.UseBorders = false;
            xrTableCell31.StylePriority.UseBorderWidth = false;
            xrTableCell31.StylePriority.UseFont = false;
            xrTableCell31.StylePriority.UseForeColor = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell31.Weight = 2.3784308920353214D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(169)))), ((int)(((byte)(167)))));
            xrTableCell32.BorderColor = System.Drawing.Color.Empty;
            xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell32.BorderWidth = 2F;
            xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Estado") });
            xrTableCell32.Dpi = 254F;
            xrTableCell32.Font = new DevExpress.Drawing.DXFont("Lato", 10F);
            xrTableCell32.ForeColor = System.Drawing.Color.White;
            xrTableCell32.Multiline = true;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseBackColor = false;
            xrTableCell32.StylePriority.UseBorderColor = false;
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.StylePriority.UseBorderWidth = false;
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.StylePriority.UseForeColor = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell32.Weight = 0.8129970160544095D;
            // 
            // xrTable6
            // 
            xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(244)))), ((int)(((byte)(239)))));
            xrTable6.BorderColor = System.Drawing.Color.Gainsboro;
            xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable6.BorderWidth = 0F;
            xrTable6.Dpi = 254F;
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(20.52206F, 370.0991F);
            xrTable6.Name = "xrTable6";
            xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow19, xrTableRow22, xrTableRow23, xrTableRow24, xrTableRow25, xrTableRow26 });
            xrTable6.SizeF = new System.Drawing.SizeF(832.0588F, 436.4001F);
            xrTable6.StylePriority.UseBackColor = false;
            xrTable6.StylePriority.UseBorderColor = false;
            xrTable6.StylePriority.UseBorders = false;
            xrTable6.StylePriority.UseBorderWidth = false;
            xrTable6.StylePriority.UsePadding = false;
            // 
            // xrTableRow19
            // 
            xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell33, xrTableCell34 });
            xrTableRow19.Dpi = 254F;
            xrTableRow19.Name = "xrTableRow19";
            xrTableRow19.Weight = 0.4305545043945313D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrTableCell33.BorderColor = System.Drawing.Color.White;
            xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell33.BorderWidth = 0F;
            xrTableCell33.Dpi = 254F;
            xrTableCell33.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell33.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.StylePriority.UseBackColor = false;
            xrTableCell33.StylePriority.UseBorderColor = false;
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.StylePriority.UseBorderWidth = false;
            xrTableCell33.StylePriority.UseFont = false;
            xrTableCell33.StylePriority.UseForeColor = false;
            xrTableCell33.StylePriority.UseTextAlignment = false;
            xrTableCell33.Text = "Trazabilidad";
            xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell33.Weight = 1.8812684152249233D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrTableCell34.BorderColor = System.Drawing.Color.White;
            xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell34.BorderWidth = 0F;
            xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Trazabilidad") });
            xrTableCell34.Dpi = 254F;
            xrTableCell34.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell34.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseBackColor = false;
            xrTableCell34.StylePriority.UseBorderColor = false;
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.StylePriority.UseBorderWidth = false;
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.StylePriority.UseForeColor = false;
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell34.Weight = 3.0466574840151743D;
            // 
            // xrTableRow22
            // 
            xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell35, xrTableCell36 });
            xrTableRow22.Dpi = 254F;
            xrTableRow22.Name = "xrTableRow22";
            xrTableRow22.Weight = 0.4305545043945313D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            xrTableCell35.BorderColor = System.Drawing.Color.White;
            xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell35.BorderWidth = 0F;
            xrTableCell35.Dpi = 254F;
            xrTableCell35.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell35.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell35.Multiline = true;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.StylePriority.UseBackColor = false;
            xrTableCell35.StylePriority.UseBorderColor = false;
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.StylePriority.UseBorderWidth = false;
            xrTableCell35.StylePriority.UseFont = false;
            xrTableCell35.StylePriority.UseForeColor = false;
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrTableCell35.Text = "ID. Electr.";
            xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell35.Weight = 1.881268473651334D;
        }

		#endregion
   }
}
