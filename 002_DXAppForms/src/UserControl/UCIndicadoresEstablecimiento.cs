/*
 * Fills an establishment dashboard from the database each time the Establecimiento property is
 * assigned. It shows head counts, the split by sex and by category, reproductive state and stock
 * per lot. The setter loads the farm's animals with status 1 once, then builds every label, grid
 * row and chart slice from that list in memory. Origen picks which females feed the category grid
 * and chart, and OrigenLoteo filters the lot grid; both are read inside the setter, so they must
 * be set before Establecimiento to take effect. The grids stay bound to three lists created in the
 * constructor, which each load clears and refills, and clicks on count labels raise LabelClick
 * with the label's name.
 */
#region

using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace DXApp.Forms.UserControl {
    public partial class UCIndicadoresEstablecimiento : DevExpress.XtraEditors.XtraUserControl {

        #region Members

        /// <summary>
        /// Current establishment. Assigning null clears the three row lists but leaves labels,
        /// charts and grid views as they were.
        /// </summary>
        private CDatos.DataModel.Establecimiento establecimiento = null;
        private int origen = 0; // 0 = Hacienda, 1 = Vientres, 2 = Vacas
        private int origenLoteo = 0; // 0 = Global, 1 = Hembras, 2 = Machos, 3 = Hembras Vacías, 4 = Hembras Preñadas
        /// <summary>
        /// Sum of active males and females. It is the divisor for both sex percentages, so animals
        /// with a Sexo other than 1 or 2 are left out of it.
        /// </summary>
        private int cAnimales = 0;
        private int cMachos = 0;
        private int cHembras = 0;
        private int cTerneras = 0;
        private int cVq = 0;
        private int cVacas = 0;
        private int cVacas1Parto = 0;
        private int cPerdonadas = 0;
        private int cTerneros = 0;
        private int cNovillos = 0;
        private int cMEJ = 0;
        private int cToros = 0;
        private int cTorosRepro = 0;

        /// <summary>
        /// Females with reproductive state 1 that are not TipoAnimalId 4, plus every animal with
        /// state 2. Their sum is the divisor for the two reproductive percentages.
        /// </summary>
        private int vaciasActivas = 0;
        private int preniadasActivas = 0;

        /// <summary>
        /// Raised by the count label handlers with the clicked label's Name, so a subscriber can
        /// tell which figure was chosen.
        /// </summary>
        public event EventHandler<LabelClickEventArgs> LabelClick;
        /// <summary>
        /// Row source for the female category grid. The same instance stays bound from the
        /// constructor; loads mutate it and refresh the view.
        /// </summary>
        private List<VM> listaHembras;
        private List<VM> listaMachos;
        /// <summary>
        /// One row per active lot, rebuilt on every non-empty load and bound to gridControlLotes.
        /// </summary>
        private List<VMLote> listaAniXLote;

        #endregion Members

        #region Constructor
        /// <summary>
        /// Binds each grid to its list once. Later loads clear and refill these same lists and call
        /// RefreshData instead of creating new ones.
        /// </summary>
        public UCIndicadoresEstablecimiento() {
            this.InitializeComponent();
            // Double buffering reduces flicker while the many labels and charts repaint.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            listaHembras = new List<VM>();
            gridControlHembras.DataSource = listaHembras;

            listaMachos = new List<VM>();
            gridControlMachos.DataSource = listaMachos;

            listaAniXLote = new List<VMLote>();
            gridControlLotes.DataSource = listaAniXLote;

            // Runs after the designer controls exist and the grids are bound, since it receives
            // the whole control.
            Negocio.Clases.Operatoria.AdjustUserControlSizeAndFont(this);

        }
        #endregion Constructor

        #region Public Properties
        /// <summary>
        /// Selects the females counted in the category grid and chart, using the values listed on
        /// origen. It is only read while Establecimiento is being assigned.
        /// </summary>
        public int Origen {
            get
            {
                return origen;
            }
            set
            {
                origen = value;
            }
        }

        /// <summary>
        /// Filters both the lot grid and the unlotted count. Like Origen, a new value shows only
        /// after Establecimiento is assigned again.
        /// </summary>
        public int OrigenLoteo {
            get {
                return origenLoteo;
            }
            set {
                origenLoteo = value;
            }
        }
        public CDatos.DataModel.Establecimiento Establecimiento {
            get
            {
                return establecimiento;
            }
            set
            {
                // Both stay 0 when there are neither vacías nor preñadas, so the labels then read
                // "0.0%".
                double porcentajeVacios = 0;
                double porcentajePreñados = 0;

                establecimiento = value;

                if (establecimiento != null) {
                    // One context per assignment. The animal query, the lot query and the whole
                    // lot loop run inside it, and it is disposed when the setter ends.
                    using (CDatos.Model db = new CDatos.Model()) {
                        // Active animals of this establishment are loaded once. Every count below
                        // filters this in-memory list; only the lots need a second query.
                        List<CDatos.DataModel.Animal> listaAnimales = db.Animales.Where(x => x.EstadoAnimalId == 1 && x.EstablecimientoId == Establecimiento.EstablecimientoId).ToList();
                        // When the farm has no active animals, the else branch at the end clears
                        // labels, grids and charts.
                        if (listaAnimales.Count() > 0) {

                            // Sexo 2 is counted as female and 1 as male. For example, 30 males and
                            // 70 females give cAnimales 100.
                            cHembras = listaAnimales.Where(x => x.Sexo == 2).Count();
                            cMachos = listaAnimales.Where(x => x.Sexo == 1).Count();
                            cAnimales = cMachos + cHembras;

                            lcCantidadAnimales.Text = cAnimales.ToString();
                            lcCantidadMacho.Text = cMachos.ToString();
                            lcCantidadHembra.Text = cHembras.ToString();


                            double pcMachos = 0;
                            double pcHembras = 0;
                            double pcToros = 0;

                            // Each percentage is computed in double. If the list holds no animal
                            // of Sexo 1 or 2, cAnimales is 0 and the result is NaN; the count
                            // checks below keep that value off the labels.
                            pcMachos = (double)((cMachos * 100) / double.Parse(cAnimales.ToString()));
                            pcHembras = (double)((cHembras * 100) / double.Parse(cAnimales.ToString()));
                            pcToros = (double)((cToros * 100) / double.Parse(cAnimales.ToString()));



                            // "{0:0.0}" keeps one decimal, so 30 of 90 gives 33.333 and shows
                            // "33.3%". A zero count shows "0 %", the same text the designer sets.
                            if (cMachos > 0)
                                lcPorcentajeMacho.Text = string.Format("{0:0.0}%", pcMachos);
                            else
                                lcPorcentajeMacho.Text = "0 %";

                            if (cHembras > 0)
                                lcPorcentajeHembra.Text = string.Format("{0:0.0}%", pcHembras);
                            else
                                lcPorcentajeHembra.Text = "0 %";


                            VM row;
                            // The female counters are reset before the branches. An origen outside
                            // 0 to 2 therefore leaves all four at zero instead of keeping the
                            // previous load's figures.
                            cTerneras = cVq = cVacas = cVacas1Parto = 0;
                            // Origen 0 splits all females by TipoAnimalId. Origen 1 and 2 first
                            // keep only females with EstadoReproductivoId 1 or 2, then split the
                            // same way.
                            if (origen == 0) // hacienda

                            {
                                cTerneras = listaAnimales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 4).Count();
                                cVacas1Parto = listaAnimales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 2).Count();
                                cVq = listaAnimales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 3).Count();
                                cVacas = listaAnimales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 1).Count();

                            }
                            else if (origen == 1) // Vientres
                            {
                                var vientres = listaAnimales.Where(x => x.Sexo == 2 && x.EstadoReproductivoId == 1).ToList();
                                // On an empty subset the split is skipped; the counters are
                                // already zero from the reset.
                                if (vientres.Count > 0) {
                                    cTerneras = vientres.Where(x => x.TipoAnimalId == 4).Count();
                                    cVq = vientres.Where(x => x.TipoAnimalId == 3).Count();
                                    cVacas = vientres.Where(x => x.TipoAnimalId == 1).Count();
                                    cVacas1Parto = vientres.Where(x => x.TipoAnimalId == 2).Count();
                                }
                            }
                            else if (origen == 2) // Vacas
                            {
                                var vacas = listaAnimales.Where(x => x.Sexo == 2 && x.EstadoReproductivoId == 2).ToList();
                                if (vacas.Count > 0) {
                                    cTerneras = vacas.Where(x => x.TipoAnimalId == 4).Count();
                                    cVq = vacas.Where(x => x.TipoAnimalId == 3).Count();
                                    cVacas = vacas.Where(x => x.TipoAnimalId == 1).Count();
                                    cVacas1Parto = vacas.Where(x => x.TipoAnimalId == 2).Count();
                                }
                            }



                            // The rows are rebuilt in a fixed order. TipoAnimalId 2 feeds "Vacas 1
                            // Parto" and TipoAnimalId 1 feeds "Vacas + 1 Parto".
                            listaHembras.Clear();

                            row = new VM();
                            row.Titulo = "Terneras:";
                            row.Detalle = cTerneras.ToString();
                            listaHembras.Add(row);

                            row = new VM();
                            row.Titulo = "Vaquillonas:";
                            row.Detalle = cVq.ToString();
                            listaHembras.Add(row);

                            row = new VM();
                            row.Titulo = "Vacas 1 Parto:";
                            row.Detalle = cVacas1Parto.ToString();
                            listaHembras.Add(row);

                            row = new VM();
                            row.Titulo = "Vacas + 1 Parto:";
                            row.Detalle = cVacas.ToString();
                            listaHembras.Add(row);

                            // Reassigning the same list and then calling RefreshData makes the
                            // grid show the rows just refilled.
                            this.gridControlHembras.DataSource = listaHembras;
                            gridViewH.RefreshData();

                            // The chart is rebuilt only when there is something to plot. With all
                            // counts at zero, it is emptied.
                            if (cVacas + cVq + cTerneras + cPerdonadas + cVacas1Parto > 0) {
                                // The chart is rebuilt from scratch. Clearing titles and series
                                // removes the designer's title and doughnut series, leaving one
                                // pie series bound to fresh data.
                                graficoTipoAnimalH.DataSource = null;
                                graficoTipoAnimalH.Titles.Clear();
                                graficoTipoAnimalH.Series.Clear();

                                graficoTipoAnimalH.SeriesTemplate.ArgumentDataMember = "";

                                DevExpress.XtraCharts.Series chartSeriesHadm;
                                chartSeriesHadm = new DevExpress.XtraCharts.Series("TipoAnimal", DevExpress.XtraCharts.ViewType.Pie);

                                this.graficoTipoAnimalH.Series.Add(chartSeriesHadm);

                                // Slices come in a different order from the grid rows: "Vacas + 1
                                // Parto" comes before "Vacas  1 Parto".
                                List<ChartVM> listaDataChart = new List<ChartVM>();

                                listaDataChart.Add(new ChartVM("Terneras", cTerneras));
                                listaDataChart.Add(new ChartVM("Vaquillonas", cVq));
                                listaDataChart.Add(new ChartVM("Vacas + 1 Parto", cVacas));
                                listaDataChart.Add(new ChartVM("Vacas  1 Parto", cVacas1Parto));

                                // The series binds to ChartVM's Argument and Value properties by
                                // name. "{A}" makes each legend entry show only the category text.
                                this.graficoTipoAnimalH.Series[0].DataSource = listaDataChart;
                                chartSeriesHadm.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                                this.graficoTipoAnimalH.Series[0].ArgumentDataMember = "Argument";

                                this.graficoTipoAnimalH.Series[0].ValueDataMembers.AddRange(new string[] {
                    "Value"});
                                chartSeriesHadm.ValueDataMembers.AddRange(new string[] {
                    "Value"});
                                this.graficoTipoAnimalH.Series[0].LegendTextPattern = "{A}";

                            } else
                                graficoTipoAnimalH.Series.Clear();

                            // Male categories are counted over all active males, whatever origen
                            // is. TipoAnimalId 9, 8, 7 and 6 fill the grid rows.
                            cTerneros = listaAnimales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 9).Count();
                            cMEJ = listaAnimales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 8).Count();
                            cNovillos = listaAnimales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 7).Count();
                            cToros = listaAnimales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 6).Count();
                            cTorosRepro = listaAnimales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 10).Count();

                            // The four male rows follow the order Terneros, MEJs, Toros, Novillos.
                            // The chart below lists Nov before MEJ.
                            listaMachos.Clear();
                            row = new VM();
                            row.Titulo = "Terneros:";
                            row.Detalle = cTerneros.ToString();
                            listaMachos.Add(row);

                            row = new VM();
                            row.Titulo = "MEJs:";
                            row.Detalle = cMEJ.ToString();
                            listaMachos.Add(row);

                            row = new VM();
                            row.Titulo = "Toros:";
                            row.Detalle = cToros.ToString();
                            listaMachos.Add(row);

                            row = new VM();
                            row.Titulo = "Novillos:";
                            row.Detalle = cNovillos.ToString();
                            listaMachos.Add(row);

                            this.gridControlMachos.DataSource = listaMachos;
                            gridViewM.RefreshData();

                            // Same rebuild as the female chart: on an all-zero total the series
                            // are cleared instead.
                            if (cTerneros + cNovillos + cToros + cMEJ > 0) {
                                graficoTipoAnimalM.DataSource = null;
                                graficoTipoAnimalM.Titles.Clear();
                                graficoTipoAnimalM.Series.Clear();

                                graficoTipoAnimalM.SeriesTemplate.ArgumentDataMember = "";

                                DevExpress.XtraCharts.Series chartSeriesMadm;
                                chartSeriesMadm = new DevExpress.XtraCharts.Series("TipoAnimal", DevExpress.XtraCharts.ViewType.Pie);

                                this.graficoTipoAnimalM.Series.Add(chartSeriesMadm);

                                List<ChartVM> listaDataChart = new List<ChartVM>();

                                listaDataChart.Add(new ChartVM("Terneros", cTerneros));
                                listaDataChart.Add(new ChartVM("Nov", cNovillos));
                                listaDataChart.Add(new ChartVM("MEJ", cMEJ));
                                listaDataChart.Add(new ChartVM("Toro", cToros));

                                this.graficoTipoAnimalM.Series[0].DataSource = listaDataChart;
                                chartSeriesMadm.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                                this.graficoTipoAnimalM.Series[0].ArgumentDataMember = "Argument";

                                this.graficoTipoAnimalM.Series[0].ValueDataMembers.AddRange(new string[] {
                    "Value"});
                                chartSeriesMadm.ValueDataMembers.AddRange(new string[] {
                    "Value"});
                                this.graficoTipoAnimalM.Series[0].LegendTextPattern = "{A}";

                            } else
                                graficoTipoAnimalM.Series.Clear();

                            //Estado Reproductivo
                            vaciasActivas = listaAnimales.Where(x => x.EstadoReproductivoId == 1 && x.Sexo == 2 && x.TipoAnimalId != 4).Count();
                            // Preñadas counts every active animal with reproductive state 2, of
                            // any sex or type. Vacías above keeps only females that are not
                            // TipoAnimalId 4.
                            preniadasActivas = listaAnimales.Where(x => x.EstadoReproductivoId == 2).Count();

                            // For example, 40 vacías and 60 preñadas give 40.0% and 60.0%. With
                            // both at zero the guard skips the division and both percentages stay
                            // 0.
                            if ((vaciasActivas + preniadasActivas) > 0) {
                                porcentajeVacios = ((double)((vaciasActivas * 100)) / double.Parse((vaciasActivas + preniadasActivas).ToString()));
                                porcentajePreñados = (double)((preniadasActivas * 100)) / double.Parse((vaciasActivas + preniadasActivas).ToString());
                            }

                            lcCantidadVacias.Text = vaciasActivas.ToString();
                            lcCantidadPreniadas.Text = preniadasActivas.ToString();

                            lcPorcentajePreniada.Text = string.Format("{0:0.0}%", porcentajePreñados);
                            lcPorcentajeVacia.Text = string.Format("{0:0.0}%", porcentajeVacios);

                            // The lot rows are cleared before the query so that a load with no
                            // active lots leaves the grid empty.
                            listaAniXLote.Clear();
                            // Only lots of this establishment flagged Activo become rows.
                            var listaLotes = db.Lotes.Where(x => x.EstablecimientoId == establecimiento.EstablecimientoId && x.Activo == true).ToList();
                            // With no active lots the loop below never runs, so the unlotted count
                            // is set here. OrigenLoteo 0 counts all animals, 2 counts males and
                            // any other value counts females.
                            if (listaLotes.Count == 0)
                                lcAnimalesSinLote.Text = listaAnimales.Where(x => x.LoteActualId == null && (OrigenLoteo == 0 || (OrigenLoteo == 2 ? x.Sexo == 1 : x.Sexo == 2))).Count().ToString();
                            foreach (var lote in listaLotes) {
                                int stock = 0;
                                double pesoPromedio = 0;
                                // Holds the average weight as text with one decimal, which is
                                // parsed back into the row.
                                string dmp = "0";
                                VMLote vmlote = new VMLote();

                                // Every branch recomputes the "sin lote" label inside the loop. If
                                // the farm has no active lots, that label is set before the
                                // loop. A value outside 0 to 4 adds a row with no title and zero
                                // stock.
                                if (OrigenLoteo == 0) { // Total por Lote
                                    stock = listaAnimales.Where(ci => ci.LoteActualId == lote.LoteId).Count();
                                    vmlote.Titulo = lote.Numero.ToString() + " / " + lote.Descripcion;
                                    vmlote.Stock = stock;
                                    // Formatting to "0.0" and parsing back rounds the helper's
                                    // average to one decimal; 412.46 becomes "412.5" and then
                                    // 412.5. Both steps use the current culture, so the text
                                    // parses back.
                                    pesoPromedio = Negocio.Clases.Indicadores.CalcularPesoPromedioLote(listaAnimales.Where(x => x.LoteActualId == lote.LoteId).ToList());
                                    dmp = string.Format("{0:0.0}", pesoPromedio);
                                    vmlote.PesoPromedio = double.Parse(dmp);
                                    // Every iteration writes the same unlotted count, so the label
                                    // ends with the same figure however many lots there are. The
                                    // status and establishment checks repeat the filter of the
                                    // original query.
                                    lcAnimalesSinLote.Text = listaAnimales.Where(x => x.EstablecimientoId == establecimiento.EstablecimientoId && x.EstadoAnimalId == 1 && x.LoteActualId == null).Count().ToString();
                                } else if (OrigenLoteo == 1) { // Hembras
                                    stock = listaAnimales.Where(ci => ci.LoteActualId == lote.LoteId && ci.Sexo == 2).Count();
                                    vmlote.Titulo = lote.Numero.ToString() + " / " + lote.Descripcion;
                                    vmlote.Stock = stock;
                                    pesoPromedio = Negocio.Clases.Indicadores.CalcularPesoPromedioLote(listaAnimales.Where(x => x.LoteActualId == lote.LoteId && x.Sexo == 2).ToList());
                                    dmp = string.Format("{0:0.0}", pesoPromedio);
                                    vmlote.PesoPromedio = double.Parse(dmp);
                                    // Counts unlotted females to match the female-only lot stock.
                                    lcAnimalesSinLote.Text = listaAnimales.Where(x => x.EstablecimientoId == establecimiento.EstablecimientoId && x.EstadoAnimalId == 1 && x.LoteActualId == null && x.Sexo == 2).Count().ToString();
                                } else if (OrigenLoteo == 2) { // Machos

                                    // Males are Sexo 1, both for the lot stock and for the
                                    // unlotted count.
                                    stock = listaAnimales.Where(ci => ci.LoteActualId == lote.LoteId && ci.Sexo == 1).Count();
                                    vmlote.Titulo = lote.Numero.ToString() + " / " + lote.Descripcion;
                                    vmlote.Stock = stock;
                                    pesoPromedio = Negocio.Clases.Indicadores.CalcularPesoPromedioLote(listaAnimales.Where(x => x.LoteActualId == lote.LoteId && x.Sexo == 1).ToList());
                                    dmp = string.Format("{0:0.0}", pesoPromedio);
                                    vmlote.PesoPromedio = double.Parse(dmp);
                                    lcAnimalesSinLote.Text = listaAnimales.Where(x => x.EstablecimientoId == establecimiento.EstablecimientoId && x.EstadoAnimalId == 1 && x.LoteActualId == null && x.Sexo == 1).Count().ToString();
                                } else if (OrigenLoteo == 3) { // Hembras Vacías
                                    // Per-lot stock keeps females in reproductive state 1, but the
                                    // unlotted label counts every unlotted female whatever her
                                    // state. Branch 4 does the same for state 2.
                                    stock = listaAnimales.Where(ci => ci.LoteActualId == lote.LoteId && ci.Sexo == 2 && ci.EstadoReproductivoId == 1).Count();
                                    vmlote.Titulo = lote.Numero.ToString() + " / " + lote.Descripcion;
                                    vmlote.Stock = stock;
                                    pesoPromedio = Negocio.Clases.Indicadores.CalcularPesoPromedioLote(listaAnimales.Where(x => x.LoteActualId == lote.LoteId && x.Sexo == 2 && x.EstadoReproductivoId == 1).ToList());
                                    dmp = string.Format("{0:0.0}", pesoPromedio);
                                    vmlote.PesoPromedio = double.Parse(dmp);
                                    lcAnimalesSinLote.Text = listaAnimales.Where(x => x.EstablecimientoId == establecimiento.EstablecimientoId && x.EstadoAnimalId == 1 && x.LoteActualId == null && x.Sexo == 2).Count().ToString();

                                } else if (OrigenLoteo == 4) {
                                    stock = listaAnimales.Where(ci => ci.LoteActualId == lote.LoteId && ci.Sexo == 2 && ci.EstadoReproductivoId == 2).Count();
                                    vmlote.Titulo = lote.Numero.ToString() + " / " + lote.Descripcion;
                                    vmlote.Stock = stock;
                                    pesoPromedio = Negocio.Clases.Indicadores.CalcularPesoPromedioLote(listaAnimales.Where(x => x.LoteActualId == lote.LoteId && x.Sexo == 2 && x.EstadoReproductivoId == 2).ToList());
                                    dmp = string.Format("{0:0.0}", pesoPromedio);
                                    vmlote.PesoPromedio = double.Parse(dmp);
                                    lcAnimalesSinLote.Text = listaAnimales.Where(x => x.EstablecimientoId == establecimiento.EstablecimientoId && x.EstadoAnimalId == 1 && x.LoteActualId == null && x.Sexo == 2).Count().ToString();

                                }
                                // The row is added whichever branch ran. For an OrigenLoteo
                                // outside 0 to 4 this is a row with no title, stock 0 and weight
                                // 0.
                                listaAniXLote.Add(vmlote);
                            }

                            // The view is refreshed and then the same list is bound again, so the
                            // grid shows the rows built in the loop.
                            gridViewLote.RefreshData();
                            gridControlLotes.DataSource = listaAniXLote;

                        } else {
                            lcCantidadAnimales.Text = "0";
                            lcCantidadMacho.Text = "0";
                            lcCantidadHembra.Text = "0";
                            lcPorcentajeMacho.Text = "0 %";
                            lcPorcentajeHembra.Text = "0 %";
                            lcCantidadVacias.Text = "0";
                            lcCantidadPreniadas.Text = "0";
                            // Formatting 0.0 gives "0.0%", which differs from the "0 %" text used
                            // for the sex percentages.
                            lcPorcentajePreniada.Text = string.Format("{0:0.0}%", 0.0);
                            lcPorcentajeVacia.Text = string.Format("{0:0.0}%", 0.0);
                            lcAnimalesSinLote.Text = "0";
                            listaHembras.Clear();
                            listaMachos.Clear();
                            listaAniXLote.Clear();
                            gridViewH.RefreshData();
                            gridViewM.RefreshData();
                            gridViewLote.RefreshData();
                            graficoTipoAnimalH.Series.Clear();
                            graficoTipoAnimalM.Series.Clear();
                        }
                    }
                } else {
                    // No RefreshData or chart clearing happens here. The grids, labels and charts
                    // keep what they showed until another load.
                    listaHembras.Clear();
                    listaMachos.Clear();
                    listaAniXLote.Clear();
                }
            }
        }


        /// <summary>
        /// Passes the designer Name, such as "lcCantidadVacias". The null-conditional call does
        /// nothing when no handler is attached.
        /// </summary>
        void lcCantidadVacias_Click(object sender, EventArgs e) {
            LabelClick?.Invoke(this, new LabelClickEventArgs(lcCantidadVacias.Name));
        }

        void lcCantidadPreniadas_Click(object sender, EventArgs e) {
            LabelClick?.Invoke(this, new LabelClickEventArgs(lcCantidadPreniadas.Name));
        }

        void lcCantidadAnimales_Click(object sender, EventArgs e) {
            LabelClick?.Invoke(this, new LabelClickEventArgs(lcCantidadAnimales.Name));
        }

        void lcCantidadMacho_Click(object sender, EventArgs e) {
            LabelClick?.Invoke(this, new LabelClickEventArgs(lcCantidadMacho.Name));
        }

        void lcCantidadHembra_Click(object sender, EventArgs e) {
            LabelClick?.Invoke(this, new LabelClickEventArgs(lcCantidadHembra.Name));
        }


        #endregion Public Properties

        #region Priavte methods
        public void PrepararFormulario() {
        }
        /// <summary>
        /// Carries the clicked label's name. It is set once in the constructor and exposed
        /// read-only.
        /// </summary>
        public class LabelClickEventArgs : EventArgs {
            public string LabelInformation { get; }

            public LabelClickEventArgs(string information) {
                LabelInformation = information;
            }
        }

        /// <summary>
        /// One pie slice. The chart series bind to "Argument" and "Value" by name, so renaming
        /// either property breaks the charts.
        /// </summary>
        public class ChartVM {
            private string argument;
            private int value;

            public ChartVM(string argument, int value) {
                Argument = argument;
                Value = value;
            }

            public string Argument {
                get {
                    return argument;
                }

                set {
                    argument = value;
                }
            }

            public int Value {
                get {
                    return value;
                }

                set {
                    // "this." is needed because the setter's implicit value parameter hides the
                    // field of the same name.
                    this.value = value;
                }
            }
        }
        #endregion Private methods

        #region Classes

        /// <summary>
        /// A two-column grid row. Titulo and Detalle match the FieldName of the columns in both the
        /// female and male grids.
        /// </summary>
        public class VM {
            #region Private members
            private string titulo;
            private string detalle;
            #endregion Private members
            #region Constructor
            public VM() { }
            #endregion Constructor
            #region Public properties
            public string Titulo {
                get {
                    return titulo;
                }

                set {
                    titulo = value;
                }
            }

            public string Detalle {
                get {
                    return detalle;
                }

                set {
                    detalle = value;
                }
            }
            #endregion Public properties
        }


        /// <summary>
        /// A lot grid row. Titulo, Stock and PesoPromedio match the FieldName values of
        /// gridViewLote's three columns, and the numbers default to 0.
        /// </summary>
        public class VMLote {
            #region Private members
            private string titulo;
            private int stock = 0;
            private double pesoPromedio = 0;
            #endregion Private members
            #region Constructor
            public VMLote() { }
            #endregion Constructor
            #region Public properties
            public string Titulo {
                get {
                    return titulo;
                }

                set {
                    titulo = value;
                }
            }

            public int Stock {
                get {
                    return stock;
                }

                set {
                    stock = value;
                }
            }

            public double PesoPromedio {
                get {
                    return pesoPromedio;
                }

                set {
                    pesoPromedio = value;
                }
            }
            #endregion Public properties

        }
        #endregion
    }
}
