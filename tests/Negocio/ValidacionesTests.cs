/*
 * Checks the bounds that event entry applies before saving. Weight and body condition are compared
 * against parameters that RepositorioParametros holds in static lists, keyed by Referencia 4 to 7,
 * with the general list used when the establishment list is absent. The class also checks the
 * birth-date and future-date rules, and the query for later weighings. Because the parameter lists
 * are static and shared, Dispose clears both after each test.
 */
using System;
using System.Collections.Generic;
using CDatos.DataModel;
using Negocio.Clases;
using Xunit;

namespace Tests.Negocio
{
    /// <summary>
    /// The weight and body-condition bounds that every event entry checks before it saves, read
    /// from the establishment's parameters or, without them, from the general ones.
    /// </summary>
    public class ValidacionesTests : IDisposable
    {
        public void Dispose()
        {
            // xUnit disposes the test class instance after each test, so clearing the lists here
            // keeps one test's limits out of the next.
            RepositorioParametros.ParametrosEstablecimiento = null;
            RepositorioParametros.ParametrosGenerales = null;
        }

        [Fact]
        public void PesoYCondicionCorporal_UsanLosLimitesDelEstablecimiento_Inclusivos()
        {
            // Going by the assertions, reference 4 is the minimum weight, 5 the maximum weight, 6
            // the minimum body condition and 7 the maximum.
            RepositorioParametros.ParametrosEstablecimiento = new List<Parametro>
            {
                new Parametro { Referencia = 4, Valor = 20m },
                new Parametro { Referencia = 5, Valor = 999m },
                new Parametro { Referencia = 6, Valor = 1m },
                new Parametro { Referencia = 7, Valor = 6m }
            };

            // The bounds are inclusive: 20 passes and 19.9 fails, and 999 passes while 999.1
            // fails.
            Assert.True(Validaciones.ValidarPesoMinimoEnPesada(20));
            Assert.False(Validaciones.ValidarPesoMinimoEnPesada(19.9));
            Assert.True(Validaciones.ValidarPesoMaximoEnPesada(999));
            Assert.False(Validaciones.ValidarPesoMaximoEnPesada(999.1));
            Assert.True(Validaciones.ValidarValorMinimoCC(1));
            Assert.False(Validaciones.ValidarValorMinimoCC(0.5));
            Assert.True(Validaciones.ValidarValorMaximoCC(6));
            Assert.False(Validaciones.ValidarValorMaximoCC(6.5));
        }

        [Fact]
        public void SinParametrosDelEstablecimiento_ValenLosGenerales()
        {
            // The establishment list is set to null on purpose, so that the general list is the
            // one read.
            RepositorioParametros.ParametrosEstablecimiento = null;
            RepositorioParametros.ParametrosGenerales = new List<ParametroGeneral>
            {
                new ParametroGeneral { Referencia = 4, Valor = 50 },
                new ParametroGeneral { Referencia = 7, Valor = 5 }
            };

            // 49 is below the general minimum of 50, and 5.5 is above the general maximum of 5.
            Assert.False(Validaciones.ValidarPesoMinimoEnPesada(49));
            Assert.False(Validaciones.ValidarValorMaximoCC(5.5));
        }

        [Theory]
        [InlineData("2024-03-10 23:00", "2024-03-10 08:00", true)]
        [InlineData("2024-03-11 00:00", "2024-03-10 23:59", false)]
        public void FechaDeNacimiento_NoPuedeSerPosteriorAlEvento(string nacimiento, string evento, bool esperado)
        {
            // Birth at 23:00 still passes against an event at 08:00 on the same day, so only the
            // day is compared. The invariant culture makes the parsing independent of the
            // machine's settings.
            Assert.Equal(esperado, Validaciones.ValidarFechaNacimiento(DateTime.Parse(nacimiento, System.Globalization.CultureInfo.InvariantCulture), DateTime.Parse(evento, System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void FechaDelEvento_NoPuedeSerFutura()
        {
            Assert.True(Validaciones.ValidarFecha(DateTime.Now));
            // The start of tomorrow already fails, so any future day is rejected whatever the
            // hour.
            Assert.False(Validaciones.ValidarFecha(DateTime.Now.Date.AddDays(1)));
        }

        [Fact]
        public void PesadasPosteriores_LaPesadaEditadaQuedaFueraDeLaConsulta()
        {
            // A single later weighing is read; were the edited one that row, it would hide another.
            var consultas = Tests.Cargas.CargasEventosTests.Consultas(() => Validaciones.ValidaPesadasPosteriores(new Animal { AnimalId = 7 }, new DateTime(2024, 5, 2), 5));
            // The call issues exactly one query, and that query excludes the PesadaId being
            // edited.
            Assert.Contains("[PesadaId] <> ", Assert.Single(consultas));
        }
    }
}
