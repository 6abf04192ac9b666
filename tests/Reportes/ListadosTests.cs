/*
 * Exercises the predefined list screens without a server. Each test builds view-model rows and
 * hands them to the screen's own private methods through reflection, or to its public grouping
 * method. It then reads grids, labels and dashboard controls by name to check counts and totals.
 * The tests cover summaries per animal type, breakdowns by sex, medicine and bull, and numeric
 * sorting of RP values. One chart is fed from weighings while the database is reached only through
 * an interceptor.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Reflection;
using CDatos.DataModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using DXApp.Forms.UserControl;
using Tests.Cargas;
using Tests.Gestion;
using Xunit;

namespace Tests.Reportes
{
    /// <summary>
    /// Los listados predefinidos, con filas armadas en la prueba en lugar de las que trae el
    /// servidor: cada listado las muestra y calcula sus totales con su propio código.
    /// </summary>
    public class ListadosTests
    {
        /// <summary>
        /// Finds the method by name among public and non-public instance members. An overloaded
        /// name throws AmbiguousMatchException, and a missing one leaves m null. Exceptions from
        /// the method arrive wrapped in TargetInvocationException.
        /// </summary>
        private static object Invocar(object pantalla, string metodo, params object[] argumentos)
        {
            MethodInfo m = pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(pantalla, argumentos);
        }

        [Fact]
        public void Pesadas_LosPromediosDelResumenDejanAfueraLasCeldasVacias()
        {
            using (var frm = new FrmListadoPesadas())
            {
                // Weights 300, 320 and 310 average 310. The gain averages (0.8 + 1.0) / 2 = 0.9
                // only if the null cell is skipped; counting it as zero would give 0.6.
                var filas = new List<VM_ListadoPesadas>
                {
                    new VM_ListadoPesadas { RP = "10", Peso = 300, GananciaNacimiento = 0.8 },
                    new VM_ListadoPesadas { RP = "11", Peso = 320, GananciaNacimiento = null },
                    new VM_ListadoPesadas { RP = "12", Peso = 310, GananciaNacimiento = 1.0 },
                };
                var grilla = Pantalla.Campo<GridControl>(frm, "gcPesadas");
                grilla.DataSource = filas;

                Invocar(frm, "PonerTotalesP");

                var vista = (GridView)grilla.MainView;
                Assert.Equal(3, Pantalla.Campo<int>(frm, "total"));
                Assert.Equal(310m, Convert.ToDecimal(vista.Columns.ColumnByName("colPeso").SummaryItem.SummaryValue));
                Assert.Equal(0.9m, Convert.ToDecimal(vista.Columns.ColumnByName("colGDN").SummaryItem.SummaryValue));
            }
        }

        [Fact]
        public void Servicios_ElTableroRecibeUnResumenPorTipoDeAnimal()
        {
            using (var frm = new FrmListadoServiciosEnUnPeriodo())
            {
                // Four services on three animals, with animal 1 served twice. So the label counts
                // 4 services and 3 animals, and each type's Cantidad counts services, not animals.
                var filas = new List<VM_ListadoServicios>
                {
                    new VM_ListadoServicios { AnimalId = 1, TipoAnimalId = 3, TipoAnimal = "Vaquillona", NroServicio = 1, EstadoServicio = "Preñada", DestinoServicio = "Gestando" },
                    new VM_ListadoServicios { AnimalId = 1, TipoAnimalId = 3, TipoAnimal = "Vaquillona", NroServicio = 2, EstadoServicio = "Vacía" },
                    new VM_ListadoServicios { AnimalId = 2, TipoAnimalId = 1, TipoAnimal = "Vaca + 1 Parto", NroServicio = 1, EstadoServicio = "NE" },
                    new VM_ListadoServicios { AnimalId = 3, TipoAnimalId = 1, TipoAnimal = "Vaca + 1 Parto", NroServicio = 1, EstadoServicio = "Preñada", DestinoServicio = "Parto" },
                };

                Invocar(frm, "Mostrar", filas);

                Assert.Equal(4, ((GridView)Pantalla.Campo<GridControl>(frm, "gcResultadosDeBusqueda").MainView).RowCount);
                Assert.Equal("Servicios: 4 / Animales: 3", Pantalla.Campo<System.Windows.Forms.Control>(frm, "lcFiltros").Text);
                var resumen = Pantalla.Campo<UCTableroServicios>(frm, "ucTableroServicios").Lista;
                // Summary rows come out ordered by TipoAnimalId, 1 before 3, although type 3
                // appears first in the input.
                Assert.Equal(new int?[] { 1, 3 }, resumen.Select(r => r.TipoAnimalId).ToArray());
                // Type 1 holds animals 2 and 3. The Preñada service counts as effective and ends
                // in Parto, and the NE one counts as not evaluated.
                Assert.Equal(new[] { 2, 1, 0, 1, 0, 0, 1, 0 }, new[] { resumen[0].Cantidad, resumen[0].CantEfectivos, resumen[0].CanNoEfectivos, resumen[0].CantNoEvaluados, resumen[0].CantGestando, resumen[0].CantPerdida, resumen[0].CantParto, resumen[0].CantDescartes });
                // Type 3 holds both services of animal 1. Preñada gives one effective and one
                // Gestando, and Vacía gives one not effective.
                Assert.Equal(new[] { 2, 1, 1, 0, 1, 0, 0, 0 }, new[] { resumen[1].Cantidad, resumen[1].CantEfectivos, resumen[1].CanNoEfectivos, resumen[1].CantNoEvaluados, resumen[1].CantGestando, resumen[1].CantPerdida, resumen[1].CantParto, resumen[1].CantDescartes });
            }
        }

        [Fact]
        public void Partos_CuentaLasCriasQueNacieronYNoLasQueFaltan()
        {
            using (var frm = new FrmListadoPartosEnUnPeriodo())
            {
                // Type 2 has one Normal and one Cesarea birth. Its calves are the first calf of
                // each row plus the second calf of the cesarean, three in all; S/Inf. slots are
                // not counted as calves.
                var filas = new List<VM_ListadoPartos>
                {
                    new VM_ListadoPartos { AnimalId = 1, TipoAnimalId = 2, Fecha = new DateTime(2024, 3, 1), TParto = "Normal", SCria1 = "Macho", ECria1 = "Vivo", PCria1 = 35, SCria2 = "S/Inf.", ECria2 = "S/Inf.", SCria3 = "S/Inf.", ECria3 = "S/Inf." },
                    new VM_ListadoPartos { AnimalId = 2, TipoAnimalId = 2, Fecha = new DateTime(2024, 3, 5), TParto = "Cesarea", SCria1 = "Hembra", ECria1 = "Muerto", SCria2 = "Hembra", ECria2 = "Vivo", PCria2 = 28, SCria3 = "S/Inf.", ECria3 = "S/Inf." },
                    new VM_ListadoPartos { AnimalId = 3, TipoAnimalId = 3, Fecha = new DateTime(2024, 4, 2), TParto = null, SCria1 = "S/Inf.", ECria1 = "S/Inf.", SCria2 = "S/Inf.", ECria2 = "S/Inf.", SCria3 = "S/Inf.", ECria3 = "S/Inf." },
                };

                Invocar(frm, "Mostrar", filas);

                Assert.Equal("Partos: 3 / Animales: 3", Pantalla.Campo<System.Windows.Forms.Control>(frm, "lcFiltros").Text);
                var resumen = Pantalla.Campo<UCTableroPartos>(frm, "ucTableroPartos").Lista;
                var vacas = resumen.Single(r => r.TipoAnimalId == 2);
                Assert.Equal(new[] { 2, 1, 1, 0, 3, 1, 2, 2, 1, 0 }, new[] { vacas.Cantidad, vacas.CantNormales, vacas.CantCesarea, vacas.CantSinInfo, vacas.CantCrias, vacas.CantMacho, vacas.CantHembra, vacas.CantVivo, vacas.CantMuerto, vacas.CantCriaSinInfo });
                var vaquillonas = resumen.Single(r => r.TipoAnimalId == 3);
                // A birth with a null TParto and every calf slot at S/Inf. still counts as one
                // birth without info and one calf without info.
                Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { vaquillonas.Cantidad, vaquillonas.CantSinInfo, vaquillonas.CantCrias, vaquillonas.CantCriaSinInfo });
            }
        }

        [Fact]
        public void PartosProyectado_OrdenaLosRPPorSuNumeroYNoComoTexto()
        {
            // The screen's constructor reads the database; the sort rule needs none of it.
            var frm = (FrmListadoPartosProyectado)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FrmListadoPartosProyectado));
            {
                // Only FieldName is set on the column. The screen was created without running its
                // constructor or field initializers, and the handler still runs without that
                // state.
                var columna = new GridColumn { FieldName = "RP" };
                // Runs the grid's sort handler on a pair of values and returns -1, 0 or 1. Handled
                // must be set, otherwise the grid would use its own comparison instead.
                Func<string, string, int> comparar = (a, b) =>
                {
                    var e = new CustomColumnSortEventArgs(columna, a, b, DevExpress.Data.ColumnSortOrder.Ascending);
                    Invocar(frm, "gvResultadosDeBusqueda_CustomColumnSort", frm, e);
                    Assert.True(e.Handled);
                    return Math.Sign(e.Result);
                };

                // A plain text comparison would put A10 before A9; here the numbers 9 and 10
                // decide.
                Assert.Equal(-1, comparar("A9", "A10"));
                // The number decides before the letters, so 2 sorts ahead of 10 even though B
                // follows A.
                Assert.Equal(-1, comparar("B2", "A10"));
                // With equal numbers the rest of the text breaks the tie, and a null RP sorts
                // after any value.
                Assert.Equal(-1, comparar("12-A", "12-B"));
                Assert.Equal(1, comparar(null, "999"));
            }
        }

        [Fact]
        public void Eventos_UnaFilaPorTipoDeEventoConSusMedicamentosDebajo()
        {
            using (var frm = new FrmEventosEnUnPeriodo())
            {
                // Three events of type 13 and three of type 5, spread over several animal types.
                // The type 5 events differ in medicine, and one has none.
                var eventos = new List<VM_ListadoEventos>
                {
                    new VM_ListadoEventos { AnimalId = 1, TipoEventoId = 13, TipoAnimalId = 3 },
                    new VM_ListadoEventos { AnimalId = 2, TipoEventoId = 13, TipoAnimalId = 1 },
                    new VM_ListadoEventos { AnimalId = 3, TipoEventoId = 13, TipoAnimalId = 6 },
                    new VM_ListadoEventos { AnimalId = 1, TipoEventoId = 5, TipoAnimalId = 4, Medicamento = "Aftosa" },
                    new VM_ListadoEventos { AnimalId = 4, TipoEventoId = 5, TipoAnimalId = 9, Medicamento = "Aftosa" },
                    new VM_ListadoEventos { AnimalId = 5, TipoEventoId = 5, TipoAnimalId = 4, Medicamento = null },
                };

                var filas = frm.GenerarAgrupados(eventos);

                var aborto = filas.Single(f => f.Descripcion == "Aborto");
                // Only two of the three type 13 events land in the CgVq, CgV1 and CgV2 columns,
                // yet Total still counts all three.
                Assert.Equal(new int?[] { 1, 1, 0 }, new[] { aborto.CgVq, aborto.CgV1, aborto.CgV2 });
                Assert.Equal(3, aborto.Total);
                var profilaxis = filas.Single(f => f.Descripcion == "Profilaxis");
                Assert.Equal(3, profilaxis.Total);
                // The names are sorted before comparing because subcategory order is not part of
                // the rule. A null Medicamento becomes Sin Med.
                Assert.Equal(new[] { "Aftosa", "Sin Med" }, profilaxis.Subcategorias.Select(s => s.Descripcion).OrderBy(d => d).ToArray());
                var aftosa = profilaxis.Subcategorias.Single(s => s.Descripcion == "Aftosa");
                // Aftosa groups two events on different animal types, one in each column, for a
                // Total of 2.
                Assert.Equal(new int?[] { 1, 1, 2 }, new[] { aftosa.CgTernera, aftosa.CgTernero, aftosa.Total });
            }
        }

        [Fact]
        public void Eventos_CadaTipoDeServicioDetallaSoloSusToros()
        {
            using (var frm = new FrmEventosEnUnPeriodo())
            {
                // The two Pampa services share TServicioId 1 and the Tango service has 2.
                // Subcategories are named by that id as text.
                var eventos = new List<VM_ListadoEventos>
                {
                    new VM_ListadoEventos { AnimalId = 1, TipoEventoId = 12, TServicioId = 1, Toro = "Pampa", TipoAnimalId = 3 },
                    new VM_ListadoEventos { AnimalId = 2, TipoEventoId = 12, TServicioId = 1, Toro = "Pampa", TipoAnimalId = 1 },
                    new VM_ListadoEventos { AnimalId = 3, TipoEventoId = 12, TServicioId = 2, Toro = "Tango", TipoAnimalId = 1 },
                };

                var servicio = frm.GenerarAgrupados(eventos).Single(f => f.Descripcion == "Servicio");

                var tipo1 = servicio.Subcategorias.Single(s => s.Descripcion == "1");
                // Assert.Single fails if Tango leaked into type 1 or if Pampa appeared twice.
                var pampa = Assert.Single(tipo1.Detalles);
                Assert.Equal("Pampa", pampa.Descripcion);
                Assert.Equal(new int?[] { 1, 1, 2 }, new[] { pampa.CgVq, pampa.CgV1, pampa.Total });
                Assert.Equal(new[] { "Tango" }, servicio.Subcategorias.Single(s => s.Descripcion == "2").Detalles.Select(d => d.Descripcion).ToArray());
            }
        }

        [Fact]
        public void Partos_CadaDistribucionDePesosTomaSoloLasCriasDeSuSexo()
        {
            using (var frm = new FrmListadoPartosEnUnPeriodo())
            {
                // Each birth mixes a male and a female calf with different weights. If the first
                // pair of averages pooled both sexes, both would read (40 + 30) / 2 = 35 instead
                // of 40 and 30.
                var filas = new List<VM_ListadoPartos>
                {
                    new VM_ListadoPartos { AnimalId = 1, TipoAnimalId = 2, Fecha = new DateTime(2024, 3, 1), TParto = "Normal", SCria1 = "Macho", ECria1 = "Vivo", PCria1 = 40, SCria2 = "Hembra", ECria2 = "Vivo", PCria2 = 30, SCria3 = "S/Inf.", ECria3 = "S/Inf." },
                    new VM_ListadoPartos { AnimalId = 2, TipoAnimalId = 1, Fecha = new DateTime(2024, 3, 5), TParto = "Normal", SCria1 = "Hembra", ECria1 = "Vivo", PCria1 = 20, SCria2 = "Macho", ECria2 = "Vivo", PCria2 = 50, SCria3 = "S/Inf.", ECria3 = "S/Inf." },
                };

                Invocar(frm, "Mostrar", filas);

                var tablero = Pantalla.Campo<UCTableroPartos>(frm, "ucTableroPartos");
                // The four averages are double values read by name from the board.
                Assert.Equal(new[] { 40.0, 30.0, 50.0, 25.0 }, new[] { "promedioV1M", "promedioV1H", "promedioV2M", "promedioV2H" }.Select(c => Pantalla.Campo<double>(tablero, c)).ToArray());
            }
        }

        [Fact]
        public void Pesadas_UnaPesadaSinPesoQuedaFueraDeLaMedianaYDelGrafico()
        {
            using (var grafico = new UCGraficoPesadas())
            {
                // The second weighing has no Peso. It must be dropped for the median and the chart
                // to reduce to the single 300.
                var pesadas = new List<EventoPesada> { new EventoPesada { AnimalId = 1, Peso = 300 }, new EventoPesada { AnimalId = 2 } };
                var animal = new TactoTests.ConFilaCompleta();
                // Setting ListaAnimalesPesados reaches the database, so the interceptor is
                // registered only around that assignment and removed in finally. DbInterception
                // registration is process-wide and would otherwise reach later tests.
                CargasEventosTests.Consultas(() =>
                {
                    DbInterception.Add(animal);
                    try { grafico.ListaAnimalesPesados = pesadas; }
                    finally { DbInterception.Remove(animal); }
                });

                // The expected text is formatted with N2 in the current culture, so the check
                // holds whatever the decimal separator.
                Assert.Equal(300.0.ToString("N2"), Pantalla.Campo<DevExpress.XtraEditors.LabelControl>(grafico, "lcMediana").Text);
                var puntos = (List<UCGraficoPesadas.ChartVM>)Pantalla.Campo<DevExpress.XtraCharts.ChartControl>(grafico, "grafico").Series[0].DataSource;
                Assert.Equal(new[] { 300.0 }, puntos.Select(p => p.Value).ToArray());
            }
        }
    }
}
