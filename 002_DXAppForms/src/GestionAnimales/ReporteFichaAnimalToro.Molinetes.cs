// Version of the bull record sheet's weight, gain and event methods that reads AnimalesTurnos
// and Molinetes, which this model lacks; the build uses the versions in
// ReporteFichaAnimalToro.CargarListaEventos.cs and .PesadasYDescendencia.cs. Kept out of the build.
namespace DXApp.Forms.GestionAnimales
{
    using CDatos;
    using CDatos.DataModel;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DXApp.Helpers;
    using DXApp.Resources;
    using Negocio.Clases;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Linq;
    using System.Windows.Forms;

    public partial class ReporteFichaAnimalToro
    {
        /// <summary>
        /// Shows or hides the five birth-weight and gain labels together, depending on the
        /// "PesajeEnEmpresaCarne" setting. The value is upper-cased before the comparison, so "si",
        /// "Si" and "SI" all show them, and any other value hides them.
        /// </summary>
        void CompletaFichaPesada()
        {
            // The same setting and comparison are used again in GraficarPesadas, so the labels
            // shown here are the ones that method fills.
            if (ConfigHelper.GetParametroConfig("PesajeEnEmpresaCarne").ToUpper() == "SI")
            {
                this.sliPesoNacida.Visible = true;
                this.sliGanaHasDestete.Visible = true;
                this.sliGanaHasDestete1.Visible = true;
                this.sliGanaHasFinal.Visible = true;
                this.sliGanaHasFinal1.Visible = true;
            }
            else
            {
                this.sliPesoNacida.Visible = false;
                this.sliGanaHasDestete.Visible = false;
                this.sliGanaHasDestete1.Visible = false;
                this.sliGanaHasFinal.Visible = false;
                this.sliGanaHasFinal1.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the weight chart for the animal. A step line plots every recorded weighing.
        /// When the "PesajeEnEmpresaCarne" setting is on, it also adds a four-point gain line and
        /// fills the weaning and final weight and gain labels from the animal's latest turns. With
        /// a null animal the chart is only cleared.
        /// </summary>
        void GraficarPesadas(Animal entidad)
        {
            // The argument member and data source are reset first so no binding from an earlier
            // animal remains on the template.
            xrChartPesada.SeriesTemplate.ArgumentDataMember = "";
            xrChartPesada.DataSource = null;


            // Titles and series are cleared, so the first series added below is always at index 0.
            xrChartPesada.Titles.Clear();
            xrChartPesada.Series.Clear();

            var infoGanancia = new ChartInfoGanancia();
            var lstVMPesajes = new List<VMPesajes>();

            // The running total and count let the average weight be computed after the loop. The
            // later gain fallbacks reuse them as the average of all weighings.
            var pesoTotal = 0.0;
            var cantPesadas = 0;

            if (entidad != null)
            {
                // Weighings come back oldest first, so the list feeds the step line in date order.
                var list = Operatoria.ObtenerListaOrdenadaPorFechaUltPesadaAscendente(entidad.AnimalId);

                foreach (var item in list)
                {
                    var pesaje = new VMPesajes();
                    pesaje.Fecha = item.Fecha;
                    pesaje.Peso = item.PesoBalanza;

                    pesoTotal = pesoTotal + item.PesoBalanza;
                    ++cantPesadas;

                    // Weights under 99.9 are shown in KG; larger ones are divided by 100 and shown
                    // in QQ with the "N" format. For example, 80 gives "80 KG", and 450 gives 4.5,
                    // shown as "4.50 QQ" (separators depend on the culture).
                    if (pesaje.Peso < 99.9)
                        pesaje.txtPeso = $"{pesaje.Peso} KG";
                    else
                        pesaje.txtPeso = $"{(pesaje.Peso / 100).ToString("N")} QQ";

                    //Pesaje
                    lstVMPesajes.Add(pesaje);
                }

                // The check skips the average for an animal with no weighings, so the average
                // label keeps its previous text.
                if (cantPesadas > 0)
                {
                    // Convert.ToInt32 rounds to the nearest whole number, and halves go to the
                    // even neighbour. For example, 430 and 471 give 901 / 2 = 450.5, which becomes
                    // 450.
                    var pesoPromedio = Convert.ToInt32(pesoTotal / cantPesadas);

                    // pesoPromedio is an int, so dividing it by 100 is integer division. For
                    // example, 450 / 100 = 4, which is formatted as "4.00 QQ".
                    if (pesoPromedio < 99.9)
                        this.sliPesoPromedio.Text = string.Format("{0} KG", pesoPromedio);
                    else
                        this.sliPesoPromedio.Text = string.Format("{0} QQ", (pesoPromedio / 100).ToString("N"));
                }


                // The step line holds each weight flat until the next weighing.
                Series series2 = new Series("Peso", ViewType.StepLine);
                xrChartPesada.Series.Add(series2);
                // Series[0] is series2, because the collection was emptied at the top of the
                // method.
                xrChartPesada.Series[0].DataSource = lstVMPesajes;

                ((StepLineSeriesView)series2.View).LineStyle.Thickness = 5;
                // A DateTime argument scale places the points by their Fecha value rather than
                // spacing them evenly.
                series2.ArgumentScaleType = ScaleType.DateTime;
                xrChartPesada.Series[0].ArgumentDataMember = "Fecha";
                xrChartPesada.Series[0].ValueDataMembers.AddRange(new string[] { "Peso" });


                //Ganancias de peso por periodo desde el nacimiento

                if (ConfigHelper.GetParametroConfig("PesajeEnEmpresaCarne").ToUpper() == "SI")
                {
                    // This info is also read in the PARAMETROS block below. That block tests the
                    // same setting, so it always sees the value loaded here.
                    infoGanancia = Operatoria.ObtenerInfoUltimaGanancia(entidad);

                    // All three dates must be present, because each one becomes an X position of
                    // the gain line.
                    if (infoGanancia.FechaNac != null && infoGanancia.FechaDestete != null && infoGanancia.FechaFinal != null)
                    {
                        Double nac1 = Convert.ToDouble(infoGanancia.PesoNac1);
                        Double dest1 = Convert.ToDouble(infoGanancia.PesoDestete1);
                        Double final1 = Convert.ToDouble(infoGanancia.PesoFinal1);


                        //ajustes

                        double divDia = (DateTime.DaysInMonth(2020, 1) - 1);
                        // divDia is DaysInMonth(2020, 1) - 1 = 31 - 1 = 30. DiasDestete must parse
                        // as a number in the current culture, or double.Parse throws. For example,
                        // with "180", divIni = 6 and divFin = 1/6.
                        double divIni = double.Parse(infoGanancia.DiasDestete) / divDia;
                        double divFin = divDia / double.Parse(infoGanancia.DiasDestete);

                        Series series = new Series("Period", ViewType.Line);
                        // Continuing the example, a birth weight of 35 is plotted as 35 × 6 = 210,
                        // and a weaning weight of 190 as 190 / 6 ≈ 31.67.
                        series.Points.Add(new SeriesPoint(infoGanancia.FechaNac, nac1 * divIni));
                        series.Points.Add(new SeriesPoint(infoGanancia.FechaDestete, dest1 * divFin));

                        //ajustes
                        divDia = (DateTime.DaysInMonth(2020, 1) - 1);
                        // The same scaling is recomputed from DiasFinal for the final-weight
                        // points. For example, "365" gives divIni ≈ 12.17 and divFin ≈ 0.082.
                        divIni = double.Parse(infoGanancia.DiasFinal) / divDia;
                        divFin = divDia / double.Parse(infoGanancia.DiasFinal);

                        series.Points.Add(new SeriesPoint(infoGanancia.FechaFinal, final1 * divIni));
                        // The point at the current time multiplies back by divFin, which cancels
                        // divIni. Its value therefore equals final1, up to floating-point
                        // rounding.
                        series.Points.Add(new SeriesPoint(System.DateTime.Now, (final1 * divIni) * divFin));

                        xrChartPesada.Series.Add(series);

                        // The scale is set after the series is added, with circle markers so the
                        // four periods can be told apart.
                        series.ArgumentScaleType = ScaleType.DateTime;
                        ((LineSeriesView)series.View).LineMarkerOptions.Kind = MarkerKind.Circle;
                    }
                }

                #region PARAMETROS

                if (ConfigHelper.GetParametroConfig("PesajeEnEmpresaCarne").ToUpper() == "SI")
                {
                    // One context serves all the turn and weighing queries below and is disposed
                    // when the block ends.
                    using (var context = ConexionActual.CrearDbContext())
                    {
                        // The latest turn, ordered by its Desde date, with module number 103 is
                        // used for the weaning figures. Module 104 is used for the final figures.
                        var ultimoTurnoDestete = context.AnimalesTurnos.Include(b => b.TurnoClinica).Where(t => t.AnimalId == entidad.AnimalId && t.TurnoClinica.NumeroModulo == 103)
                        .OrderByDescending(x => x.TurnoClinica.Desde).FirstOrDefault();
                        var ultimoTurnoFinal = context.AnimalesTurnos.Include(b => b.TurnoClinica).Where(t => t.AnimalId == entidad.AnimalId && t.TurnoClinica.NumeroModulo == 104)
                               .OrderByDescending(x => x.TurnoClinica.Desde).FirstOrDefault();

                        // The weaning labels are filled only when such a turn exists and at least
                        // one of its weighings has a positive PesoBalanza. Otherwise the else
                        // branch hides them.
                        if (ultimoTurnoDestete != null && ultimoTurnoDestete.TurnoClinica.Pesadas.Where(x => x.PesoBalanza > 0).ToList().Count() > 0)
                        {

                            // The earliest weighing recorded through the Molinetes for this animal
                            // in that turn gives the weaning weight.
                            var umin = context.Molinetes.SelectMany(x => x.Pesaje)
                            .Where(x => x.TurnoClinicaId == ultimoTurnoDestete.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                            .OrderBy(x => x.Fecha).FirstOrDefault();

                            var minDestete = context.Molinetes.SelectMany(x => x.Pesaje)
                            .Where(x => x.TurnoClinicaId == ultimoTurnoDestete.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                            .OrderBy(x => x.Fecha).FirstOrDefault();

                            // If no weighing matches, the weight labels and xrLabel12 are hidden
                            // together.
                            if (umin != null)
                            {
                                this.sliPesoDestete.Visible = true;
                                this.sliPesoDestete1.Visible = true;
                                xrLabel12.Visible = true;

                                this.sliPesoDestete.Text = string.Format("{0} KG", umin.PesoBalanza);
                                this.sliPesoDestete1.Text = string.Format("{0} KG", umin.PesoBalanza);
                            }
                            else
                            {
                                this.sliPesoDestete.Visible = false;
                                this.sliPesoDestete1.Visible = false;
                                xrLabel12.Visible = false;
                            }

                            // The gain since birth is the weaning weight minus PesoNac1. The day
                            // count keeps only the digits of DiasDestete, so "180 días" becomes
                            // 180, and the text reads "155Kg/Cab  en 180 Dias" for 190 − 35.
                            if (infoGanancia.FechaNac != null && minDestete != null)
                            {
                                var solonumeros = System.Text.RegularExpressions.Regex.Replace(infoGanancia.DiasDestete, @"[^\d]", "");
                                this.sliGanaHasDestete.Visible = true;
                                this.sliGanaHasDestete.Text = (minDestete.PesoBalanza - infoGanancia.PesoNac1).ToString() + "Kg/Cab " + " en " + gmd(Convert.ToInt32(solonumeros), 0) + " Dias";
                                this.sliGanaHasDestete1.Visible = true;
                                this.sliGanaHasDestete1.Text = (minDestete.PesoBalanza - infoGanancia.PesoNac1).ToString() + "Kg/Cab " + " en " + gmd(Convert.ToInt32(solonumeros), 0) + " Dias";
                            }
                            else
                            {
                                // Without a birth date or an earliest weighing, the gain instead
                                // compares the latest weighing in the turn against the average of
                                // all weighings summed in the chart loop.
                                var umax = context.Molinetes.SelectMany(x => x.Pesaje)
                                .Where(x => x.TurnoClinicaId == ultimoTurnoDestete.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                                .OrderByDescending(x => x.Fecha).FirstOrDefault();

                                if (umax != null)
                                {
                                    var result = umax.PesoBalanza - (pesoTotal / cantPesadas);
                                    this.sliGanaHasDestete.Visible = true;
                                    this.sliGanaHasDestete.Text = result.ToString() + " Kg/Cab";
                                    this.sliGanaHasDestete1.Visible = true;
                                    this.sliGanaHasDestete1.Text = result.ToString() + " Kg/Cab";
                                }
                                else
                                {
                                    this.sliGanaHasDestete.Visible = false;
                                    this.sliGanaHasDestete1.Visible = false;
                                }
                            }

                        }
                        else
                        {
                            // When no weaning turn has a positive weighing, both the weight and
                            // the gain labels are hidden.
                            this.sliPesoDestete.Visible = false;
                            this.sliPesoDestete1.Visible = false;
                            this.sliGanaHasDestete.Visible = false;
                            this.sliGanaHasDestete1.Visible = false;
                        }


                        // The final figures follow the same pattern on the module-104 turn, but
                        // the weight shown is the latest weighing, not the earliest.
                        if (ultimoTurnoFinal != null && ultimoTurnoFinal.TurnoClinica.Pesadas.Where(x => x.PesoBalanza > 0).ToList().Count() > 0)
                        {
                            var umax = context.Molinetes.SelectMany(x => x.Pesaje)
                            .Where(x => x.TurnoClinicaId == ultimoTurnoFinal.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                            .OrderByDescending(x => x.Fecha).FirstOrDefault();

                            var maxFinal = context.Molinetes.SelectMany(x => x.Pesaje)
                            .Where(x => x.TurnoClinicaId == ultimoTurnoFinal.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                            .OrderByDescending(x => x.Fecha).FirstOrDefault();

                            if (umax != null)
                            {
                                this.sliPesoFinal.Visible = true;
                                this.sliPesoFinal1.Visible = true;
                                xrLabel82.Visible = true;

                                this.sliPesoFinal.Text = string.Format("{0} KG", umax.PesoBalanza);
                                this.sliPesoFinal1.Text = string.Format("{0} KG", umax.PesoBalanza);
                            }
                            else
                            {
                                this.sliPesoFinal.Visible = false;
                                this.sliPesoFinal1.Visible = false;
                                xrLabel82.Visible = false;
                            }

                            // When a weaning date exists, the final gain is the latest final
                            // weighing minus PesoDestete1 over the digits of DiasFinal. For
                            // example, 420 − 190 over "365" reads "230Kg/Cab  en 365 Dias".
                            if (infoGanancia.FechaDestete != null)
                            {
                                var solonumeros = System.Text.RegularExpressions.Regex.Replace(infoGanancia.DiasFinal, @"[^\d]", "");

                                var m = (maxFinal.PesoBalanza - infoGanancia.PesoDestete1);
                                var m2 = Convert.ToInt32(solonumeros);


                                this.sliGanaHasFinal.Visible = true;
                                this.sliGanaHasFinal.Text = m + "Kg/Cab " + " en " + gmd(m2, 0) + " Dias";
                                this.sliGanaHasFinal1.Visible = true;
                                this.sliGanaHasFinal1.Text = m + "Kg/Cab " + " en " + gmd(m2, 0) + " Dias";
                            }
                            else
                            {
                                // Otherwise the earliest weighing in the final turn is compared
                                // against the average of all weighings.
                                var umin = context.Molinetes.SelectMany(x => x.Pesaje)
                                .Where(x => x.TurnoClinicaId == ultimoTurnoFinal.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                                .OrderBy(x => x.Fecha).FirstOrDefault();

                                if (umin != null)
                                {
                                    this.sliGanaHasFinal.Visible = true;
                                    this.sliGanaHasFinal.Text = (umin.PesoBalanza - (pesoTotal / cantPesadas)).ToString() + " Kg/Cab";
                                    this.sliGanaHasFinal1.Visible = true;
                                    this.sliGanaHasFinal1.Text = (umin.PesoBalanza - (pesoTotal / cantPesadas)).ToString() + " Kg/Cab";
                                }
                                else
                                {
                                    this.sliGanaHasFinal.Visible = false;
                                    this.sliGanaHasFinal1.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // When no final turn has a positive weighing, the final weight and
                            // gain labels are hidden.
                            this.sliPesoFinal.Visible = false;
                            this.sliPesoFinal1.Visible = false;
                            this.sliGanaHasFinal.Visible = false;
                            this.sliGanaHasFinal1.Visible = false;
                        }
                    }
                }

                #endregion
            }
        }
        /// <summary>
        /// Rounds the number to the given decimals and returns its text. For an int with 0 decimals
        /// this is just its digits, so gmd(180, 0) returns "180". Math.Round throws if the decimals
        /// are below 0 or above 15.
        /// </summary>
        String gmd(int numero, int cantdecimales)
        {


            // Redondear el número a la cantidad de decimales indicada
            double numerocomodouble = Math.Round((double)numero, cantdecimales);

            // Convertir el número redondeado a una cadena
            string numeroComoCadena = numerocomodouble.ToString();

            return numeroComoCadena;





        }
        /// <summary>
        /// Fills the event table for the animal held in bovino. It adds one header row per year,
        /// newest year first. Under each header come that year's events, newest date first, each
        /// with its name and a date. Any exception is reported in an error message box, and the
        /// rows already added stay in the table.
        /// </summary>
        void CargarListaEventos()
        {
            try
            {
                // The list is built for the bovine record sheet origin. With an empty list the
                // table is left as it was, not cleared.
                var eventos = VMEventoReporte.ObtenerListaEventos(bovino, VMEventoReporte.ORIGEN_FICHA_BOVINO);

                if (eventos.Count() > 0)
                {
                    // Events are grouped only by calendar year, so events from different months of
                    // one year share a header.
                    var grp = from evento in eventos
                              group evento by new { evento.Fecha.Year } into g
                              select g;


                    // Clearing first keeps repeated calls from stacking rows from an earlier run.
                    this.xrTEventos.Controls.Clear();

                    bool first = true;

                    foreach (var grupoPorAño in grp.OrderByDescending(x => x.Key.Year))
                    {
                        #region Encabezado años
                        XRTableRow rowEncabezado = new XRTableRow();
                        rowEncabezado.BackColor = System.Drawing.Color.Transparent;
                        rowEncabezado.BorderColor = System.Drawing.Color.Gainsboro;
                        rowEncabezado.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                    | DevExpress.XtraPrinting.BorderSide.Right)
                                    | DevExpress.XtraPrinting.BorderSide.Bottom)));
                        // The header style (bold, underlined, tinted text with full borders) sets
                        // year rows apart from the plain bold detail rows.
                        rowEncabezado.Font = new System.Drawing.Font("Calibri", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
                        rowEncabezado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(117)))), ((int)(((byte)(101)))));
                        rowEncabezado.Controls.Add(this.xrTableCell24);
                        first = false;
                        rowEncabezado.Name = "xrTableRowEncabezadoAño";
                        rowEncabezado.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
                        rowEncabezado.Styles.SetStyle(this.baseControlStyle);
                        rowEncabezado.StylePriority.UseBackColor = false;
                        rowEncabezado.StylePriority.UseBorderColor = false;
                        rowEncabezado.StylePriority.UseBorders = false;
                        rowEncabezado.StylePriority.UseFont = false;
                        rowEncabezado.StylePriority.UseForeColor = false;
                        rowEncabezado.StylePriority.UsePadding = false;
                        rowEncabezado.Weight = 0.923076923076923D;
                        xrTableCell24.Font = new System.Drawing.Font("Calibri", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
                        xrTableCell24.Location = new System.Drawing.Point(0, 0);
                        xrTableCell24.Name = "xrTableCell24";
                        xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 2, 2, 100F);
                        // 17 / 2 is integer division and yields a height of 8.
                        xrTableCell24.Size = new System.Drawing.Size(683, 17 / 2);
                        xrTableCell24.StylePriority.UseBackColor = false;
                        xrTableCell24.StylePriority.UseFont = false;
                        xrTableCell24.StylePriority.UsePadding = false;
                        // A year in which Operatoria reports a calving gets " (PARICIÓN)" appended
                        // to its header, for example "2021 (PARICIÓN)".
                        if (Operatoria.HuboParicion(bovino, grupoPorAño.Key.Year))
                        {
                            xrTableCell24.Text = grupoPorAño.Key.Year.ToString() + " (PARICIÓN)";
                        }
                        else
                        {
                            xrTableCell24.Text = grupoPorAño.Key.Year.ToString();
                        }

                        this.xrTEventos.Controls.Add(rowEncabezado);
                        #endregion
                        // Within a year, events are listed from the newest date to the oldest.
                        foreach (var item in grupoPorAño.OrderByDescending(x => x.Fecha))
                        {
                            XRTableRow row = new XRTableRow();
                            row.BackColor = System.Drawing.Color.Transparent;
                            row.BorderColor = System.Drawing.Color.Transparent;
                            row.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
                            row.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
                            row.ForeColor = System.Drawing.Color.Black;
                            row.Controls.Add(xrTableCell42);
                            row.Controls.Add(xrTableCell49);
                            row.Name = "xrTableRowDetalle";
                            row.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
                            row.Styles.SetStyle(this.baseControlStyle);
                            row.StylePriority.UseBackColor = false;
                            row.StylePriority.UseBorderColor = false;
                            row.StylePriority.UseBorders = false;
                            row.StylePriority.UseFont = false;
                            row.StylePriority.UseForeColor = false;
                            row.StylePriority.UsePadding = false;
                            row.Weight = 0.6299935503875968D;
                            xrTableCell42.Font = new System.Drawing.Font("Calibri", 9F);
                            xrTableCell42.Location = new System.Drawing.Point(0, 0);
                            xrTableCell42.Name = "xrTableCell42";
                            xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 2, 2, 100F);
                            // 25 / 2 is integer division, giving a height of 12 for both detail
                            // cells. Their widths, 299 and 384, add up to the header cell's 683.
                            xrTableCell42.Size = new System.Drawing.Size(299, 25 / 2);
                            xrTableCell42.StylePriority.UseFont = false;
                            xrTableCell42.StylePriority.UsePadding = false;
                            xrTableCell42.Text = item.Evento;
                            xrTableCell49.Font = new System.Drawing.Font("Calibri", 9F);
                            xrTableCell49.Location = new System.Drawing.Point(299, 0);
                            xrTableCell49.Name = "xrTableCell49";
                            xrTableCell49.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 2, 2, 100F);
                            xrTableCell49.Size = new System.Drawing.Size(384, 25 / 2);
                            xrTableCell49.StylePriority.UseFont = false;
                            xrTableCell49.StylePriority.UsePadding = false;

                            #region Fecha y Origen
                            // The stored event is looked up by animal id, event name and type, and
                            // its date wins over the listed date. If it is not found, the listed
                            // date is used. Both dates are formatted as dd/MM/yyyy.
                            var eventoxBD = Operatoria.ObtenerEventoAnimalPorEventoId(bovino.AnimalId, item.Evento, item.Tipo);
                            if (eventoxBD != null)
                            {
                                DateTime fechaBD = eventoxBD.Fecha;
                                xrTableCell49.Text = fechaBD.ToString("dd/MM/yyyy");
                            }
                            else
                            {
                                xrTableCell49.Text = item.Fecha.ToString("dd/MM/yyyy");
                            }

                            #endregion
                            this.xrTEventos.Controls.Add(row);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the report carries on with whatever
                // rows were built.
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Holds the result of Operatoria.ObtenerInfoUltimaGanancia for the gain line and labels.
        /// The weights and dates are nullable, so a stage with no data can be detected.
        /// </summary>
        class ChartInfoGanancia
        {
            /// <summary>
            /// The day counts are kept as text. The chart code passes them straight to
            /// double.Parse, while the labels strip every non-digit first.
            /// </summary>
            public string DiasDestete { get; set; }
            public string DiasFinal { get; set; }
            public double? PesoNac1 { get; set; }
            public double? PesoNac2 { get; set; }
            public double? PesoDestete1 { get; set; }
            public double? PesoDestete2 { get; set; }
            public double? PesoFinal1 { get; set; }
            public double? PesoFinal2 { get; set; }
            public DateTime? FechaNac { get; set; }
            public DateTime? FechaDestete { get; set; }
            public DateTime? FechaFinal { get; set; }
        }
    }
}
