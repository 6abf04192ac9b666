/*
 * Turns an event-type code into a condition on Animal that Entity Framework can translate. Aplicar
 * picks the animal collection for that code and an element predicate built from its optional
 * arguments. Con combines the two into a.Collection.Any(predicate), negated when sinEvento is
 * true. Clave converts a lookup's edit value into the int those optional ids expect. Codes with no
 * case, including 3 and 4, return the query unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CDatos.DataModel;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    /// <summary>
    /// Condición "con evento" / "sin evento" de los filtros de animales. idEvento es el
    /// ValorReferencia del tipo de evento (1 Cambio Lote ... 19 Cambio Caravana). Las fechas
    /// son inclusivas por día; un valor 0 o null no filtra.
    /// </summary>
    internal static class FiltroDeEventos
    {
        /// <summary>
        /// Each optional argument narrows only event types whose rows carry that column and is
        /// ignored elsewhere: idToro and idAtributo are read only for code 12, pesoDesde and
        /// pesoHasta only for 8.
        /// </summary>
        internal static IQueryable<Animal> Aplicar(IQueryable<Animal> query, int idEvento, bool sinEvento, DateTime? desde, DateTime? hasta,
            int idMedicamento = 0, int idDiagnostico = 0, int idToro = 0, int idAtributo = 0, double pesoDesde = 0, double pesoHasta = 0)
        {
            // Both bounds drop their time, and the upper one moves to the next midnight, so
            // s.Fecha < h covers the whole last day. For example, hasta at day N 15:30 gives h =
            // day N+1 00:00, so an event at day N 23:00 passes.
            DateTime? d = desde?.Date;
            DateTime? h = hasta?.Date.AddDays(1);
            switch (idEvento)
            {
                case 1: return Con(query, a => a.CambiosLote, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h), sinEvento);
                case 2: return Con(query, a => a.CambiosEstablecimiento, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h), sinEvento);
                case 5: return Con(query, a => a.Profilaxis, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento), sinEvento);
                case 6: return Con(query, a => a.Desparacitados, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento), sinEvento);
                case 7: return Con(query, a => a.Suplementos, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento), sinEvento);
                // Weighings with Peso 0 or less never count, so with sinEvento an animal whose
                // only weighings are zero is kept. With pesoDesde 300 and pesoHasta 0, weighings
                // of 300 or more pass with no upper limit.
                case 8: return Con(query, a => a.Pesadas, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && s.Peso > 0 && (pesoDesde == 0 || s.Peso >= pesoDesde) && (pesoHasta == 0 || s.Peso <= pesoHasta), sinEvento);
                case 9: return Con(query, a => a.EventosSanitarios, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento) && (idDiagnostico == 0 || s.DiagnosticoId == idDiagnostico), sinEvento);
                case 10: return Con(query, a => a.Descartes, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h), sinEvento);
                case 11: return Con(query, a => a.Tactos, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento) && (idDiagnostico == 0 || s.DiagnosticoId == idDiagnostico), sinEvento);
                case 12: return Con(query, a => a.Servicios, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento) && (idToro == 0 || s.ToroId == idToro) && (idAtributo == 0 || s.AtributoId == idAtributo), sinEvento);
                case 13: return Con(query, a => a.Abortos, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento), sinEvento);
                case 14: return Con(query, a => a.Castraciones, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento), sinEvento);
                case 15: return Con(query, a => a.Partos, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento), sinEvento);
                case 16: return Con(query, a => a.Podales, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento) && (idDiagnostico == 0 || s.DiagnosticoId == idDiagnostico), sinEvento);
                case 17: return Con(query, a => a.Destetes, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento), sinEvento);
                case 18: return Con(query, a => a.Ubres, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h) && (idMedicamento == 0 || s.MedicamentoId == idMedicamento) && (idDiagnostico == 0 || s.DiagnosticoId == idDiagnostico), sinEvento);
                case 19: return Con(query, a => a.CambiosRP, s => (d == null || s.Fecha >= d) && (h == null || s.Fecha < h), sinEvento);
                default: return query;
            }
        }

        /// <summary>
        /// Clave elegida en un lookup; null o vacío es 0 (sin filtro).
        /// </summary>
        internal static int Clave(object editValue)
        {
            // Null, DBNull and empty text all map to 0, the no-filter key. Any other value must
            // parse as an int, or int.Parse throws.
            if (editValue == null || editValue == DBNull.Value || editValue.ToString() == "")
                return 0;
            return int.Parse(editValue.ToString());
        }

        /// <summary>
        /// Arma a => a.Coleccion.Any(condicion), o su negación, para que EF la traduzca.
        /// </summary>
        private static IQueryable<Animal> Con<E>(IQueryable<Animal> query, Expression<Func<Animal, ICollection<E>>> coleccion, Expression<Func<E, bool>> condicion, bool sinEvento)
        {
            // Builds a call to Enumerable.Any<E> on the collection body, with the condition kept
            // as an expression tree rather than a compiled delegate, so EF can translate it into
            // SQL instead of running it in memory.
            Expression any = Expression.Call(typeof(Enumerable), "Any", new[] { typeof(E) }, coleccion.Body, condicion);
            if (sinEvento)
                any = Expression.Not(any);
            // The new lambda reuses coleccion's own parameter, so the animal referenced inside
            // coleccion.Body stays bound; a fresh parameter would leave it unbound and the query
            // would fail.
            return query.Where(Expression.Lambda<Func<Animal, bool>>(any, coleccion.Parameters));
        }
    }
}
