using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CDatos.DataModel;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using Xunit;

namespace Tests.Animales
{
    /// <summary>
    /// The animal and bull record sheets (B2, C2), on entities built in the test. The animal card
    /// itself loads its lookups from SQL Server in its constructor, so it has no test here.
    /// </summary>
    public class FichaAnimalTests
    {
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        [Fact]
        public void Reportes_DeHembraMachoYToro_GraficanUnPuntoPorPesada()
        {
            RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            RepositorioParametros.UsuarioActual = new Usuario { Login = "prueba" };
            var animal = new Animal { AnimalId = 7 };
            animal.Pesadas = new List<EventoPesada>
            {
                new EventoPesada { Fecha = new DateTime(2023, 1, 5), Peso = 180 },
                new EventoPesada { Fecha = new DateTime(2023, 6, 5), Peso = 260 }
            };

            foreach (XtraReport reporte in new XtraReport[] { new ReporteFichaAnimalHembra(), new ReporteFichaAnimalMacho(), new ReporteFichaAnimalToro() })
            {
                reporte.GetType().GetMethod("GraficarPesadas", Privado).Invoke(reporte, new object[] { animal });
                var grafico = (XRChart)reporte.GetType().GetField("xrChartPesada", Privado).GetValue(reporte);
                var puntos = Assert.Single(grafico.Series).Points;
                Assert.Equal(new DateTime(2023, 1, 5), puntos[0].Argument);
                Assert.Equal(new[] { 180d, 260d }, puntos.Select(p => p.Values[0]));
            }
        }
    }
}
