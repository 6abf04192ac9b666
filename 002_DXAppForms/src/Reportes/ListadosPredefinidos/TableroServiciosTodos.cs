/*
 * A DevExpress report for a services dashboard: the constructor stamps the footer and header with
 * the current user and establishment, and callers then push already formatted counts through
 * CargarEncabezado and chart data through the Graficar methods. Each Graficar method clears its
 * own chart's data source, titles and series before rebuilding it, so calling it again replaces
 * the chart instead of adding to it. The loading methods share no state beyond the designer
 * controls and can be called in any order after construction.
 */
using DevExpress.XtraReports.UI;
using DXApp.Properties;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Drawing;
using static DXApp.Forms.UserControl.UCTableroServicios;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class TableroServiciosTodos : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Reads RepositorioParametros.UsuarioActual and EstablecimientoActual directly, so both
        /// must be set before the report is created or a NullReferenceException is thrown here.
        /// </summary>
        public TableroServiciosTodos()
        {
            InitializeComponent();

            xrPageInfo1.Font = new Font("roboto", 9);
            xrPageInfo1.ForeColor = Color.DimGray;
            // The doubled braces escape the interpolation, so the format keeps literal {0} and
            // {1}, which NumberOfTotal fills with the current page and the page count, e.g.
            // "Página 2 de 5". The date and login are fixed when the report is built, not when it
            // prints.
            xrPageInfo1.Format = $"Página {{0}} de {{1}}  •  Fecha: {DateTime.Now.ToString("dd/MM/yyyy")}  •  Usuario: {RepositorioParametros.UsuarioActual.Login}";
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;

            // With no owner, propietario stays null and the null-conditional ToUpper yields null,
            // which concatenation treats as empty. An establishment named "La Loma" then shows "LA
            // LOMA ()".
            string propietario = null; if (RepositorioParametros.EstablecimientoActual.Propietario != null) propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            establecimiento.Text = RepositorioParametros.EstablecimientoActual.Nombre.ToUpper() + " (" + propietario?.ToUpper() + ")";

        }

        /// <summary>
        /// Overwrites the designer's "0" and "0%" placeholders with the caller's strings as given,
        /// without formatting or parsing. filtro and filtro1 must not be null, because ToUpper is
        /// called on them.
        /// </summary>
        public void CargarEncabezado(string PartosCrias0, string Animales0, string PartosCrias1, string Animales1, string PartosCrias2, string Animales2, string PartosTotales, string AnimalesTotales, string filtro, string filtro1)
        {
            lcPartos0.Text = PartosCrias0;
            lcPartos1.Text = PartosCrias1;
            lcPartos2.Text = PartosCrias2;
            lcPartosT.Text = PartosTotales;

            lcAnimales0.Text = Animales0;
            lcAnimales1.Text = Animales1;
            lcAnimales2.Text = Animales2;
            lcAnimalesT.Text = AnimalesTotales;

            // Replaces the designer text "FILTROS APLICADOS: " with a shorter prefix.
            xlFiltro.Text = "FILTRO: " + filtro.ToUpper();
            xlSubtitulo.Text = filtro1.ToUpper();
        }
        /// <summary>
        /// Builds two stacked bar series bound by property name to the "Argument" and "Value"
        /// members of each ChartVM. Points with the same argument from both lists stack into one
        /// bar for that service number.
        /// </summary>
        public void GraficarEficiencia(List<DXApp.Forms.UserControl.UCTableroServicios.ChartVM> listEfectivos, List<DXApp.Forms.UserControl.UCTableroServicios.ChartVM> listNoEfectivos)
        {
            graficoEficiencia.DataSource = null;
            graficoEficiencia.Titles.Clear();
            graficoEficiencia.Series.Clear();

            var serieBarrasTotales3 = new DevExpress.XtraCharts.Series("Efectivos", DevExpress.XtraCharts.ViewType.StackedBar);
            serieBarrasTotales3.DataSource = listEfectivos;
            serieBarrasTotales3.ArgumentDataMember = "Argument";
            serieBarrasTotales3.ValueDataMembers.AddRange(new string[] { "Value" });
            serieBarrasTotales3.LegendTextPattern = "Efectivos";
            serieBarrasTotales3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            serieBarrasTotales3.View.Color = Color.Green;

            var serieBarrasTotales4 = new DevExpress.XtraCharts.Series("No Efectivos", DevExpress.XtraCharts.ViewType.StackedBar);
            serieBarrasTotales4.DataSource = listNoEfectivos;
            serieBarrasTotales4.ArgumentDataMember = "Argument";
            serieBarrasTotales4.ValueDataMembers.AddRange(new string[] { "Value" });
            serieBarrasTotales4.LegendTextPattern = "No Efectivos";
            serieBarrasTotales4.View.Color = Color.Red;
            serieBarrasTotales4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

            // Overrides the LegendTextPattern values set above, so the earlier "Efectivos" and "No
            // Efectivos" patterns never take effect.
            serieBarrasTotales3.LegendTextPattern = "{A}";
            serieBarrasTotales4.LegendTextPattern = "{A}";

            graficoEficiencia.Series.Add(serieBarrasTotales3);
            graficoEficiencia.Series.Add(serieBarrasTotales4);

            // The cast comes after the series are added because the chart's diagram type is set by
            // the view of its series. With bar series present it is an XYDiagram.
            DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)graficoEficiencia.Diagram;
            diagram.AxisX.Title.Text = "Número de Servicio";
            diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisY.Title.Text = "Cantidad";
            diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisX.Label.TextPattern = "{A}";
            // Lets the qualitative X axis choose its own grid spacing, so many service numbers do
            // not crowd the labels.
            diagram.AxisX.QualitativeScaleOptions.AutoGrid = true;
        }
        /// <summary>
        /// Draws one pie with three fixed slices whose colors are set per point. The slice shares
        /// come only from the three counts passed in.
        /// </summary>
        public void GraficarEstado(int preñada, int vacia, int ne)
        {
            graficoEstado.DataSource = null;
            graficoEstado.Titles.Clear();
            graficoEstado.Series.Clear();

            //Graficos de ESTADO
            var serieBarras = new DevExpress.XtraCharts.Series("Estado", DevExpress.XtraCharts.ViewType.Pie);
            graficoEstado.Series.Add(serieBarras);
            graficoEstado.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Preñada", preñada) { Color = Color.Green });
            graficoEstado.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Vacía", vacia) { Color = Color.Red });
            graficoEstado.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("No Ev.", ne) { Color = Color.DarkGray });

            serieBarras.LegendTextPattern = "{A}";
            serieBarras.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
        }
        /// <summary>
        /// Same clear-then-rebuild pattern as GraficarEstado, but with four slices.
        /// </summary>
        public void GraficarDestino(int gestando, int perdida, int parto, int descarte)
        {
            graficoDestino.DataSource = null;
            graficoDestino.Titles.Clear();
            graficoDestino.Series.Clear();

            //Graficos de DESTINO
            var serieBarrasTotales = new DevExpress.XtraCharts.Series("Sexo", DevExpress.XtraCharts.ViewType.Pie);
            graficoDestino.Series.Add(serieBarrasTotales);
            graficoDestino.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Gestando", gestando) { Color = Color.GreenYellow });
            graficoDestino.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Perdida", perdida) { Color = Color.Orange });
            graficoDestino.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Parto", parto) { Color = Color.Green });
            graficoDestino.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Descarte", descarte) { Color = Color.Red });

            serieBarrasTotales.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serieBarrasTotales.LegendTextPattern = "{A}";
        }

        /// <summary>
        /// Same shape as GraficarEstado, but with efficacy labels instead of pregnancy status.
        /// </summary>
        public void GraficarVq(int efectivo, int noefectivo, int ne)
        {
            graficoVQ.DataSource = null;
            graficoVQ.Titles.Clear();
            graficoVQ.Series.Clear();

            //Graficos de ESTADO
            var serieBarras = new DevExpress.XtraCharts.Series("Estado", DevExpress.XtraCharts.ViewType.Pie);
            graficoVQ.Series.Add(serieBarras);
            graficoVQ.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Efectivo", efectivo) { Color = Color.Green });
            graficoVQ.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("NoEfectivo", noefectivo) { Color = Color.Red });
            graficoVQ.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("No Ev.", ne) { Color = Color.DarkGray });

            serieBarras.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serieBarras.LegendTextPattern = "{A}";
        }
    }
}
