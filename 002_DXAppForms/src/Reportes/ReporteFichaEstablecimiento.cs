/*
 * Fills a printable summary report for one establishment when its Establecimiento property is
 * assigned. The setter reloads that establishment with owner, city and province from a new
 * database context, then loads its animals whose EstadoAnimalId is 1. It writes the identification
 * and address labels, then counts the animals by Sexo, TipoAnimalId and EstadoReproductivoId into
 * count labels, percentage labels and a pie chart. The counters are instance fields that the
 * setter reuses from step to step. The property must be set after the constructor has run, because
 * the labels and chart it writes are created by InitializeComponent.
 */
using System;
using System.Data.Entity;
using System.Linq;
using DevExpress.XtraCharts;

namespace DXApp.Forms.Reportes
{
    public partial class ReporteFichaEstablecimiento : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer-created report bands and controls. They are null until InitializeComponent runs
        /// in the constructor, and the Establecimiento setter writes their Text or chart series.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lternero;
        private DevExpress.XtraReports.UI.XRLabel lMej;
        private DevExpress.XtraReports.UI.XRLabel lToro;
        private DevExpress.XtraReports.UI.XRLabel lNovillo;
        private System.Windows.Forms.BindingSource bindingSourceAnimalesPorLote;
        private DevExpress.XtraReports.UI.XRTable xrTEventos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrSinLote;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox8;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox9;
        private DevExpress.XtraReports.UI.XRLabel lTernera;
        private DevExpress.XtraReports.UI.XRLabel lVq;
        private DevExpress.XtraReports.UI.XRLabel lcVQP;
        private DevExpress.XtraReports.UI.XRLabel l1parto;
        private DevExpress.XtraReports.UI.XRLabel l2parto;
        private DevExpress.XtraReports.UI.XRLabel lpVQP;
        private DevExpress.XtraReports.UI.XRLabel lcV2P;
        private DevExpress.XtraReports.UI.XRLabel lpV2P;
        private DevExpress.XtraReports.UI.XRLabel lcV1P;
        private DevExpress.XtraReports.UI.XRLabel lpV1P;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox11;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox10;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel lcPreñadas;
        private DevExpress.XtraReports.UI.XRLabel lpPreñadas;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        /// <summary>
        /// Pie chart that the setter rebuilds from scratch on each assignment, with Machos, Hembras
        /// and Toros slices.
        /// </summary>
        private DevExpress.XtraReports.UI.XRChart xrHijos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel lMachos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel lHembras;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lRenspa;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        /// <summary>
        /// Receives the CUIT and, when present, " / " plus the CUIG appended to it. If only CUIG is
        /// set, the text starts with whatever the label already held.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lCuit;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel lPropietario;
        private DevExpress.XtraReports.UI.XRLabel nombre;
        private DevExpress.XtraReports.UI.XRLabel numero;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell cp;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell ciudad;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell provincia;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel vacas;
        private DevExpress.XtraReports.UI.XRLabel porVacas;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        /// <summary>
        /// Assigning a non-null value triggers all database reads and label updates. Assigning null
        /// only stores the null and leaves every control as it was.
        /// </summary>
        public CDatos.DataModel.Establecimiento Establecimiento
        {
            get
            {
                return establecimiento;
            }

            set
            {
                establecimiento = value;

                if (establecimiento != null)
                {
                    // The context is disposed when the setter finishes, so every query result it
                    // needs is materialized with ToList or FirstOrDefault inside this block.
                    using (var context = CDatos.ConexionActual.CrearDbContext())
                    {
                        if (Establecimiento != null)
                        {
                            // Count and percentage labels are reset to zero before querying. When
                            // the establishment has no active animals, the later block is skipped
                            // and these zeros are what the report prints.
                            lHembras.Text = "0";
                            lcVQP.Text = "0";
                            lcV1P.Text = "0";
                            lcV2P.Text = "0";
                            lcPreñadas.Text = "0";

                            lpVQP.Text = "0 %";
                            lpV1P.Text = "0 %";
                            lpV2P.Text = "0 %";
                            lpPreñadas.Text = "0 %";


                            lTernera.Text = "0";
                            lVq.Text = "0";
                            l1parto.Text = "0";
                            l2parto.Text = "0";
                            lternero.Text = "0";
                            lMej.Text = "0";
                            lNovillo.Text = "0";
                            lToro.Text = "0";
                            lMachos.Text = "0";


                            // Re-reads the establishment by id instead of using the assigned
                            // object, with Include bringing in Propietario, Ciudad and
                            // Ciudad.Provincia. If no row matches, establecimientoactual is null
                            // and the next Nombre access throws.
                            var establecimientoactual = context.Establecimientos.Include(x => x.Propietario).Include(x => x.Ciudad).Include(x => x.Ciudad.Provincia).FirstOrDefault(x => x.EstablecimientoId == Establecimiento.EstablecimientoId);

                            // Only animals of this establishment with EstadoAnimalId 1 are loaded.
                            // All later counts are in-memory LINQ over this list.
                            var animales = context.Animales.Where(x => x.EstablecimientoId == Establecimiento.EstablecimientoId && x.EstadoAnimalId == 1).ToList();

                            
                            // Nombre and Numero are written unconditionally. The optional fields
                            // below are written only when non-null, so a missing value leaves the
                            // label's existing text in place.
                            nombre.Text = establecimientoactual.Nombre.ToString();
                            numero.Text = establecimientoactual.Numero.ToString();
                            if (establecimientoactual.Propietario != null)
                                lPropietario.Text = establecimientoactual.Propietario.Nombre.ToString();

                            if (establecimientoactual.Ciudad != null)
                            {
                                ciudad.Text = establecimientoactual.Ciudad.Descripcion.ToString();
                                if (establecimientoactual.Ciudad.Provincia != null)
                                    provincia.Text = establecimientoactual.Ciudad.Provincia.Descripcion.ToString();
                            }

                            if (establecimientoactual.CP != null)
                                cp.Text = establecimientoactual.CP.ToString();

                            if (establecimientoactual.RENSPA != null)
                                lRenspa.Text = establecimientoactual.RENSPA.ToString();

                            if (establecimientoactual.CUIT != null)
                                lCuit.Text = establecimientoactual.CUIT.ToString();

                            if (establecimientoactual.CUIG != null)
                                lCuit.Text = lCuit.Text + " / " + establecimientoactual.CUIG.ToString();


                            // Everything below depends on at least one animal. Otherwise the zeros
                            // set above remain, and CargarAnimalesXLote is not called.
                            if (animales.Count > 0)
                            {
                                cHembras = animales.Where(x => x.Sexo == 2).Count();
                                cMachos = animales.Where(x => x.Sexo == 1).Count();
                                // Toros are a subset of the Sexo 1 animals, selected by
                                // TipoAnimalId 6 or 10. They are not a separate sex, so the chart's
                                // Machos slice leaves them out.
                                var cToros = animales.Where(x => x.Sexo == 1 && (x.TipoAnimalId == 6 || x.TipoAnimalId == 10)).Count();

                                // The total counts only Sexo 1 and Sexo 2. Animals with any other
                                // Sexo value appear in no count on the report.
                                xrLabel37.Text = (cMachos + cHembras).ToString();
                                lMachos.Text = cMachos.ToString();
                                lHembras.Text = cHembras.ToString();
                                xrLabel43.Text = cToros.ToString();

                                #region Chart Sexo
                                // DataSource, titles and series are cleared first so that setting
                                // the property again does not stack a second series onto the
                                // chart.
                                xrHijos.DataSource = null;
                                xrHijos.Titles.Clear();
                                xrHijos.Series.Clear();

                                Series s_pink = new Series("Hijos", DevExpress.XtraCharts.ViewType.Pie);
                                xrHijos.Series.Add(s_pink);
                                // The Machos slice is cMachos minus cToros, so the three slices
                                // add up to the total in xrLabel37. For example, 10 males of which
                                // 3 are type 6 or 10 give slices of 7 Machos and 3 Toros.
                                xrHijos.Series[0].Points.Add(new SeriesPoint("Machos", new double[] { cMachos - cToros }) { Color = System.Drawing.Color.FromArgb(30, 83, 95) });
                                xrHijos.Series[0].Points.Add(new SeriesPoint("Hembras", new double[] { cHembras }) { Color = System.Drawing.Color.FromArgb(69, 187, 176) });
                                xrHijos.Series[0].Points.Add(new SeriesPoint("Toros", new double[] { cToros }) { Color = System.Drawing.Color.FromArgb(176, 215, 199) });
                                s_pink.ValueScaleType = ScaleType.Numerical;
                                #endregion

                                // Per-type female counts. Type 1 goes to l2parto, type 2 to
                                // l1parto, type 3 to lVq and type 4 to lTernera. These label texts
                                // are parsed back into numbers further down, so they must be
                                // written before cTipo1 to cTipo3 are reused.
                                cTipo1 = animales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 1).ToList().Count;
                                l2parto.Text = cTipo1.ToString();
                                cTipo2 = animales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 2).ToList().Count;
                                l1parto.Text = cTipo2.ToString();
                                cTipo3 = animales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 3).ToList().Count;
                                lVq.Text = cTipo3.ToString();
                                cTipo4 = animales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 4).ToList().Count;
                                lTernera.Text = cTipo4.ToString();

                                // Replaces the Sexo 2 count written above with the sum of types 1
                                // to 4. Females with any other TipoAnimalId drop out of this label
                                // but are still counted in xrLabel37 and the chart.
                                lHembras.Text = (cTipo1 + cTipo2 + cTipo3 + cTipo4).ToString();

                                // Counts every female with EstadoReproductivoId 2, whatever her
                                // TipoAnimalId. It is the numerator of lpPreñadas below.
                                cpreniadas = animales.Where(x => x.Sexo == 2 && x.EstadoReproductivoId == 2).ToList().Count;
                                lcPreñadas.Text = cpreniadas.ToString();
                                vacas.Text = (cTipo1 + cTipo2).ToString();
                                int totalHembras = cTipo1 + cTipo2 + cTipo3 + cTipo4;
                                // Both operands are int, so the division truncates before the
                                // value is stored in the double pp. For example, 2 cows out of 3
                                // females gives 66 and is printed as "66.0%". An empty total gives
                                // 0 rather than dividing by zero.
                                pp = totalHembras > 0 ? ((cTipo1 + cTipo2) * 100) / totalHembras : 0;
                                porVacas.Text = string.Format("{0:0.0}%", pp);
                                // The divisor is converted to double, so this division keeps
                                // decimals. For example, 5 pregnant out of 8 gives "62.5%".
                                // Terneras (type 4) are left out of the divisor, but pregnant
                                // females of any type count in the numerator. A zero divisor gives
                                // 0.
                                pp = (cTipo1 + cTipo2 + cTipo3) > 0 ? (cpreniadas * 100) / double.Parse((cTipo1 + cTipo2 + cTipo3).ToString()) : 0;
                                lpPreñadas.Text = string.Format("{0:0.0}%", pp);

                                // cTipo1 now holds pregnant type-1 females instead of all type-1
                                // females. The divisor is read back from l2parto.Text, which still
                                // holds the earlier total. For example, 3 pregnant out of 4 gives
                                // "75.0%", and a zero total gives 0.
                                cTipo1 = animales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 1 && x.EstadoReproductivoId == 2).ToList().Count;
                                lcV2P.Text = cTipo1.ToString();
                                pp = double.Parse(l2parto.Text.ToString()) > 0 ? (cTipo1 * 100) / double.Parse(l2parto.Text.ToString()) : 0;
                                lpV2P.Text = string.Format("{0:0.0}%", pp);

                                // Same pattern for type 2, with l1parto.Text as the divisor:
                                // pregnant type-2 count times 100 over the type-2 total, or 0 when
                                // that total is 0.
                                cTipo2 = animales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 2 && x.EstadoReproductivoId == 2).ToList().Count;
                                lcV1P.Text = cTipo2.ToString();
                                pp = double.Parse(l1parto.Text.ToString()) > 0 ? (cTipo2 * 100) / double.Parse(l1parto.Text.ToString()) : 0;
                                lpV1P.Text = string.Format("{0:0.0}%", pp);

                                // Same pattern for type 3, with lVq.Text as the divisor. After
                                // this step cTipo1 to cTipo3 hold pregnant counts, not totals.
                                cTipo3 = animales.Where(x => x.Sexo == 2 && x.TipoAnimalId == 3 && x.EstadoReproductivoId == 2).ToList().Count;
                                lcVQP.Text = cTipo3.ToString();
                                pp = double.Parse(lVq.Text.ToString()) > 0 ? (cTipo3 * 100) / double.Parse(lVq.Text.ToString()) : 0;
                                lpVQP.Text = string.Format("{0:0.0}%", pp);


                                //Machos

                                cTipo6 = animales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 6).ToList().Count;
                                // Male counts by type: type 9 goes to lternero, 8 to lMej, 7 to
                                // lNovillo and 6 to lToro. These labels read from the instance
                                // fields set here.
                                cTipo7 = animales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 7).ToList().Count;
                                cTipo8 = animales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 8).ToList().Count;
                                cTipo9 = animales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 9).ToList().Count;

                                lternero.Text = cTipo9.ToString();
                                lMej.Text = cTipo8.ToString();
                                lNovillo.Text = cTipo7.ToString();
                                lToro.Text = cTipo6.ToString();
                                // Replaces the earlier Sexo 1 count with the sum of types 6 to 9.
                                // It can differ from the chart and xrLabel37, which count every
                                // Sexo 1 animal, and from xrLabel43, which also counts type 10 as
                                // Toros.
                                lMachos.Text = (cTipo6 + cTipo7 + cTipo8 + cTipo9).ToString();

                                // Called only in the non-empty branch, after every count label has
                                // been written and while the context is still open.
                                CargarAnimalesXLote();
                            }
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// Backing field for Establecimiento. The counters below are instance state shared by the
        /// setter's steps and are overwritten on each assignment rather than reset.
        /// </summary>
        CDatos.DataModel.Establecimiento establecimiento = null;
        int cMachos = 0;
        int cHembras = 0;

        /// <summary>
        /// cTipo1 to cTipo3 first hold per-type female totals and are later reused for the pregnant
        /// count of the same type.
        /// </summary>
        int cTipo1 = 0;
        int cTipo2 = 0;
        int cTipo3 = 0;
        int cTipo4 = 0;

        int cTipo6 = 0;
        int cTipo7 = 0;
        int cTipo8 = 0;
        int cTipo9 = 0;
        /// <summary>
        /// Scratch value for each percentage in turn. Every computation overwrites it before
        /// formatting.
        /// </summary>
        double pp = 0;
        int cpreniadas = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls first, because the lines after it and the Establecimiento
        /// setter write to them.
        /// </summary>
        public ReporteFichaEstablecimiento()
        {
            InitializeComponent();
            xrPageInfo1.ForeColor = System.Drawing.Color.DimGray;
            // The doubled braces survive string.Format as {0} and {1}, which XRPageInfo fills with
            // page number and total pages. The date and the current user's Login are fixed when
            // the report is constructed, not when it is printed.
            xrPageInfo1.Format = string.Format("Página {{0}} de {{1}}  •  Fecha: {0:dd/MM/yyyy}  •  Usuario: {1}", DateTime.Now, Negocio.Clases.RepositorioParametros.UsuarioActual.Login);
            // NumberOfTotal is what supplies both the current page and the page count to the two
            // placeholders left in Format.
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
        }

    }
}
