/*
 * Checks the projected-birth period filter. It fills the from and to editors of a
 * UCFiltroPartosProyectado and applies GetQuery to palpations built in memory. It then compares
 * the ids kept, the filter's text and its from date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros.FiltrosListados;
using Xunit;

namespace Tests.Reportes
{
    /// <summary>
    /// El filtro por período de los listados, sobre filas hechas en la prueba.
    /// </summary>
    public class FiltrosListadosTests
    {
        [Fact]
        public void PartosProyectado_ElHastaIncluyeElDiaEnteroYSinFechaQuedaAfuera()
        {
            // The dates straddle the range 1/8 to 31/8. The one at 31/8 23:00 must stay, because
            // the to date covers the whole day. 1/9 and 31/7 fall outside, and a null date is
            // never kept.
            var tactos = new List<EventoTacto>
            {
                new EventoTacto { TactoId = 1, FechaProbableParto = new DateTime(2024, 8, 31, 23, 0, 0) },
                new EventoTacto { TactoId = 2, FechaProbableParto = new DateTime(2024, 9, 1) },
                new EventoTacto { TactoId = 3, FechaProbableParto = new DateTime(2024, 7, 31) },
                new EventoTacto { TactoId = 4, FechaProbableParto = null },
            };
            var filtro = new UCFiltroPartosProyectado();
            // The control is hosted on a shown form and its editors are found by name. Single
            // fails if either name is missing or repeated.
            using (var form = new Form())
            {
                form.Controls.Add(filtro);
                form.Show();
                ((DateEdit)filtro.Controls.Find("deDesde", true).Single()).EditValue = new DateTime(2024, 8, 1);
                ((DateEdit)filtro.Controls.Find("deHasta", true).Single()).EditValue = new DateTime(2024, 8, 31);

                var ids = filtro.GetQuery(tactos.AsQueryable()).Select(t => t.TactoId).ToList();

                Assert.Equal(new[] { 1 }, ids);
                Assert.Equal("Parto Probable Entre: (01/08/2024 y: 31/08/2024) ", filtro.ObtenerFiltro().Single());
                Assert.Equal(new DateTime(2024, 8, 1), filtro.ObtenerFechaDesde());
            }
        }
    }
}
