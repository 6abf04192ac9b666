using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimales.ResxFiles;
using Negocio.Clases;
using Tests.Gestion;
using Xunit;

namespace Tests.Animales
{
    /// <summary>
    /// The animal card (job B2) and the animal and bull record sheets (B2, C2), on entities built
    /// in the test: the rules that run without the database.
    /// </summary>
    public class FichaAnimalTests
    {
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic;

        [Fact]
        public void FichaAnimal_PideIdentificacionYNacimiento_YMideLaEdadDeUnDescartadoHastaElDescarte()
        {
            RepositorioParametros.Razas = new List<Raza> { new Raza { RazaId = 1, Descripcion = "Angus" } };
            using (var frm = new FrmFichaAnimalNEW(1))
            {
                MethodInfo requeridos = typeof(FrmFichaAnimalNEW).GetMethod("EstanTodosLosDatosRequeridos", Privado);
                var sinDatos = new FrmFichaAnimalNEW.VMUnico { FechaNacimiento = new DateTime(1950, 1, 1) };
                Assert.False((bool)requeridos.Invoke(frm, new object[] { sinDatos }));
                Assert.Equal(FrmCRUDHembraResx.RequeridoCaravana, Pantalla.Error(frm, "teRP"));
                Assert.Equal(FrmCRUDHembraResx.RequeridoNacimiento, Pantalla.Error(frm, "deNacimiento"));

                var conTrazabilidad = new FrmFichaAnimalNEW.VMUnico { Trazabilidad = "AR123", FechaNacimiento = new DateTime(2020, 1, 10) };
                Assert.True((bool)requeridos.Invoke(frm, new object[] { conTrazabilidad }));
                Assert.Equal("", Pantalla.Error(frm, "teRP"));

                var descartada = new Animal { FechaNacimiento = new DateTime(2020, 1, 10), EstadoAnimalId = 2 };
                descartada.Descartes.Add(new EventoDescarte { Fecha = new DateTime(2022, 3, 15) });
                typeof(FrmFichaAnimalNEW).GetField("entidadPrincipal", Privado).SetValue(frm, descartada);
                typeof(FrmFichaAnimalNEW).GetMethod("CalcularEdad", Privado).Invoke(frm, null);
                Assert.Equal("2a  2m  5d", Pantalla.Campo<Control>(frm, "slEdad").Text);
            }
        }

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
