/*
 * Turns two lists into a dashboard of service results: Lista holds one summary row per animal
 * type, and ListaServicios holds the individual service records. Assigning a non-empty Lista
 * refreshes the whole control in this order: the charts are cleared, the general tab is filled
 * from every row, and then the type 3 (vaquillona), type 2 and type 1 tabs are filled. Each pass
 * resets its counters, writes animal and service totals into labels, and rebuilds pie charts for
 * state and destination, plus bar charts of effective and non-effective services for each service
 * number. Every pass queries ListaServicios directly, so it has to be assigned before Lista. After
 * each pass, the totals and bar data it computed are also kept in fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Conexion;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using Negocio.Clases;

namespace DXApp.Forms.UserControl
{
    public partial class UCTableroServicios : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Working totals for the general tab. PoneInfoGeneral sets them to zero and then adds the
        /// matching counts from every summary row in Lista.
        /// </summary>
        private int preñada;
        private int vacia;
        private int ne;
        private int gestando;
        private int perdida;
        private int parto;
        private int descarte;

        private XtraTabControl xcTipoAnimal;
        private XtraTabPage xtpVaquillona;
        private XtraTabPage xtpVaca1Parto;
        private XtraTabPage xtpVaca2Parto;
        private XtraTabPage xtpGeneral;
        private TableLayoutPanel tlpTodo;
        private TableLayoutPanel tableLayoutPanel3;
        private LabelControl lcTotaslServicios;
        private LabelControl labelControl1;
        private TableLayoutPanel tableLayoutPanel4;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private TableLayoutPanel tableLayoutPanel5;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private ChartControl graficoDestino;
        private LabelControl lcTotalAnimales;
        private ChartControl graficoEstado;
        private ChartControl graficoEficiencia;
        private ChartControl graficoVq;
        private TableLayoutPanel tlpVq;
        private TableLayoutPanel tableLayoutPanel6;
        private LabelControl labelControl2;
        private LabelControl lcTotaslServiciosV;
        private LabelControl lcTotalAnimalesV;
        private LabelControl labelControl10;
        private TableLayoutPanel tableLayoutPanel7;
        private ChartControl graficoEstadoV;
        private ChartControl graficoDestinoV;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private TableLayoutPanel tableLayoutPanel8;
        private ChartControl graficoV;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel9;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private TableLayoutPanel tableLayoutPanel10;
        private LabelControl labelControl16;
        private TableLayoutPanel tableLayoutPanel11;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl lcTotaslServiciosV1;
        private LabelControl lcTotalAnimalesV1;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel13;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private TableLayoutPanel tableLayoutPanel14;
        private LabelControl labelControl24;
        private TableLayoutPanel tableLayoutPanel15;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl lcTotaslServiciosV2;
        private LabelControl lcTotalAnimalesV2;
        private ChartControl graficoEstadoV1;
        private ChartControl graficoDestinoV1;
        private ChartControl graficoEficienciaV1;
        private ChartControl graficoEstadoV2;
        private ChartControl graficoDestinoV2;
        private ChartControl graficoEficienciaV2;
        private PictureEdit PictureBox1;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl30;
        private LabelControl lcA2;
        private LabelControl lcA1;
        private LabelControl labelControl23;
        private LabelControl lcP1;
        private LabelControl lcP2;
        private LabelControl lcA0;
        private LabelControl lcP0;
        private PictureEdit pictureEdit5;
        private PictureEdit pictureEdit4;
        private PictureEdit pictureEdit3;
        private LabelControl labelControl15;
        private LabelControl labelControl7;
        private ChartControl graficoEficienciaV;
        /// <summary>
        /// This label is public, unlike the other controls declared here, so code outside this user
        /// control can reach it.
        /// </summary>
        public LabelControl lcFiltro;

        /// <summary>
        /// Summary rows, one per animal type, each carrying counts for service states and
        /// destinations. This field is only written through the Lista setter, which also triggers
        /// the redraw.
        /// </summary>
        private List<FrmListadoServiciosEnUnPeriodo.VMResumen> lista = null;
        /// <summary>
        /// Individual service records. Each pass filters them by TipoAnimalId, NroServicio and
        /// EstadoServicio, and counts distinct AnimalId values from them.
        /// </summary>
        private List<VM_ListadoServicios> listaServicios = null;
        /// <summary>
        /// Storing a non-empty list redraws every tab in a fixed order: clear, general, type 3,
        /// type 2, type 1. A null or empty list is stored but triggers no redraw, so the labels and
        /// charts keep showing the figures from the previous assignment.
        /// </summary>
        public List<FrmListadoServiciosEnUnPeriodo.VMResumen> Lista { get => lista; set 
            {
                lista = value;
                if(lista != null && lista.Count() > 0)
                {
                    // The general pass runs before the per-type passes. The type 2 and type 1
                    // passes then write the same per-type labels again from the same summary rows.
                    LimpiarGraficos();
                    PoneInfoGeneral();
                    PoneInfoVq();
                    PoneInfoV1();
                    PoneInfoV2();
                }
            } }
        /// <summary>
        /// This setter only stores the list and causes no redraw. It must already hold data when
        /// Lista is assigned, because every pass started by the Lista setter queries it without a
        /// null check.
        /// </summary>
        public List<VM_ListadoServicios> ListaServicios { get => listaServicios; set => listaServicios = value; }

        /// <summary>
        /// Rebuilt on each general pass, with one entry per summary row: the type name, the
        /// distinct animals counted from the service records, and the service count from the row.
        /// </summary>
        private List<ListaAnimales> listaAnimales = new List<ListaAnimales>();
        /// <summary>
        /// Copies of the general totals from the last PoneInfoGeneral run. They keep those values
        /// after the working counters are reset at the start of the next run.
        /// </summary>
        int preñadaG = 0;
        int vaciaG = 0;
        int neG = 0;
        int gestandoG = 0;
        int perdidaG = 0;
        int partoG = 0;
        int descarteG = 0;

        /// <summary>
        /// First-service counts for type 3 records (effective, non-effective and NE).
        /// PoneInfoGeneral and PoneInfoVq both store the same three values here.
        /// </summary>
        int efectivoVQG = 0;
        int noEfectivoVQG = 0;
        int neVQG = 0;
        /// <summary>
        /// Copies of the general bar-chart data from the last run, with one ChartVM per distinct
        /// service number, ordered ascending.
        /// </summary>
        List<ChartVM> listEfectivosG = new List<ChartVM>();
        List<ChartVM> listNoEfectivosG = new List<ChartVM>();

        /// <summary>
        /// Totals for the type 2 tab, reset and then taken from the single summary row with
        /// TipoAnimalId 2 in PoneInfoV1.
        /// </summary>
        int preñadaV1 = 0;
        int vaciaV1 = 0;
        int neV1 = 0;
        int gestandoV1 = 0;
        int perdidaV1 = 0;
        int partoV1 = 0;
        int descarteV1 = 0;
        /// <summary>
        /// Copies of the type 2 bar-chart data, one entry per service number found among type 2
        /// records.
        /// </summary>
        List<ChartVM> listEfectivosV1 = new List<ChartVM>();
        List<ChartVM> listNoEfectivosV1 = new List<ChartVM>();

        /// <summary>
        /// Totals for the type 1 tab, reset and then taken from the single summary row with
        /// TipoAnimalId 1 in PoneInfoV2.
        /// </summary>
        int preñadaV2 = 0;
        int vaciaV2 = 0;
        int neV2 = 0;
        int gestandoV2 = 0;
        int perdidaV2 = 0;
        int partoV2 = 0;
        int descarteV2 = 0;
        /// <summary>
        /// Copies of the type 1 bar-chart data, one entry per service number found among type 1
        /// records.
        /// </summary>
        List<ChartVM> listEfectivosV2 = new List<ChartVM>();
        List<ChartVM> listNoEfectivosV2 = new List<ChartVM>();

        int preñadaV0 = 0;
        int vaciaV0 = 0;
        int neV0 = 0;
        int gestandoV0 = 0;
        int perdidaV0 = 0;
        int partoV0 = 0;
        int descarteV0 = 0;

        int efectivoVQV0 = 0;
        int noEfectivoVQV0 = 0;
        int neVQV0 = 0;
        List<ChartVM> listEfectivosV0 = new List<ChartVM>();
        List<ChartVM> listNoEfectivosV0 = new List<ChartVM>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, applies scaling and font adjustment, clears the charts and sets
        /// every count label to "0", so the dashboard reads zero before any list is assigned.
        /// </summary>
        public UCTableroServicios()
        {
            InitializeComponent();
            // Scaling runs after InitializeComponent, so the controls it is given already exist.
            AdaptadorUI.AplicarEscaladoAUserControl(this);
            LimpiarGraficos();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); // Reduce el parpadeo en la UI
            Operatoria.AdjustUserControlSizeAndFont(this);

            // The suffix of the A (animals) and P (services) labels maps to animal types as the
            // switch in PoneInfoGeneral assigns them: 0 is type 3, 1 is type 2 and 2 is type 1.
            lcP0.Text = "0";
            lcP1.Text = "0";
            lcP2.Text = "0";
            lcA0.Text = "0";
            lcA1.Text = "0";
            lcA2.Text = "0";
            lcTotaslServicios.Text = "0";
            lcTotalAnimales.Text = "0";
            lcTotaslServiciosV.Text = "0";
            lcTotalAnimalesV.Text = "0";
            lcTotaslServiciosV1.Text = "0";
            lcTotalAnimalesV1.Text = "0";
            lcTotaslServiciosV2.Text = "0";
            lcTotalAnimalesV2.Text = "0";

        }

        /// <summary>
        /// Fills the general tab from all summary rows and all service records. Summary counts are
        /// summed for the state and destination pies. Distinct animals are counted per type from
        /// the service records. Bars are built for every service number across all types, and the
        /// type 3 first-service pie is also drawn here.
        /// </summary>
        private void PoneInfoGeneral()
        {
            // ========== Obtener datos ==========
            preñada = 0;
            // Counters and labels are reset before the loop because the loop only adds to the
            // counters, and it only writes labels for type ids 1, 2 and 3. Without the reset, a
            // type missing from the new Lista would keep showing its old figures.
            vacia = 0;
            ne = 0;
            perdida = 0;
            gestando = 0;
            parto = 0;
            descarte = 0;

            lcP0.Text = "0";
            lcP1.Text = "0";
            lcP2.Text = "0";
            lcA0.Text = "0";
            lcA1.Text = "0";
            lcA2.Text = "0";
            lcTotaslServicios.Text = "0";
            lcTotalAnimales.Text = "0";
            lcTotaslServiciosV.Text = "0";
            lcTotalAnimalesV.Text = "0";
            lcTotaslServiciosV1.Text = "0";
            lcTotalAnimalesV1.Text = "0";
            lcTotaslServiciosV2.Text = "0";
            lcTotalAnimalesV2.Text = "0";

            int totalAnimales = 0;
            int totalServicios = 0;
            // Cleared so that repeated assignments to Lista do not add a second set of entries.
            listaAnimales.Clear();

            // Example: a type 1 row with Cantidad 10 and a type 3 row with Cantidad 4 give
            // totalServicios 14. If the type 1 records belong to animals 5, 5 and 8, and the type
            // 3 records all belong to animal 9, totalAnimales is 2 + 1 = 3.
            foreach (var item in Lista)
            {
                preñada += item.CantEfectivos;
                vacia += item.CanNoEfectivos;
                ne += item.CantNoEvaluados;
                gestando += item.CantGestando;
                perdida += item.CantPerdida;
                parto += item.CantParto;
                descarte += item.CantDescartes;

                ListaAnimales salida = new ListaAnimales();
                salida.Tipo = item.TipoAnimal;
                // Animals are counted as distinct AnimalId values among the records of this row's
                // type, so an animal served three times counts once, while Cantidad counts all
                // three services.
                int cantAnimales = ListaServicios.Where(x => x.TipoAnimalId == item.TipoAnimalId).Select(obj => obj.AnimalId).Distinct().Count();
                salida.Animales = cantAnimales;
                salida.Servicios = item.Cantidad;
                listaAnimales.Add(salida);

                totalAnimales += cantAnimales;
                totalServicios += item.Cantidad;

                // Only ids 1, 2 and 3 have their own labels. A row with any other id still adds to
                // the totals and to listaAnimales, but appears in no per-type label.
                switch (item.TipoAnimalId)
                {
                    case 1:// vaca 2 partos
                        lcA2.Text = cantAnimales.ToString();
                        lcP2.Text = item.Cantidad.ToString();
                        break;
                    case 2:
                        lcA1.Text = cantAnimales.ToString();
                        lcP1.Text = item.Cantidad.ToString();
                        break;
                    case 3:
                        lcA0.Text = cantAnimales.ToString();
                        lcP0.Text = item.Cantidad.ToString();
                        break;
                }
            }

            // The totals are saved here because the working counters are zeroed again on the next
            // run.
            preñadaG = preñada;
            vaciaG = vacia;
            neG = ne;
            gestandoG = gestando;
            perdidaG = perdida;
            partoG = parto;
            descarteG = descarte;

            // These grand totals are sums over every row in Lista, including rows whose type has
            // no label of its own.
            lcTotalAnimales.Text = totalAnimales.ToString();
            lcTotaslServicios.Text = totalServicios.ToString();

            // ========== Gráfico: Estado (Preñada, Vacía, NE) ==========
            graficoEstado.DataSource = null;
            graficoEstado.Titles.Clear();
            graficoEstado.Series.Clear();
            graficoEstado.SeriesTemplate.ArgumentDataMember = string.Empty;

            var serieEstado = new Series("Estado", ViewType.Pie);
            graficoEstado.Series.Add(serieEstado);

            serieEstado.ArgumentDataMember = "Argument";
            serieEstado.ValueDataMembers.AddRange("Value");
            serieEstado.LegendTextPattern = "{A}";
            // With no data source, the series shows only the points added by hand below, whose
            // values come straight from the summed counters.
            serieEstado.DataSource = null;
            serieEstado.Points.Add(new SeriesPoint("Preñada", new double[] { preñada }) { Color = Color.Green });
            serieEstado.Points.Add(new SeriesPoint("Vacía", new double[] { vacia }) { Color = Color.Red });
            serieEstado.Points.Add(new SeriesPoint("NE", new double[] { ne }) { Color = Color.Gray });
            ((PieSeriesView)serieEstado.View).ExplodedPoints.Add(serieEstado.Points[0]);

            // The legend is hidden, so the slices are told apart by their colours and argument
            // text.
            graficoEstado.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            graficoEstado.RefreshData();

            // ========== Gráfico: Destino (Gestando, Perdida, Parto, Descarte) ==========
            graficoDestino.DataSource = null;
            graficoDestino.Titles.Clear();
            graficoDestino.Series.Clear();
            graficoDestino.SeriesTemplate.ArgumentDataMember = string.Empty;

            var serieDestino = new Series("Destino", ViewType.Pie);
            graficoDestino.Series.Add(serieDestino);

            serieDestino.ArgumentDataMember = "Argument";
            serieDestino.ValueDataMembers.AddRange("Value");
            serieDestino.LegendTextPattern = "{A}";
            serieDestino.DataSource = null;
            serieDestino.Points.Add(new SeriesPoint("Gestando", new double[] { gestando }) { Color = Color.GreenYellow });
            serieDestino.Points.Add(new SeriesPoint("Perdida", new double[] { perdida }) { Color = Color.Orange });
            serieDestino.Points.Add(new SeriesPoint("Parto", new double[] { parto }) { Color = Color.Green });
            serieDestino.Points.Add(new SeriesPoint("Descarte", new double[] { descarte }) { Color = Color.Red });
            ((PieSeriesView)serieDestino.View).ExplodedPoints.Add(serieDestino.Points[0]);

            graficoDestino.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            graficoDestino.RefreshData();

            // ========== Gráfico: Eficiencia de Servicios (Efectivos / No Efectivos) ==========
            var numerosServicioDistintos = ListaServicios
                .Select(obj => (int?)obj.NroServicio)
                .Distinct()
                .ToList();

            graficoEficiencia.DataSource = null;
            graficoEficiencia.Titles.Clear();
            graficoEficiencia.Series.Clear();

            List<ChartVM> listEfectivos = new List<ChartVM>();
            List<ChartVM> listNoEfectivos = new List<ChartVM>();
            // Example: numbers 2, 1, 2, 3 give the distinct values 2, 1, 3, ordered as 1, 2, 3, so
            // the bar groups appear left to right for the first, second and third services.
            // Records whose state is neither "Preñada" nor "Vacía", such as "NE", fall in neither
            // bar, so a number with only NE records gets two zero-height bars.
            foreach (var id in numerosServicioDistintos.OrderBy(x => x.Value))
            {
                int cantEfectivo = ListaServicios
                .Count(s => s.EstadoServicio == "Preñada" && s.NroServicio == id);

                int cantNoEfectivos = ListaServicios
                .Count(s => s.EstadoServicio == "Vacía" && s.NroServicio == id);

                // id.ToString() turns the number into the category text of the bar, for example 1
                // becomes "1", so the X axis treats service numbers as text categories in the
                // order they were added.
                listEfectivos.Add(new ChartVM(id.ToString(), cantEfectivo));
                listNoEfectivos.Add(new ChartVM(id.ToString(), cantNoEfectivos));
            }

            // The saved copies are separate list objects from the ones bound to the chart series
            // below.
            listEfectivosG = listEfectivos.ToList();
            listNoEfectivosG = listNoEfectivos.ToList();

            // Unlike the pies, the bar series bind to the ChartVM lists through their Argument and
            // Value members, instead of taking points added by hand.
            var serieEfectivos = new Series("Efectivos", ViewType.Bar);
            serieEfectivos.DataSource = listEfectivos;
            serieEfectivos.ArgumentDataMember = "Argument";
            serieEfectivos.ValueDataMembers.AddRange("Value");
            serieEfectivos.LegendTextPattern = "Efectivos";
            serieEfectivos.View.Color = Color.Green;

            var serieNoEfectivos = new Series("No Efectivos", ViewType.Bar);
            serieNoEfectivos.DataSource = listNoEfectivos;
            serieNoEfectivos.ArgumentDataMember = "Argument";
            serieNoEfectivos.ValueDataMembers.AddRange("Value");
            serieNoEfectivos.LegendTextPattern = "No Efectivos";
            serieNoEfectivos.View.Color = Color.Red;

            graficoEficiencia.Series.Add(serieEfectivos);
            graficoEficiencia.Series.Add(serieNoEfectivos);

            // Once bar series are on the chart, its diagram is an XYDiagram, which is what this
            // cast relies on.
            XYDiagram diagramEficiencia = (XYDiagram)graficoEficiencia.Diagram;
            diagramEficiencia.AxisX.Title.Text = "Número de Servicio";
            // The axis titles are given text but stay hidden, and the same applies to the Y axis
            // below.
            diagramEficiencia.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            diagramEficiencia.AxisY.Title.Text = "Cantidad";
            diagramEficiencia.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            diagramEficiencia.AxisX.Label.TextPattern = "{A}";
            diagramEficiencia.AxisX.QualitativeScaleOptions.AutoGrid = true;

            graficoEficiencia.RefreshData();

            // ========== Gráfico Vq: Estado del primer servicio de vaquillonas ==========
            graficoVq.DataSource = null;
            graficoVq.Titles.Clear();
            graficoVq.Series.Clear();
            graficoVq.SeriesTemplate.ArgumentDataMember = string.Empty;

            // Counts service records, not animals. A record counts when its type is 3, its service
            // number is 1 and its state matches. Example: four such records in the states Preñada,
            // Preñada, Vacía and NE give 2, 1 and 1.
            int efectivosVQ = ListaServicios.Count(s => s.EstadoServicio == "Preñada" && s.TipoAnimalId == 3 && s.NroServicio == 1);
            int noEfectivosVQ = ListaServicios.Count(s => s.EstadoServicio == "Vacía" && s.TipoAnimalId == 3 && s.NroServicio == 1);
            int neVQ = ListaServicios.Count(s => s.EstadoServicio == "NE" && s.TipoAnimalId == 3 && s.NroServicio == 1);
            noEfectivoVQG = noEfectivosVQ;
            efectivoVQG = efectivosVQ;
            neVQG = neVQ;

            var serieEstadoVQ = new Series("Estado", ViewType.Pie);
            graficoVq.Series.Add(serieEstadoVQ);

            serieEstadoVQ.ArgumentDataMember = "Argument";
            serieEstadoVQ.ValueDataMembers.AddRange("Value");
            serieEstadoVQ.LegendTextPattern = "{A}";
            serieEstadoVQ.DataSource = null;
            // The slices again come from points added by hand, and the first one (Efectivos) is
            // the slice drawn pulled out.
            serieEstadoVQ.Points.Add(new SeriesPoint("Efectivos", new double[] { efectivosVQ }) { Color = Color.Green });
            serieEstadoVQ.Points.Add(new SeriesPoint("No Efectrivos", new double[] { noEfectivosVQ }) { Color = Color.Red });
            serieEstadoVQ.Points.Add(new SeriesPoint("NE", new double[] { neVQ }) { Color = Color.Gray });
            ((PieSeriesView)serieEstadoVQ.View).ExplodedPoints.Add(serieEstadoVQ.Points[0]);

            graficoVq.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            graficoVq.RefreshData();
        }

        /// <summary>
        /// Rebuilds the type 3 first-service pie from ListaServicios alone. It reads no summary
        /// row, so it draws even when Lista has no type 3 row, showing zeros when no matching
        /// records exist.
        /// </summary>
        private void PoneInfoVq()
        {
            // ========== Gráfico Vq: Estado del primer servicio de vaquillonas ==========
            graficoVq.DataSource = null;
            graficoVq.Titles.Clear();
            graficoVq.Series.Clear();
            graficoVq.SeriesTemplate.ArgumentDataMember = string.Empty;

            // The three states are matched by exact string, so a record with any other state text
            // is left out of all three slices.
            int efectivosVQ = ListaServicios.Count(s => s.EstadoServicio == "Preñada" && s.TipoAnimalId == 3 && s.NroServicio == 1);
            int noEfectivosVQ = ListaServicios.Count(s => s.EstadoServicio == "Vacía" && s.TipoAnimalId == 3 && s.NroServicio == 1);
            int neVQ = ListaServicios.Count(s => s.EstadoServicio == "NE" && s.TipoAnimalId == 3 && s.NroServicio == 1);
            noEfectivoVQG = noEfectivosVQ;
            efectivoVQG = efectivosVQ;
            neVQG = neVQ;

            var serieEstadoVQ = new Series("Estado", ViewType.Pie);
            graficoVq.Series.Add(serieEstadoVQ);

            serieEstadoVQ.ArgumentDataMember = "Argument";
            serieEstadoVQ.ValueDataMembers.AddRange("Value");
            serieEstadoVQ.LegendTextPattern = "{A}";
            serieEstadoVQ.DataSource = null;
            serieEstadoVQ.Points.Add(new SeriesPoint("Efectivos", new double[] { efectivosVQ }) { Color = Color.Green });
            serieEstadoVQ.Points.Add(new SeriesPoint("No Efectrivos", new double[] { noEfectivosVQ }) { Color = Color.Red });
            serieEstadoVQ.Points.Add(new SeriesPoint("NE", new double[] { neVQ }) { Color = Color.Gray });
            ((PieSeriesView)serieEstadoVQ.View).ExplodedPoints.Add(serieEstadoVQ.Points[0]);

            graficoVq.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            graficoVq.RefreshData();
        }

        /// <summary>
        /// Fills the type 2 tab from the first summary row with TipoAnimalId 2 and from the type 2
        /// service records, building state and destination pies and per-service-number bars.
        /// </summary>
        private void PoneInfoV1()
        {
            // ========== Obtener datos ==========
            preñadaV1 = 0;
            vaciaV1 = 0;
            neV1 = 0;
            perdidaV1 = 0;
            gestandoV1 = 0;
            partoV1 = 0;
            descarteV1 = 0;

            int totalAnimalesV1 = 0;
            int totalServiciosV1 = 0;

            // FirstOrDefault uses only the first matching row. If Lista has none, the block below
            // is skipped, the totals stay 0, the labels read "0" and the pies are drawn with
            // all-zero values.
            var resumVQ = Lista.Where(c => c.TipoAnimalId == 2).FirstOrDefault();

            if(resumVQ != null)
            {
                preñadaV1 += resumVQ.CantEfectivos;
                vaciaV1 += resumVQ.CanNoEfectivos;
                neV1 += resumVQ.CantNoEvaluados;
                gestandoV1 += resumVQ.CantGestando;
                perdidaV1 += resumVQ.CantPerdida;
                partoV1 += resumVQ.CantParto;
                descarteV1 += resumVQ.CantDescartes;

                // Same distinct-animal count as in the general pass, restricted to type 2 records.
                int cantAnimalesV1 = ListaServicios.Where(x=> x.TipoAnimalId == resumVQ.TipoAnimalId).Select(obj => obj.AnimalId).Distinct().Count();
                totalAnimalesV1 += cantAnimalesV1;
                // This is a plain assignment, not a sum, because only one row is used, so the
                // service total equals that row's Cantidad.
                totalServiciosV1 = resumVQ.Cantidad;

                // PoneInfoGeneral already wrote these labels from the same row, so writing them
                // again gives the same values.
                lcA1.Text = cantAnimalesV1.ToString();
                lcP1.Text = resumVQ.Cantidad.ToString();
            }

            lcTotalAnimalesV1.Text = totalAnimalesV1.ToString();
            lcTotaslServiciosV1.Text = totalServiciosV1.ToString();

            // ========== Gráfico: Estado (Preñada, Vacía, NE) ==========
            graficoEstadoV1.DataSource = null;
            graficoEstadoV1.Titles.Clear();
            graficoEstadoV1.Series.Clear();
            graficoEstadoV1.SeriesTemplate.ArgumentDataMember = string.Empty;

            var serieEstadoV1 = new Series("Estado", ViewType.Pie);
            graficoEstadoV1.Series.Add(serieEstadoV1);

            serieEstadoV1.ArgumentDataMember = "Argument";
            serieEstadoV1.ValueDataMembers.AddRange("Value");
            serieEstadoV1.LegendTextPattern = "{A}";
            serieEstadoV1.DataSource = null;
            serieEstadoV1.Points.Add(new SeriesPoint("Preñada", new double[] { preñadaV1 }) { Color = Color.Green });
            serieEstadoV1.Points.Add(new SeriesPoint("Vacía", new double[] { vaciaV1 }) { Color = Color.Red });
            serieEstadoV1.Points.Add(new SeriesPoint("NE", new double[] { neV1 }) { Color = Color.Gray });
            ((PieSeriesView)serieEstadoV1.View).ExplodedPoints.Add(serieEstadoV1.Points[0]);

            graficoEstadoV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            graficoEstadoV1.RefreshData();

            // ========== Gráfico: Destino (Gestando, Perdida, Parto, Descarte) ==========
            graficoDestinoV1.DataSource = null;
            graficoDestinoV1.Titles.Clear();
            graficoDestinoV1.Series.Clear();
            graficoDestinoV1.SeriesTemplate.ArgumentDataMember = string.Empty;

            var serieDestinoV1 = new Series("Destino", ViewType.Pie);
            graficoDestinoV1.Series.Add(serieDestinoV1);

            serieDestinoV1.ArgumentDataMember = "Argument";
            serieDestinoV1.ValueDataMembers.AddRange("Value");
            serieDestinoV1.LegendTextPattern = "{A}";
            serieDestinoV1.DataSource = null;
            serieDestinoV1.Points.Add(new SeriesPoint("Gestando", new double[] { gestandoV1 }) { Color = Color.GreenYellow });
            serieDestinoV1.Points.Add(new SeriesPoint("Perdida", new double[] { perdidaV1 }) { Color = Color.Orange });
            serieDestinoV1.Points.Add(new SeriesPoint("Parto", new double[] { partoV1 }) { Color = Color.Green });
            serieDestinoV1.Points.Add(new SeriesPoint("Descarte", new double[] { descarteV1 }) { Color = Color.Red });
            ((PieSeriesView)serieDestinoV1.View).ExplodedPoints.Add(serieDestinoV1.Points[0]);

            graficoDestinoV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            graficoDestinoV1.RefreshData();

            // ==========gráfico eficiencia de Servicios (1p) ==========
            var numerosServicioDistintosV1 = ListaServicios
                .Where(x=> x.TipoAnimalId == 2)
                .Select(obj => (int?)obj.NroServicio)
                .Distinct()
                .ToList();

            graficoEficienciaV1.DataSource = null;
            graficoEficienciaV1.Titles.Clear();
            graficoEficienciaV1.Series.Clear();

            List<ChartVM> listEfectivosV = new List<ChartVM>();
            List<ChartVM> listNoEfectivosV = new List<ChartVM>();
            // Example: type 2 records with numbers 1 (Preñada), 1 (Vacía) and 2 (Preñada) give "1"
            // with 1 and 1, and "2" with 1 and 0.
            foreach (var id in numerosServicioDistintosV1.OrderBy(x => x.Value))
            {
                // The type filter is repeated in both counts, because the loop's id alone would
                // also match records of other types that share the same service number.
                int cantEfectivo = ListaServicios
                .Where(x=> x.TipoAnimalId == 2)
                .Count(s => s.EstadoServicio == "Preñada" && s.NroServicio == id);

                int cantNoEfectivos = ListaServicios
                .Where(x=> x.TipoAnimalId == 2)
                .Count(s => s.EstadoServicio == "Vacía" && s.NroServicio == id);

                listEfectivosV.Add(new ChartVM(id.ToString(), cantEfectivo));
                listNoEfectivosV.Add(new ChartVM(id.ToString(), cantNoEfectivos));
            }
            // Copies of the bar data saved for the type 2 tab, separate from the lists bound
            // below.
            listEfectivosV1 = listEfectivosV.ToList();
            listNoEfectivosV1 = listNoEfectivosV.ToList();

            var serieEfectivosV = new Series("Efectivos", ViewType.Bar);
            serieEfectivosV.DataSource = listEfectivosV;
            serieEfectivosV.ArgumentDataMember = "Argument";
            serieEfectivosV.ValueDataMembers.AddRange("Value");
            serieEfectivosV.LegendTextPattern = "Efectivos";
            serieEfectivosV.View.Color = Color.Green;

            var serieNoEfectivosV = new Series("No Efectivos", ViewType.Bar);
            serieNoEfectivosV.DataSource = listNoEfectivosV;
            serieNoEfectivosV.ArgumentDataMember = "Argument";
            serieNoEfectivosV.ValueDataMembers.AddRange("Value");
            serieNoEfectivosV.LegendTextPattern = "No Efectivos";
            serieNoEfectivosV.View.Color = Color.Red;

            graficoEficienciaV1.Series.Add(serieEfectivosV);
            graficoEficienciaV1.Series.Add(serieNoEfectivosV);

            // The cast relies on the bar series just added, as on the general tab, and the axis
            // titles are set but hidden in the same way.
            XYDiagram diagramEficienciaV = (XYDiagram)graficoEficienciaV1.Diagram;
            diagramEficienciaV.AxisX.Title.Text = "Número de Servicio";
            diagramEficienciaV.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            diagramEficienciaV.AxisY.Title.Text = "Cantidad";
            diagramEficienciaV.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            diagramEficienciaV.AxisX.Label.TextPattern = "{A}";
            diagramEficienciaV.AxisX.QualitativeScaleOptions.AutoGrid = true;

            graficoEficienciaV1.RefreshData();
        }

        /// <summary>
        /// Fills the type 1 tab the same way PoneInfoV1 fills the type 2 tab, using TipoAnimalId 1,
        /// the lcA2 and lcP2 labels, the V2 totals and the V2 charts.
        /// </summary>
        private void PoneInfoV2()
        {
            // ========== Obtener datos ==========
            preñadaV2 = 0;
            vaciaV2 = 0;
            neV2 = 0;
            perdidaV2 = 0;
            gestandoV2 = 0;
            partoV2 = 0;
            descarteV2 = 0;

            int totalAnimalesV2 = 0;
            int totalServiciosV2 = 0;

            // Only the first row with TipoAnimalId 1 is used. With none, all totals stay 0 and
            // both pies show zero slices.
            var resumVQ = Lista.Where(c => c.TipoAnimalId == 1).FirstOrDefault();

            if (resumVQ != null)
            {
                preñadaV2 += resumVQ.CantEfectivos;
                vaciaV2 += resumVQ.CanNoEfectivos;
                neV2 += resumVQ.CantNoEvaluados;
                gestandoV2 += resumVQ.CantGestando;
                perdidaV2 += resumVQ.CantPerdida;
                partoV2 += resumVQ.CantParto;
                descarteV2 += resumVQ.CantDescartes;

                int cantAnimalesV2 = ListaServicios.Where(x => x.TipoAnimalId == resumVQ.TipoAnimalId).Select(obj => obj.AnimalId).Distinct().Count();
                totalAnimalesV2 += cantAnimalesV2;
                // This is an assignment from the single row, so the label shows exactly that row's
                // Cantidad.
                totalServiciosV2 = resumVQ.Cantidad;

                // These overwrite the values PoneInfoGeneral wrote for type 1 with the same
                // figures from the same row.
                lcA2.Text = cantAnimalesV2.ToString();
                lcP2.Text = resumVQ.Cantidad.ToString();
            }

            lcTotalAnimalesV2.Text = totalAnimalesV2.ToString();
            lcTotaslServiciosV2.Text = totalServiciosV2.ToString();

            // ========== Gráfico: Estado (Preñada, Vacía, NE) ==========
            graficoEstadoV2.DataSource = null;
            graficoEstadoV2.Titles.Clear();
            graficoEstadoV2.Series.Clear();
            graficoEstadoV2.SeriesTemplate.ArgumentDataMember = string.Empty;

            var serieEstadoV2 = new Series("Estado", ViewType.Pie);
            graficoEstadoV2.Series.Add(serieEstadoV2);

            serieEstadoV2.ArgumentDataMember = "Argument";
            serieEstadoV2.ValueDataMembers.AddRange("Value");
            serieEstadoV2.LegendTextPattern = "{A}";
            serieEstadoV2.DataSource = null;
            serieEstadoV2.Points.Add(new SeriesPoint("Preñada", new double[] { preñadaV2 }) { Color = Color.Green });
            serieEstadoV2.Points.Add(new SeriesPoint("Vacía", new double[] { vaciaV2 }) { Color = Color.Red });
            serieEstadoV2.Points.Add(new SeriesPoint("NE", new double[] { neV2 }) { Color = Color.Gray });
            ((PieSeriesView)serieEstadoV2.View).ExplodedPoints.Add(serieEstadoV2.Points[0]);

            graficoEstadoV2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            graficoEstadoV2.RefreshData();

            // ========== Gráfico: Destino (Gestando, Perdida, Parto, Descarte) ==========
            graficoDestinoV2.DataSource = null;
            graficoDestinoV2.Titles.Clear();
            graficoDestinoV2.Series.Clear();
            graficoDestinoV2.SeriesTemplate.ArgumentDataMember = string.Empty;

            var serieDestinoV2 = new Series("Destino", ViewType.Pie);
            graficoDestinoV2.Series.Add(serieDestinoV2);

            serieDestinoV2.ArgumentDataMember = "Argument";
            serieDestinoV2.ValueDataMembers.AddRange("Value");
            serieDestinoV2.LegendTextPattern = "{A}";
            serieDestinoV2.DataSource = null;
            serieDestinoV2.Points.Add(new SeriesPoint("Gestando", new double[] { gestandoV2 }) { Color = Color.GreenYellow });
            serieDestinoV2.Points.Add(new SeriesPoint("Perdida", new double[] { perdidaV2 }) { Color = Color.Orange });
            serieDestinoV2.Points.Add(new SeriesPoint("Parto", new double[] { partoV2 }) { Color = Color.Green });
            serieDestinoV2.Points.Add(new SeriesPoint("Descarte", new double[] { descarteV2 }) { Color = Color.Red });
            ((PieSeriesView)serieDestinoV2.View).ExplodedPoints.Add(serieDestinoV2.Points[0]);

            graficoDestinoV2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            graficoDestinoV2.RefreshData();

            // ==========gráfico eficiencia de Servicios (2p) ==========
            var numerosServicioDistintosV = ListaServicios
                .Where(x => x.TipoAnimalId == 1)
                .Select(obj => (int?)obj.NroServicio)
                .Distinct()
                .ToList();

            graficoEficienciaV2.DataSource = null;
            graficoEficienciaV2.Titles.Clear();
            graficoEficienciaV2.Series.Clear();

            List<ChartVM> listEfectivosV = new List<ChartVM>();
            List<ChartVM> listNoEfectivosV = new List<ChartVM>();
            // Numbers are ordered ascending, so a record set with numbers 3 and 1 shows the
            // category "1" before "3".
            foreach (var id in numerosServicioDistintosV.OrderBy(x => x.Value))
            {
                // Both counts repeat the type 1 filter, so records of other types with the same
                // service number are not counted here.
                int cantEfectivo = ListaServicios
                .Where(x => x.TipoAnimalId == 1)
                .Count(s => s.EstadoServicio == "Preñada" && s.NroServicio == id);

                int cantNoEfectivos = ListaServicios
                .Where(x => x.TipoAnimalId == 1)
                .Count(s => s.EstadoServicio == "Vacía" && s.NroServicio == id);

                listEfectivosV.Add(new ChartVM(id.ToString(), cantEfectivo));
                listNoEfectivosV.Add(new ChartVM(id.ToString(), cantNoEfectivos));
            }

            // Copies of the bar data saved for the type 1 tab.
            listEfectivosV2 = listEfectivosV.ToList();
            listNoEfectivosV2 = listNoEfectivosV.ToList();

            var serieEfectivosV = new Series("Efectivos", ViewType.Bar);
            serieEfectivosV.DataSource = listEfectivosV;
            serieEfectivosV.ArgumentDataMember = "Argument";
            serieEfectivosV.ValueDataMembers.AddRange("Value");
            serieEfectivosV.LegendTextPattern = "Efectivos";
            serieEfectivosV.View.Color = Color.Green;

            var serieNoEfectivosV = new Series("No Efectivos", ViewType.Bar);
            serieNoEfectivosV.DataSource = listNoEfectivosV;
            serieNoEfectivosV.ArgumentDataMember = "Argument";
            serieNoEfectivosV.ValueDataMembers.AddRange("Value");
            serieNoEfectivosV.LegendTextPattern = "No Efectivos";
            serieNoEfectivosV.View.Color = Color.Red;

            graficoEficienciaV2.Series.Add(serieEfectivosV);
            graficoEficienciaV2.Series.Add(serieNoEfectivosV);

            // Axis setup matches the other bar charts, with titles set but hidden and the
            // categories labelled by their argument text.
            XYDiagram diagramEficienciaV = (XYDiagram)graficoEficienciaV2.Diagram;
            diagramEficienciaV.AxisX.Title.Text = "Número de Servicio";
            diagramEficienciaV.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            diagramEficienciaV.AxisY.Title.Text = "Cantidad";
            diagramEficienciaV.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            diagramEficienciaV.AxisX.Label.TextPattern = "{A}";
            diagramEficienciaV.AxisX.QualitativeScaleOptions.AutoGrid = true;

            graficoEficienciaV2.RefreshData();
        }
    }
}
