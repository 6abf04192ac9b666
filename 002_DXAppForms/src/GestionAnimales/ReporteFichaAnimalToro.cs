/*
 * Builds a printable bull sheet (ficha) from one animal record. Assigning the Bovino property
 * drives everything: it blanks the pedigree labels, fills a VMFichaReducidaToro summary, reloads
 * the animal with its breed and parents, and reads the latest rejection and the bull's offspring
 * and service indicators. Those values go into a VMAnimalToro bound to the report, the offspring
 * and service pie charts, and the uppercase pedigree labels. The weighing section and the event
 * list are filled last. The constructor only sets up the page footer, so Bovino must be assigned
 * before the report is printed or previewed.
 */
namespace DXApp.Forms.GestionAnimales
{
    using CDatos;
    using CDatos.DataModel;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DXApp.Helpers;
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
        /// Summary view model, rebuilt on each non-null Bovino assignment. It supplies the lot,
        /// state, age, last clinical and last weighing values that are copied into the bound view
        /// model.
        /// </summary>
        private VMFichaReducidaToro vmAnimal;
        private System.ComponentModel.IContainer components = null;

        public ReporteFichaAnimalToro()
        {
            InitializeComponent();
            this.xrPageInfo1.ForeColor = System.Drawing.Color.DimGray;
            // The doubled braces survive String.Format as {0} and {1}, which the page-info control
            // later fills with page numbers. The date and the user login are fixed when the report
            // is constructed, not at print time.
            xrPageInfo1.Format = String.Format("Página {{0}} de {{1}}  •  Fecha: {0:dd/MM/yyyy}  •  Usuario: {1}", DateTime.Now, RepositorioParametros.UsuarioActual.Login);
            // NumberOfTotal feeds the current page into {0} and the total page count into {1} of
            // the format built above.
            xrPageInfo1.PageInfo = PageInfo.NumberOfTotal;
        }

        /// <summary>
        /// Backing field for Bovino. The setter replaces it with the copy reloaded from the
        /// database context, so after assignment it no longer holds the caller's instance.
        /// </summary>
        Animal bovino = null;
        List<VMEventoReporte> list = null;
        /// <summary>
        /// All report content is computed inside this setter. Assigning null only blanks the
        /// pedigree labels and loads nothing.
        /// </summary>
        public Animal Bovino
        {
            get { return bovino; }
            set
            {
                bovino = value;
                // Each pedigree label is reset to a single space first, so a field with no data
                // shows blank rather than a value from a previous assignment.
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
                    // Fills vmAnimal for the given animal id. Its FechaDescarte, Edad, Icono and
                    // the last-event fields are read further down.
                    Operatoria.CargarVMFichaReducidaToro(bovino.AnimalId, vmAnimal);
                    DateTime fecha;
                    if (vmAnimal != null)
                    {
                        fecha = DateTime.Now;

                        // Age is measured up to the discard date when there is one, otherwise up
                        // to now.
                        if (vmAnimal.FechaDescarte.HasValue
                        )
                        {  fecha = vmAnimal.FechaDescarte.Value;}
                        else
                        {
                            fecha = DateTime.Now;
                        }

                        vmAnimal.Sexo = "Toro Reproductor";
                        // A birth date of 01/01/1950 leaves Edad empty instead of computing an
                        // age. Any other date goes through ObtenerEdadMovil with the reference
                        // date chosen above.
                        vmAnimal.Edad = bovino.FechaNacimiento.ToString("dd/MM/yyyy") == "01/01/1950" ? string.Empty : AtributosHelpers.ObtenerEdadMovil(bovino.FechaNacimiento, fecha);
                    }

                    using (var context = ConexionActual.CrearDbContext())

                    {
                        // Reloads the animal with breed, mother and father eagerly included. Madre
                        // is needed later for the maternal grandparent fallbacks. The lambda reads
                        // Bovino while the field still holds the assigned animal, so the id
                        // matched is the caller's.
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
                                // ImageConverter turns the stored image bytes into an Image, which
                                // is cast to Bitmap for the picture control. This runs only when
                                // ImagenId has a value.
                                xrPictureImagen.Image = (System.Drawing.Bitmap)ic.ConvertFrom(bb);
                            }

                             img = vmAnimal.Icono;
                            if (vmAnimal.FechaDescarte.HasValue) fechaEventos = vmAnimal.FechaDescarte.Value; else fechaEventos = DateTime.Now;

                            // Takes the first non-null of the identifiers in this order, with "-"
                            // as the last resort. For example, with Apodo null and NumeroHerdBook
                            // set, the herd-book number is used. An empty Apodo string is not
                            // null, so it would still win.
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
                            // IR is filled only when the animal has rejections. If it has none,
                            // the bound view model keeps its default for IR.
                            if (bovino.Rechazos != null && bovino.Rechazos.Count > 0)
                            {
                                using (var ctx = ConexionActual.CrearDbContext())
                                {
                                    // Runs in a second context and picks the most recent rejection
                                    // action by Fecha. The result is shown as "dd/MM/yyyy /
                                    // Motivo: detail", or as "-" when there is no action or no
                                    // linked rejection.
                                    var ue = ctx.AccionesRechazos
                                      .Include(x => x.Rechazo)
                                      .Where(x => x.AnimalId == bovino.AnimalId)
                                      .OrderByDescending(x => x.Fecha)
                                      .FirstOrDefault();
                                    if (ue != null && ue.Rechazo != null)
                                    {
                                        vm.IR = ue.Fecha.ToString("dd/MM/yyyy") + " / Motivo: " + ue.Rechazo.Detalle;
                                    }
                                    else vm.IR = "-";
                                }
                            }
                            vm.UltClinica = vmAnimal.UltClinica;
                            vm.UltPesaje = vmAnimal.UltPesaje;
                            // The weighing label and the weighing chart are filled only when the
                            // summary reports a last weighing, that is, when UltPesaje is not "-".
                            if (vm.UltPesaje != "-")
                            {
                                CompletaFichaPesada();     // Completa datos en label
                                GraficarPesadas(bovino);   // Grafica pesadas en xrChart   
                            }
                          
                            // At most one indicator row is used per bull. If there is none, every
                            // offspring and service field and both pie charts are left unset.
                            var ind = context.IndicadoresToro
                            .Where(x => x.AnimalId == bovino.AnimalId)
                            .FirstOrDefault();

                            if (ind != null)
                            {
                                vm.CantHembras = ind.CantidadDeHijas.ToString();
                                // Total offspring is males + females + unsexed. For example, 6 + 3
                                // + 1 = 10.
                                vm.CantHijos = (ind.CantidadDeHijos + ind.CantidadDeHijas + ind.CantidadDeHijes).ToString();
                                vm.CantMachos = ind.CantidadDeHijos.ToString();
                                vm.CantSinSexo = ind.CantidadDeHijes.ToString();

                                var porcent = 0.0;
                                var porcHem = 0.0;
                                var porSS = 0.0;

                                // Each share is count × 100 / total, done in double. With 6/3/1
                                // this gives 60.0% males (porcHem), 30.0% females (porcent) and
                                // 10.0% unsexed (porSS). A zero total gives NaN here, but NaN is
                                // never formatted because each display below requires its own
                                // count to be positive.
                                porcHem = ((ind.CantidadDeHijos * 100) / Double.Parse((ind.CantidadDeHijos + ind.CantidadDeHijas + ind.CantidadDeHijes).ToString()));
                                porcent = ((ind.CantidadDeHijas * 100) / Double.Parse((ind.CantidadDeHijos + ind.CantidadDeHijas + ind.CantidadDeHijes).ToString()));
                                porSS = ((ind.CantidadDeHijes * 100) / Double.Parse((ind.CantidadDeHijos + ind.CantidadDeHijas + ind.CantidadDeHijes).ToString()));

                                // "{0:0.0}%" gives one decimal, using the current culture's
                                // separator. A zero count shows the literal "0 %".
                                if (ind.CantidadDeHijos > 0) vm.PorMachos = string.Format("{0:0.0}%", porcHem); else vm.PorMachos = "0 %";
                                if (ind.CantidadDeHijas > 0) vm.PorHembras = string.Format("{0:0.0}%", porcent); else vm.PorHembras = "0 %";
                                if (ind.CantidadDeHijes > 0) vm.PorSiSexo = string.Format("{0:0.0}%", porSS); else vm.PorSiSexo = "0 %";

                                // The chart is cleared before a new series is added, so assigning
                                // Bovino again does not stack extra series or titles.
                                xrHijos.DataSource = null;
                                xrHijos.Titles.Clear();
                                xrHijos.Series.Clear();

                                Series series1 = new Series("Hijos", ViewType.Pie);
                                xrHijos.Series.Add(series1);
                                // Slices are added as points with fixed colours. The point values
                                // are the count strings, and setting ValueScaleType to Numerical
                                // below makes the chart read them as numbers.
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
                                // Non-effective services combine the evaluated and the overrun
                                // counts. Doubtful services combine the three doubtful categories.
                                var noEfec = ind.CantidadDeServiciosNoEfectivoEvaluado + ind.CantidadDeServiciosNoEfectivosRebasados;
                                var dudosos = ind.CantidadDeServiciosDudososPendienteDeEvaluación + ind.CantidadDeServiciosDudososRecientes + ind.CantidadDeServiciosDudososRetenidos;

                                vm.NoEfectivos = noEfec.ToString();
                                vm.Dudosos = dudosos.ToString();

                                // The service percentages are set only when at least one service
                                // was given. Otherwise PorNoEfectivos, PorDudosos and PorEfectivos
                                // keep their defaults.
                                if (ind.CantidadDeServiciosBrindados > 0)
                                {
                                    porcent = 0.0;
                                    if (noEfec > 0)
                                    {
                                        // noEfec × 100 is computed as an integer and then divided
                                        // as a double. For example, 5 non-effective out of 40
                                        // services gives 12.5%.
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

                                // The second pie is bound to a list instead of hand-added points.
                                // The properties named "Argument" and "Value" on ChartVMServicios
                                // supply each slice's label and size.
                                xrChartServicios.SeriesTemplate.ArgumentDataMember = "";

                                Series series2 = new Series("TipoAnimal", ViewType.Pie);
                                xrChartServicios.Series.Add(series2);

                                List<ChartVMServicios> lst = new List<ChartVMServicios>();
                                lst.Add(new ChartVMServicios("Efectivos", ind.CantidadDeServiciosEfectivos));
                                lst.Add(new ChartVMServicios("No Efectivos", noEfec));
                                lst.Add(new ChartVMServicios("Dudosos", dudosos));

                              

                                xrChartServicios.Series[0].DataSource = lst;

                                series2.ArgumentScaleType = ScaleType.Auto;
                                xrChartServicios.Series[0].ArgumentDataMember = "Argument";
                                series2.ValueScaleType = ScaleType.Numerical;
                                xrChartServicios.Series[0].ValueDataMembers.AddRange(new string[] { "Value" });

                                // Legend entries show only the slice argument ({A}), such as
                                // "Efectivos".
                                series2.LegendTextPattern = "{A}";

                                vm.CantServiciosParto = ind.CantidaDeServiciosTerminadosEnParto.ToString();
                                // Parturition share is births × 100 / services given, computed as
                                // float and formatted N2. For example, 12 of 40 gives "30.00 %".
                                // With zero services it shows "-".
                                vm.PorServiciosParto = ind.CantidadDeServiciosBrindados != 0 ? string.Format("{0} %", Convert.ToString(((ind.CantidaDeServiciosTerminadosEnParto * 100f) / ind.CantidadDeServiciosBrindados).ToString("N2"))) : "-";

                                vm.CantServiciosAborto = ind.CantidaDeServiciosTerminadosEnAborto.ToString();
                                vm.PorServiciosAborto = ind.CantidadDeServiciosBrindados != 0 ? string.Format("{0} %", Convert.ToString(((ind.CantidaDeServiciosTerminadosEnAborto * 100f) / ind.CantidadDeServiciosBrindados).ToString("N2"))) : "-";

                                // Services still in gestation are the effective ones minus those
                                // that ended in abortion or birth. For example, 20 − (2 + 12) = 6.
                                vm.CantServiciosGestando = (ind.CantidadDeServiciosEfectivos - (ind.CantidaDeServiciosTerminadosEnAborto + ind.CantidaDeServiciosTerminadosEnParto)).ToString();
                                var CantServiciosDudosos = ind.CantidadDeServiciosBrindados - (noEfec + ind.CantidadDeServiciosEfectivos);

                                // Calving ease is normal births as a share of services that ended
                                // in birth. For example, 9 of 12 gives "75.00 %". With no births
                                // it shows "-".
                                vm.FacilidadParto = ind.CantidaDeServiciosTerminadosEnParto != 0 ? string.Format("{0} %", Convert.ToString(((ind.CantidadPartosNormales * 100f) / ind.CantidaDeServiciosTerminadosEnParto).ToString("N2"))) : "-";
                            }

                            // Set after every vm field has been filled, so the bound controls read
                            // the complete view model.
                            this.bindingSource.DataSource = vm;

                            if (bovino.Nombre != null)
                                this.sliPrincipalNombre.Text = bovino.Nombre.ToUpper();
                            // The check is on the view model copy, which holds the same value as
                            // bovino.Tor_NumeroRegistro.
                            if (vm.Tor_NumeroRegistro != null)
                                this.sliPrincipalRegistro.Text = bovino.Tor_NumeroRegistro.ToUpper();
                            if (bovino.Apodo != null)
                                this.sliPrincipalApodo.Text = bovino.Apodo.ToUpper();
                            if (bovino.Tor_NumeroRegistroMadre != null && bovino.Tor_NumeroRegistroMadre != "")
                            {
                                this.sliMadreRegistro.Text = bovino.Tor_NumeroRegistroMadre.ToUpper();
                            }
                            // The registered name of the dam is preferred when it is non-empty.
                            // Otherwise MadreX is used. The sire block below follows the same rule
                            // with PadreX.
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


                            // Maternal grandparents use the registered name and number first. For
                            // the names only, the fallback is the eagerly loaded mother's own
                            // MadreX and PadreX.
                            if (bovino.Tor_NumeroRegistroAbuelaMaterna != null && bovino.Tor_NumeroRegistroAbuelaMaterna != "")
                            {
                                this.sliAbuelaPorMadreRegistro.Text = bovino.Tor_NumeroRegistroAbuelaMaterna.ToUpper();
                            }
                            if (bovino.Tor_NombreAbuelaMaterna != null && bovino.Tor_NombreAbuelaMaterna != "")
                            {
                                this.sliAbuelaPorMadreNombre.Text = bovino.Tor_NombreAbuelaMaterna.ToUpper();
                            }
                            else if (bovino.Madre != null && bovino.Madre.MadreX != null)
                            {
                                this.sliAbuelaPorMadreNombre.Text = bovino.Madre.MadreX.ToUpper();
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
                            // The event list is loaded last, once the animal and the view model
                            // are fully populated.
                            CargarListaEventos();
                        }
                    }
                }
                else
                {
                }
            }
        }

        
    }

}
