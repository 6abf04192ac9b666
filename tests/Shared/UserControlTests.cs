/*
 * Each test fills a dashboard control from palpation rows built in memory, through ActualizarDatos
 * by bull or ActualizarDatosLote by lot. It then finds the cards by control name (flpToros,
 * lblTitulo, lblTotales) to check their titles, order, counts and Lista. The last test maps an
 * animal's sex and discards to an icon index through UCDescendencia.VM.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using DXApp.Forms.UserControl;
using Xunit;

namespace Tests.Shared
{
    /// <summary>
    /// The projected-births dashboard cards, from palpations made in the test; the offspring
    /// tree's icon for each animal.
    /// </summary>
    public class UserControlTests
    {
        [Fact]
        public void TarjetaProyectadoToro_UnaTarjetaPorToroConSusPartosEsperados()
        {
            // Bull 5 has two palpations and bull 8 has one. Two rows share lot 1, and one has no
            // lot.
            var tactos = new List<VM_ListadoTactos>
            {
                new VM_ListadoTactos { ToroId = 5, ToroS = "TORO B", LoteId = 1, Lote = "Lote 1" },
                new VM_ListadoTactos { ToroId = 8, ToroS = "TORO A", LoteId = 1, Lote = "Lote 1" },
                new VM_ListadoTactos { ToroId = 5, ToroS = "TORO B", LoteId = null },
            };
            var tablero = new UCTarjetaProyectadoToro();

            tablero.ActualizarDatos(tactos, "Por toro", Color.Gray);

            var tarjetas = tablero.Controls.Find("flpToros", true).Single().Controls.OfType<UCTarjetaProyectadoDetalle>().ToList();
            // The cards are ordered by title, not by bull id: TORO A (bull 8) comes before TORO B
            // (bull 5).
            Assert.Equal(new[] { "TORO A", "TORO B" }, tarjetas.Select(t => t.Controls.Find("lblTitulo", true).Single().Text).ToArray());
            // lblTotales shows each card's number of palpations as text: 1 for TORO A and 2 for
            // TORO B.
            Assert.Equal(new[] { "1", "2" }, tarjetas.Select(t => t.Controls.Find("lblTotales", true).Single().Text).ToArray());
            Assert.Equal(2, tarjetas[1].Lista.Count);

            var porLote = new UCTarjetaProyectadoToro();
            porLote.ActualizarDatosLote(tactos, "Por lote", Color.Gray);
            var lotes = porLote.Controls.Find("flpToros", true).Single().Controls.OfType<UCTarjetaProyectadoDetalle>().ToList();
            // The row with a null LoteId gets its own "(Sin Lote)" card, which comes before "Lote
            // 1".
            Assert.Equal(new[] { "(Sin Lote)", "Lote 1" }, lotes.Select(t => t.Controls.Find("lblTitulo", true).Single().Text).ToArray());
            Assert.Single(lotes[0].Lista);
        }

        [Fact]
        public void TarjetaProyectadoToro_LosTactosSinToroVanAUnaTarjetaSinToro()
        {
            var tactos = new List<VM_ListadoTactos>
            {
                new VM_ListadoTactos { ToroId = 5, ToroS = "TORO B" },
                new VM_ListadoTactos { ToroId = null },
            };
            var tablero = new UCTarjetaProyectadoToro();

            tablero.ActualizarDatos(tactos, "Por toro", Color.Gray);

            var tarjetas = tablero.Controls.Find("flpToros", true).Single().Controls.OfType<UCTarjetaProyectadoDetalle>().ToList();
            // A null ToroId gets a "(Sin Toro)" card holding only that palpation, placed before
            // TORO B.
            Assert.Equal(new[] { "(Sin Toro)", "TORO B" }, tarjetas.Select(t => t.Controls.Find("lblTitulo", true).Single().Text).ToArray());
            Assert.Single(tarjetas[0].Lista);
        }

        [Fact]
        public void Descendencia_ElIconoDeCadaAnimalMarcaSiTieneDescartes()
        {
            Func<int, bool, int> icono = (sexo, descartado) =>
            {
                var animal = new Animal { Sexo = sexo };
                // One discard event in Descartes is enough to mark the animal as culled.
                if (descartado) animal.Descartes.Add(new EventoDescarte());
                return new UCDescendencia.VM(0, -1, animal).CategoríaÍcono;
            };

            // imageCollection1's indexes: female, culled female, male, culled male, bull, unsexed,
            // culled unsexed.
            Assert.Equal(new[] { 0, 1, 2, 3, 5, 6 },
                new[] { icono(2, false), icono(2, true), icono(1, false), icono(1, true), icono(0, false), icono(0, true) });
        }
    }
}
