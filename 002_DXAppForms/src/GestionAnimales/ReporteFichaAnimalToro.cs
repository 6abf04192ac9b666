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

    public partial class ReporteFichaAnimalToro : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Filled by CargarVMFichaReducidaToro. It supplies the icon, lot, state, age, discard date
        /// and last clinic values for the sheet.
        /// </summary>
        private VMFichaReducidaToro vmAnimal;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle baseControlStyle;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private System.Windows.Forms.BindingSource bindingSourceEventos;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private System.Windows.Forms.BindingSource bindingSourcePesada;
        private DevExpress.Data.ODataLinq.ODataInstantFeedbackSource oDataInstantFeedbackSource1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcBovino;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcMásInformación;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCategoríaÍcono;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureImagen;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRChart xrChartServicios;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRChart xrChartPesada;
        private DevExpress.XtraReports.UI.XRLabel labelEventos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel sliAbueloPorMadreNombre;
        private DevExpress.XtraReports.UI.XRLabel sliAbuelaPorMadreNombre;
        private DevExpress.XtraReports.UI.XRLabel sliPadreNombre;
        private DevExpress.XtraReports.UI.XRLabel sliMadreRegistro;
        private DevExpress.XtraReports.UI.XRLabel sliPrincipalNombre;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRChart xrHijos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel sliPrincipalApodo;
        private DevExpress.XtraReports.UI.XRLabel sliPrincipalRegistro;
        private DevExpress.XtraReports.UI.XRLabel sliMadreNombre;
        private DevExpress.XtraReports.UI.XRLabel sliPadreRegistro;
        private DevExpress.XtraReports.UI.XRLabel sliAbueloPorMadreRegistro;
        private DevExpress.XtraReports.UI.XRLabel sliAbuelaPorMadreRegistro;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTable xrTEventos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private System.ComponentModel.IContainer components = null;

        public ReporteFichaAnimalToro()
        {
            InitializeComponent();
            this.xrPageInfo1.ForeColor = System.Drawing.Color.DimGray;
            // The doubled braces survive String.Format as "{0}" and "{1}". The page info control
            // then fills them with the page number and page total. The date and the user login are
            // fixed when the report is constructed, not when it prints.
            xrPageInfo1.Format = String.Format("Página {{0}} de {{1}}  •  Fecha: {0:dd/MM/yyyy}  •  Usuario: {1}", DateTime.Now, RepositorioParametros.UsuarioActual.Login);
            xrPageInfo1.PageInfo = PageInfo.NumberOfTotal;
        }

        Animal bovino = null;
        List<VMEventoReporte> list = null;
        public Animal Bovino
        {
            get { return bovino; }
            // Assigning an animal fills the whole sheet: header, pedigree, offspring and service
            // charts, weight section and events. The entity is reloaded inside its own context, so
            // the instance passed in is replaced by the reloaded one.
            set
            {
                bovino = value;
                // All pedigree labels are reset to a single space before anything is loaded. A
                // field that is missing for this animal then prints blank instead of keeping the
                // previous animal's text, and assigning null clears the sheet the same way.
                this.sliPrincipalNombre.Text = " ";
                this.sliPrincipalApodo.Text = " ";
                this.sliPrincipalRegistro.Text = " ";
                this.sliPadreNombre.Text = " ";
                this.sliPadreRegistro.Text = " ";
                this.sliMadreNombre.Text = " ";
                this.sliMadreRegistro.Text = " ";

                this.sliAbueloPorMadreNombre.Text = " ";
                this.sliAbueloPorMadreRegistro.Text = " ";
                this.sliAbuelaPorMadreNombre.Text = " ";
                this.sliAbuelaPorMadreRegistro.Text = " ";
                if (bovino != null)
                {
                    vmAnimal = new VMFichaReducidaToro();
                    Operatoria.CargarVMFichaReducidaToro(bovino.AnimalId, vmAnimal);
                    DateTime fecha;
                    if (vmAnimal != null)
                    {
                        fecha = DateTime.Now;

                        if (vmAnimal.FechaDescarte.HasValue
                        )
                        {  fecha = vmAnimal.FechaDescarte.Value;}
                        else
                        {
                            fecha = DateTime.Now;
                        }

                        // The sex text is fixed for this sheet, whatever value
                        // CargarVMFichaReducidaToro set.
                        vmAnimal.Sexo = "Toro Reproductor";
                        // A birth date of 01/01/1950 leaves the age blank. Otherwise the age is
                        // measured up to the discard date when there is one, and up to now when
                        // there is not.
                        vmAnimal.Edad = bovino.FechaNacimiento.ToString("dd/MM/yyyy") == "01/01/1950" ? string.Empty : AtributosHelpers.ObtenerEdadMovil(bovino.FechaNacimiento, fecha);
                    }

                    using (var context = ConexionActual.CrearDbContext())

                    {
                        // The animal is read again with breed, mother and father included, because
                        // the pedigree fallbacks below read Madre.MadreX and Madre.PadreX.
                        bovino = context.Animales
                            .Include(p => p.Raza1)
                            .Include(b => b.Madre)
                            .Include(b => b.Padre)

                            .FirstOrDefault(b => b.AnimalId == Bovino.AnimalId);

                        var lastLactancia = bovino.Lactancias
                           .OrderBy(x => x.FechaInicio)
                           .LastOrDefault();

                        string identificador = null;
                        var fechaEventos = DateTime.Now;
                        var vm = new VMAnimalToro();
                        System.Drawing.Image img = null;

                        if (bovino != null)
                        {
                            vm.EntidadOrigen = bovino;
                            if (bovino.ImagenId.HasValue)
                            {
                                byte[] bb = bovino.Imagen.Cuerpo;
                                ImageConverter ic = new ImageConverter();
                                xrPictureImagen.Image = (System.Drawing.Bitmap)ic.ConvertFrom(bb);
                            }

                             img = vmAnimal.Icono;
                            if (vmAnimal.FechaDescarte.HasValue) fechaEventos = vmAnimal.FechaDescarte.Value; else fechaEventos = DateTime.Now;

                            // The first non-null value in this order is used. Only null is
                            // skipped, so an empty string stops the chain and is shown as is. "-"
                            // is used only when every field is null.
                            identificador = bovino.Apodo ?? bovino.NumeroHerdBook ?? bovino.HBA ?? bovino.RP ?? bovino.Nombre ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico ?? "-";

                            vm.RP = this.Bovino.RP;
                            vm.Nombre = bovino.Nombre;
                            vm.Apodo = bovino.Apodo;
                            vm.NAAB = bovino.NumeroHerdBook;
                            vm.HBA = bovino.HBA;
                            vm.Identificación = identificador;
                            vm.Apodo = bovino.Apodo;
                            vm.FechaNacimiento = bovino.FechaNacimiento.Date.ToString("dd/MM/yyyy");
                            vm.Tor_NumeroRegistro = bovino.Tor_NumeroRegistro;
                            if (bovino.Raza1 != null) vm.RazaPredominante = bovino.Raza1.Descripcion;
                            else vm.RazaPredominante = "-";
                            vm.LoteActual = vmAnimal.LoteActual;
                            vm.Estado = vmAnimal.Estado;
                            vm.Edad = vmAnimal.Edad;
                            // The rejection line is filled only when the animal has rejections. It
                            // shows the date and reason of the most recent rejection action, or
                            // "-" when that action has no Rechazo. With no rejections, IR is not
                            // assigned.
                            if (bovino.Rechazos != null && bovino.Rechazos.Count > 0)
                            {
                                using (var ctx = ConexionActual.CrearDbContext())
                                {
                                    var ue = ctx.AccionesRechazos
                                      .Include(x => x.Rechazo)
                                      .Where(x => x.AnimalId == bovino.AnimalId)
                                      .OrderByDescending(x => x.Fecha)
                                      .FirstOrDefault();
                                    if (ue != null && ue.Rechazo != null)
                                    {
                                        // Text reads "dd/MM/yyyy / Motivo: " followed by the
                                        // rejection detail.
                                        vm.IR = ue.Fecha.ToString("dd/MM/yyyy") + " / Motivo: " + ue.Rechazo.Detalle;
                                    }
                                    else vm.IR = "-";
                                }
                            }
                            vm.UltClinica = vmAnimal.UltClinica;
                            vm.UltPesaje = vmAnimal.UltClinica;
                            // The weight labels and weight chart are built only when this value is
                            // not "-".
                            if (vm.UltPesaje != "-")
                            {
                                CompletaFichaPesada();     // Completa datos en label
                                GraficarPesadas(bovino);   // Grafica pesadas en xrChart   
                            }
                          
                            var ind = context.IndicadoresToro
                            .Where(x => x.AnimalId == bovino.AnimalId)
                            .FirstOrDefault();

                            if (ind != null)
                            {
                                vm.CantHembras = ind.CantidadDeHijas.ToString();
                                vm.CantHijos = (ind.CantidadDeHijos + ind.CantidadDeHijas + ind.CantidadDeHijes).ToString();
                                vm.CantMachos = ind.CantidadDeHijos.ToString();
                                vm.CantSinSexo = ind.CantidadDeHijes.ToString();

                                var porcent = 0.0;
                                var porcHem = 0.0;
                                var porSS = 0.0;

                                // Each of these three values is one count's share of the sum of
                                // all three. With 6, 3 and 1, the total is 10, giving 60, 30 and
                                // 10. The division is by a double, so a zero total yields NaN
                                // instead of throwing. The NaN is never printed, because a zero
                                // total means every count is 0 and each line below takes its "0 %"
                                // branch.
                                porcHem = ((ind.CantidadDeHijos * 100) / Double.Parse((ind.CantidadDeHijos + ind.CantidadDeHijas + ind.CantidadDeHijes).ToString()));
                                porcent = ((ind.CantidadDeHijas * 100) / Double.Parse((ind.CantidadDeHijos + ind.CantidadDeHijas + ind.CantidadDeHijes).ToString()));
                                porSS = ((ind.CantidadDeHijes * 100) / Double.Parse((ind.CantidadDeHijos + ind.CantidadDeHijas + ind.CantidadDeHijes).ToString()));

                                // Only a count above zero is formatted with one decimal, for
                                // example "60.0%". A zero count prints the literal "0 %", with a
                                // space and no decimal.
                                if (ind.CantidadDeHijos > 0) vm.PorMachos = string.Format("{0:0.0}%", porcHem); else vm.PorMachos = "0 %";
                                if (ind.CantidadDeHijas > 0) vm.PorHembras = string.Format("{0:0.0}%", porcent); else vm.PorHembras = "0 %";
                                if (ind.CantidadDeHijes > 0) vm.PorSiSexo = string.Format("{0:0.0}%", porSS); else vm.PorSiSexo = "0 %";

                                // Data source, titles and series are cleared first, so assigning
                                // Bovino again does not add a second set of points to the chart.
                                xrHijos.DataSource = null;
                                xrHijos.Titles.Clear();
                                xrHijos.Series.Clear();

                                Series series1 = new Series("Hijos", ViewType.Pie);
                                xrHijos.Series.Add(series1);
                                // Point values are the count strings built above. The series value
                                // scale is set to numerical further down.
                                xrHijos.Series[0].Points.Add(
                                        new SeriesPoint("Machos", vm.CantMachos)
                                        {//30,83,95
                                            Color = Color.FromArgb(30, 83, 95)
                                        }
                                );
                                xrHijos.Series[0].Points.Add(
                                        new SeriesPoint("Hembras", vm.CantHembras)
                                        {//75,117,100
                                            Color = Color.FromArgb(75, 117, 100)
                                        }
                                    );
                                xrHijos.Series[0].Points.Add(
                                        new SeriesPoint("Sin Sexo", vm.CantSinSexo)
                                        {
                                            Color = Color.FromArgb(29, 71, 66) //29, 71, 66
                                        }
                                    );

                                series1.ValueScaleType = ScaleType.Numerical;

                                vm.CantServicios = ind.CantidadDeServiciosBrindados.ToString();
                                vm.Efectivos = ind.CantidadDeServiciosEfectivos.ToString();
                                // Not-effective services combine evaluated and "rebasados" ones.
                                // Doubtful services combine the three doubtful states.
                                var noEfec = ind.CantidadDeServiciosNoEfectivoEvaluado + ind.CantidadDeServiciosNoEfectivosRebasados;
                                var dudosos = ind.CantidadDeServiciosDudososPendienteDeEvaluación + ind.CantidadDeServiciosDudososRecientes + ind.CantidadDeServiciosDudososRetenidos;

                                vm.NoEfectivos = noEfec.ToString();
                                vm.Dudosos = dudosos.ToString();

                                // With no services given, the three service percentages are left
                                // unassigned.
                                if (ind.CantidadDeServiciosBrindados > 0)
                                {
                                    porcent = 0.0;
                                    if (noEfec > 0)
                                    {
                                        porcent = ((noEfec * 100) / Double.Parse(ind.CantidadDeServiciosBrindados.ToString()));
                                        vm.PorNoEfectivos = string.Format("{0:0.0}%", porcent);
                                    }
                                    else vm.PorNoEfectivos = "0 %";

                                    porcent = 0.0;
                                    if (dudosos > 0)
                                    {
                                        porcent = ((dudosos * 100) / Double.Parse(ind.CantidadDeServiciosBrindados.ToString()));
                                        vm.PorDudosos = string.Format("{0:0.0}%", porcent);
                                    }
                                    else vm.PorDudosos = "0 %";

                                    porcent = 0.0;
                                    if (ind.CantidadDeServiciosEfectivos > 0)
                                    {
                                        porcent = ((ind.CantidadDeServiciosEfectivos * 100) / Double.Parse(ind.CantidadDeServiciosBrindados.ToString()));
                                        vm.PorEfectivos = string.Format("{0:0.0}%", porcent);
                                    }
                                    else vm.PorEfectivos = "0 %";
                                }


                                xrChartServicios.DataSource = null;
                                xrChartServicios.Titles.Clear();
                                xrChartServicios.Series.Clear();

                                xrChartServicios.SeriesTemplate.ArgumentDataMember = "";

                                Series series2 = new Series("TipoAnimal", ViewType.Pie);
                                xrChartServicios.Series.Add(series2);

                                List<ChartVMServicios> lst = new List<ChartVMServicios>();
                                lst.Add(new ChartVMServicios("Efectivos", ind.CantidadDeServiciosEfectivos));
                                lst.Add(new ChartVMServicios("No Efectivos", noEfec));
                                lst.Add(new ChartVMServicios("Dudosos", dudosos));

                              

                                // The data members "Argument" and "Value" below are looked up by
                                // name on these items, so they must match the property names of
                                // ChartVMServicios.
                                xrChartServicios.Series[0].DataSource = lst;

                                series2.ArgumentScaleType = ScaleType.Auto;
                                xrChartServicios.Series[0].ArgumentDataMember = "Argument";
                                series2.ValueScaleType = ScaleType.Numerical;
                                xrChartServicios.Series[0].ValueDataMembers.AddRange(new string[] { "Value" });

                                // The legend shows only each slice's argument text.
                                series2.LegendTextPattern = "{A}";

                                vm.CantServiciosParto = ind.CantidaDeServiciosTerminadosEnParto.ToString();
                                // The factor 100f forces float division, so 3 births out of 8
                                // services gives "37.50 %" rather than an integer result. N2 uses
                                // the current culture's separators. With no services at all, the
                                // text is "-".
                                vm.PorServiciosParto = ind.CantidadDeServiciosBrindados != 0 ? string.Format("{0} %", Convert.ToString(((ind.CantidaDeServiciosTerminadosEnParto * 100f) / ind.CantidadDeServiciosBrindados).ToString("N2"))) : "-";

                                vm.CantServiciosAborto = ind.CantidaDeServiciosTerminadosEnAborto.ToString();
                                vm.PorServiciosAborto = ind.CantidadDeServiciosBrindados != 0 ? string.Format("{0} %", Convert.ToString(((ind.CantidaDeServiciosTerminadosEnAborto * 100f) / ind.CantidadDeServiciosBrindados).ToString("N2"))) : "-";

                                // Effective services that have not yet ended in abortion or birth.
                                // For example, 10 effective, 2 abortions and 5 births leave 3.
                                vm.CantServiciosGestando = (ind.CantidadDeServiciosEfectivos - (ind.CantidaDeServiciosTerminadosEnAborto + ind.CantidaDeServiciosTerminadosEnParto)).ToString();
                                var CantServiciosDudosos = ind.CantidadDeServiciosBrindados - (noEfec + ind.CantidadDeServiciosEfectivos);

                                // Share of births that were normal, out of services that ended in
                                // a birth. For example, 4 of 5 gives "80.00 %". The value is "-"
                                // when no service ended in a birth.
                                vm.FacilidadParto = ind.CantidaDeServiciosTerminadosEnParto != 0 ? string.Format("{0} %", Convert.ToString(((ind.CantidadPartosNormales * 100f) / ind.CantidaDeServiciosTerminadosEnParto).ToString("N2"))) : "-";
                            }

                            this.bindingSource.DataSource = vm;

                            if (bovino.Nombre != null)
                                this.sliPrincipalNombre.Text = bovino.Nombre.ToUpper();
                            if (vm.Tor_NumeroRegistro != null)
                                this.sliPrincipalRegistro.Text = bovino.Tor_NumeroRegistro.ToUpper();
                            if (bovino.Apodo != null)
                                this.sliPrincipalApodo.Text = bovino.Apodo.ToUpper();
                            // A value here counts only when it is neither null nor empty. The
                            // mother's name falls back to MadreX only when Tor_NombreMadre is
                            // missing, and her register number has no fallback.
                            if (bovino.Tor_NumeroRegistroMadre != null && bovino.Tor_NumeroRegistroMadre != "")
                            {
                                this.sliMadreRegistro.Text = bovino.Tor_NumeroRegistroMadre.ToUpper();
                            }
                            if (bovino.Tor_NombreMadre != null && bovino.Tor_NombreMadre != "")
                            {
                                this.sliMadreNombre.Text = bovino.Tor_NombreMadre.ToUpper();
                            }
                            else if (bovino.MadreX != null)
                            {
                                this.sliMadreNombre.Text = bovino.MadreX.ToUpper();
                            }

                            if (bovino.Tor_NumeroRegistroPadre != null && bovino.Tor_NumeroRegistroPadre != "")
                            {
                                this.sliPadreRegistro.Text = bovino.Tor_NumeroRegistroPadre.ToUpper();
                            }
                            if (bovino.Tor_NombrePadre != null && bovino.Tor_NombrePadre != "")
                            {
                                this.sliPadreNombre.Text = bovino.Tor_NombrePadre.ToUpper();
                            }
                            else if (bovino.PadreX != null)
                            {
                                this.sliPadreNombre.Text = bovino.PadreX.ToUpper();
                            }


                            if (bovino.Tor_NumeroRegistroAbuelaMaterna != null && bovino.Tor_NumeroRegistroAbuelaMaterna != "")
                            {
                                this.sliAbuelaPorMadreRegistro.Text = bovino.Tor_NumeroRegistroAbuelaMaterna.ToUpper();
                            }
                            if (bovino.Tor_NombreAbuelaMaterna != null && bovino.Tor_NombreAbuelaMaterna != "")
                            {
                                this.sliAbueloPorMadreNombre.Text = bovino.Tor_NombreAbuelaMaterna.ToUpper();
                            }
                            else if (bovino.Madre != null && bovino.Madre.MadreX != null)
                            {
                                this.sliAbueloPorMadreNombre.Text = bovino.Madre.MadreX.ToUpper();
                            }
                            if (bovino.Tor_NumeroRegistroAbueloMaterno != null && bovino.Tor_NumeroRegistroAbueloMaterno != "")
                            {
                                this.sliAbueloPorMadreRegistro.Text = bovino.Tor_NumeroRegistroAbueloMaterno.ToUpper();
                            }
                            if (bovino.Tor_NombreAbueloMaterno != null && bovino.Tor_NombreAbueloMaterno != "")
                            {
                                this.sliAbueloPorMadreNombre.Text = bovino.Tor_NombreAbueloMaterno.ToUpper();
                            }
                            else if (bovino.Madre != null && bovino.Madre.PadreX != null)
                            {
                                this.sliAbueloPorMadreNombre.Text = bovino.Madre.PadreX.ToUpper();
                            }
                            // Events are loaded last and read the reloaded bovino field.
                            CargarListaEventos();
                        }
                    }
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Shows or hides the birth and gain labels. They are visible only when the
        /// "PesajeEnEmpresaCarne" setting reads "SI", in any letter case.
        /// </summary>
        void CompletaFichaPesada()
        {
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
        /// Builds the weight step line from every weighing of the animal, together with the average
        /// weight. When the carne weighing setting is on, it also adds the period line and the
        /// weaning and final weights and gains.
        /// </summary>
        void GraficarPesadas(Animal entidad)
        {
            xrChartPesada.SeriesTemplate.ArgumentDataMember = "";
            xrChartPesada.DataSource = null;


            xrChartPesada.Titles.Clear();
            xrChartPesada.Series.Clear();

            var infoGanancia = new ChartInfoGanancia();
            var lstVMPesajes = new List<VMPesajes>();

            var pesoTotal = 0.0;
            var cantPesadas = 0;

            if (entidad != null)
            {
                // Weighings come back in ascending date order, so the step line runs from the
                // oldest weighing to the newest.
                var list = Operatoria.ObtenerListaOrdenadaPorFechaUltPesadaAscendente(entidad.AnimalId);

                foreach (var item in list)
                {
                    var pesaje = new VMPesajes();
                    pesaje.Fecha = item.Fecha;
                    pesaje.Peso = item.PesoBalanza;

                    pesoTotal = pesoTotal + item.PesoBalanza;
                    ++cantPesadas;

                    // Weights below 99.9 print in KG. Larger ones are divided by 100 and print in
                    // QQ with the "N" format, so 85 shows "85 KG" and 320 shows "3.20 QQ" in a
                    // culture with a dot as decimal separator.
                    if (pesaje.Peso < 99.9)
                        pesaje.txtPeso = $"{pesaje.Peso} KG";
                    else
                        pesaje.txtPeso = $"{(pesaje.Peso / 100).ToString("N")} QQ";

                    //Pesaje
                    lstVMPesajes.Add(pesaje);
                }

                if (cantPesadas > 0)
                {
                    // Convert.ToInt32 rounds half to even, so an average of 450.5 becomes 450 and
                    // 451.5 becomes 452.
                    var pesoPromedio = Convert.ToInt32(pesoTotal / cantPesadas);

                    if (pesoPromedio < 99.9)
                        this.sliPesoPromedio.Text = string.Format("{0} KG", pesoPromedio);
                    else
                        this.sliPesoPromedio.Text = string.Format("{0} QQ", (pesoPromedio / 100).ToString("N"));
                }


                // A step line holds each weight flat until the next weighing date. The argument is
                // Fecha on a DateTime scale.
                Series series2 = new Series("Peso", ViewType.StepLine);
                xrChartPesada.Series.Add(series2);
                xrChartPesada.Series[0].DataSource = lstVMPesajes;

                ((StepLineSeriesView)series2.View).LineStyle.Thickness = 5;
                series2.ArgumentScaleType = ScaleType.DateTime;
                xrChartPesada.Series[0].ArgumentDataMember = "Fecha";
                xrChartPesada.Series[0].ValueDataMembers.AddRange(new string[] { "Peso" });


                //Ganancias de peso por periodo desde el nacimiento

                if (ConfigHelper.GetParametroConfig("PesajeEnEmpresaCarne").ToUpper() == "SI")
                {
                    infoGanancia = Operatoria.ObtenerInfoUltimaGanancia(entidad);

                    // The period line is drawn only when the birth, weaning and final dates are
                    // all present.
                    if (infoGanancia.FechaNac != null && infoGanancia.FechaDestete != null && infoGanancia.FechaFinal != null)
                    {
                        Double nac1 = Convert.ToDouble(infoGanancia.PesoNac1);
                        Double dest1 = Convert.ToDouble(infoGanancia.PesoDestete1);
                        Double final1 = Convert.ToDouble(infoGanancia.PesoFinal1);


                        //ajustes

                        double divDia = (DateTime.DaysInMonth(2020, 1) - 1);
                        // divDia is always 30 (January 2020 has 31 days, minus one). With
                        // DiasDestete "180", divIni = 180 / 30 = 6 and divFin = 30 / 180 ≈ 0.167,
                        // so the birth point is plotted at six times PesoNac1 and the weaning
                        // point at a sixth of PesoDestete1. double.Parse needs DiasDestete to be
                        // plain numeric text in the current culture, or it throws.
                        double divIni = double.Parse(infoGanancia.DiasDestete) / divDia;
                        double divFin = divDia / double.Parse(infoGanancia.DiasDestete);

                        Series series = new Series("Period", ViewType.Line);
                        series.Points.Add(new SeriesPoint(infoGanancia.FechaNac, nac1 * divIni));
                        series.Points.Add(new SeriesPoint(infoGanancia.FechaDestete, dest1 * divFin));

                        //ajustes
                        divDia = (DateTime.DaysInMonth(2020, 1) - 1);
                        divIni = double.Parse(infoGanancia.DiasFinal) / divDia;
                        divFin = divDia / double.Parse(infoGanancia.DiasFinal);

                        series.Points.Add(new SeriesPoint(infoGanancia.FechaFinal, final1 * divIni));
                        // divIni and divFin are reciprocals, so this point at the current time
                        // always equals final1. With DiasFinal "90", divIni is 3 and divFin is
                        // 1/3.
                        series.Points.Add(new SeriesPoint(System.DateTime.Now, (final1 * divIni) * divFin));

                        xrChartPesada.Series.Add(series);

                        series.ArgumentScaleType = ScaleType.DateTime;
                        ((LineSeriesView)series.View).LineMarkerOptions.Kind = MarkerKind.Circle;
                    }
                }

                #region PARAMETROS

                if (ConfigHelper.GetParametroConfig("PesajeEnEmpresaCarne").ToUpper() == "SI")
                {
                    using (var context = ConexionActual.CrearDbContext())
                    {
                        // Latest turn, by TurnoClinica.Desde, in module 103 for this animal. The
                        // one below does the same for module 104.
                        var ultimoTurnoDestete = context.AnimalesTurnos.Include(b => b.TurnoClinica).Where(t => t.AnimalId == entidad.AnimalId && t.TurnoClinica.NumeroModulo == 103)
                        .OrderByDescending(x => x.TurnoClinica.Desde).FirstOrDefault();
                        var ultimoTurnoFinal = context.AnimalesTurnos.Include(b => b.TurnoClinica).Where(t => t.AnimalId == entidad.AnimalId && t.TurnoClinica.NumeroModulo == 104)
                               .OrderByDescending(x => x.TurnoClinica.Desde).FirstOrDefault();

                        // A turn is used only when it holds at least one weighing above zero.
                        // Otherwise the weaning weight and gain labels are hidden.
                        if (ultimoTurnoDestete != null && ultimoTurnoDestete.TurnoClinica.Pesadas.Where(x => x.PesoBalanza > 0).ToList().Count() > 0)
                        {

                            // Earliest weighing of this animal within the weaning turn, searched
                            // across the Pesaje records of every Molinete.
                            var umin = context.Molinetes.SelectMany(x => x.Pesaje)
                            .Where(x => x.TurnoClinicaId == ultimoTurnoDestete.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                            .OrderBy(x => x.Fecha).FirstOrDefault();

                            var minDestete = context.Molinetes.SelectMany(x => x.Pesaje)
                            .Where(x => x.TurnoClinicaId == ultimoTurnoDestete.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                            .OrderBy(x => x.Fecha).FirstOrDefault();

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

                            if (infoGanancia.FechaNac != null && minDestete != null)
                            {
                                // Everything but digits is stripped from DiasDestete before
                                // conversion, so a text such as "180 días" gives 180.
                                var solonumeros = System.Text.RegularExpressions.Regex.Replace(infoGanancia.DiasDestete, @"[^\d]", "");
                                this.sliGanaHasDestete.Visible = true;
                                // Gain to weaning is the earliest weighing in the weaning turn
                                // minus the birth weight. When PesoNac1 is null, the nullable
                                // subtraction is null and prints as an empty number before
                                // "Kg/Cab".
                                this.sliGanaHasDestete.Text = (minDestete.PesoBalanza - infoGanancia.PesoNac1).ToString() + "Kg/Cab " + " en " + gmd(Convert.ToInt32(solonumeros), 0) + " Dias";
                                this.sliGanaHasDestete1.Visible = true;
                                this.sliGanaHasDestete1.Text = (minDestete.PesoBalanza - infoGanancia.PesoNac1).ToString() + "Kg/Cab " + " en " + gmd(Convert.ToInt32(solonumeros), 0) + " Dias";
                            }
                            else
                            {
                                var umax = context.Molinetes.SelectMany(x => x.Pesaje)
                                .Where(x => x.TurnoClinicaId == ultimoTurnoDestete.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                                .OrderByDescending(x => x.Fecha).FirstOrDefault();

                                if (umax != null)
                                {
                                    // Without a birth date or an earliest weighing, the gain is
                                    // instead the latest weighing in the weaning turn minus the
                                    // average of all weighings listed above. For example, 240
                                    // minus an average of 180 gives 60.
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
                            this.sliPesoDestete.Visible = false;
                            this.sliPesoDestete1.Visible = false;
                            this.sliGanaHasDestete.Visible = false;
                            this.sliGanaHasDestete1.Visible = false;
                        }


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

                            if (infoGanancia.FechaDestete != null)
                            {
                                var solonumeros = System.Text.RegularExpressions.Regex.Replace(infoGanancia.DiasFinal, @"[^\d]", "");

                                // Gain to the final weighing is the latest weighing in the final
                                // turn minus PesoDestete1, reported over the number of days taken
                                // from DiasFinal.
                                var m = (maxFinal.PesoBalanza - infoGanancia.PesoDestete1);
                                var m2 = Convert.ToInt32(solonumeros);


                                this.sliGanaHasFinal.Visible = true;
                                this.sliGanaHasFinal.Text = m + "Kg/Cab " + " en " + gmd(m2, 0) + " Dias";
                                this.sliGanaHasFinal1.Visible = true;
                                this.sliGanaHasFinal1.Text = m + "Kg/Cab " + " en " + gmd(m2, 0) + " Dias";
                            }
                            else
                            {
                                var umin = context.Molinetes.SelectMany(x => x.Pesaje)
                                .Where(x => x.TurnoClinicaId == ultimoTurnoFinal.TurnoClinicaId && x.AnimalId == entidad.AnimalId)
                                .OrderBy(x => x.Fecha).FirstOrDefault();

                                if (umin != null)
                                {
                                    this.sliGanaHasFinal.Visible = true;
                                    // Without a weaning date, the gain is the earliest weighing in
                                    // the final turn minus the average of all weighings listed
                                    // above.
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
        /// Rounds the number to the given decimals and returns it as text. For an int and 0
        /// decimals, the text has the same digits as the number itself.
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
        /// Rebuilds the events table with one header row per year, newest year first, then that
        /// year's events, newest first. Any exception is shown in a message box, and the table
        /// keeps whatever rows were already added.
        /// </summary>
        void CargarListaEventos()
        {
            try
            {
                var eventos = VMEventoReporte.ObtenerListaEventos(bovino, VMEventoReporte.ORIGEN_FICHA_BOVINO);

                if (eventos.Count() > 0)
                {
                    var grp = from evento in eventos
                              group evento by new { evento.Fecha.Year } into g
                              select g;


                    // Existing rows are removed first, so a reload does not append the same years
                    // twice.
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
                        // 17 / 2 is integer division, so the header cell height is 8.
                        xrTableCell24.Size = new System.Drawing.Size(683, 17 / 2);
                        xrTableCell24.StylePriority.UseBackColor = false;
                        xrTableCell24.StylePriority.UseFont = false;
                        xrTableCell24.StylePriority.UsePadding = false;
                        // The year header gets " (PARICIÓN)" appended when HuboParicion reports a
                        // birth in that year.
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
                            // 25 / 2 is integer division, so the detail cell height is 12.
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
                            // The date shown is the one stored for the matching event, found by
                            // animal, event text and type. The event's own date is used only when
                            // no match is found.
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
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Birth, weaning and final data for the gain line and labels. The day counts are kept as
        /// text and parsed where they are used.
        /// </summary>
        class ChartInfoGanancia
        {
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
