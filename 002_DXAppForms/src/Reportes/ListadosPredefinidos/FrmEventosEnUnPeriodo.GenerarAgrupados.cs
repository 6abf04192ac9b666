/*
 * Builds the first level of a grouped event summary from a flat list of VM_ListadoEventos. For
 * each recognised TipoEventoId it filters the events, counts them per TipoAnimalId into the Cg
 * columns, and produces at most one EventoAgrupadoVM with a fixed Descripcion. Rows are appended
 * in a fixed order and only when their event type occurs, so the result holds between zero and
 * seventeen rows. Some rows embed second-level EventoSubcategoriaVM lists that are built
 * beforehand from the same input. Types 5, 16, 18, 7, 6 and 9 are split per Medicamento, type 12
 * per TServicioId with per-Toro EventoDetalleVM details, and type 11 into Vacía and Preñada with
 * diagnosis details. The method reads only its argument and touches no field of the form.
 */
using DevExpress.Skins;
using Negocio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmEventosEnUnPeriodo : DevExpress.XtraBars.TabForm
    {
        //Nueva para mostrar agrupados a nivel 1
        public List<EventoAgrupadoVM> GenerarAgrupados(List<VM_ListadoEventos> eventos)
        {
            // Rows are appended to result in the order of the blocks below, and nothing sorts them
            // afterwards, so Aborto always precedes Tacto when both occur. If eventos is null, the
            // first Where call throws ArgumentNullException. An empty list yields an empty result.
            List<EventoAgrupadoVM> result = new List<EventoAgrupadoVM>();
            // Filtering to one TipoEventoId and then grouping by that same key yields either no
            // group or exactly one, so filasAborto holds zero or one row. Every top-level block
            // below repeats this filter-then-group shape.
            var filasAborto = eventos
                .Where(x => x.TipoEventoId == 13)
                .GroupBy(s => s.TipoEventoId)
                .Select(grupo => {
                    // Total counts every event in the group, including those whose TipoAnimalId
                    // has no column here. For example, five type 13 events with animal types 3, 3,
                    // 1, 1 and 4 give CgVq 2, CgV1 2, CgV2 0 and Total 5, so the columns need not
                    // add up to Total.
                    var totalAnimales = grupo.Count();
                    // Each Count with a predicate enumerates the group again, so a row costs one
                    // pass per column plus one for Total.
                    var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                    var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                    var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Aborto",
                        Subcategorias = null,
                        CgVq = cgVq,
                        CgV1 = cgV1,
                        CgV2 = cgV2,
                        CgTernera = null,
                        CgTernero = null,
                        CgMej = null,
                        CgNovillo = null,
                        CgToro = null,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // filasAborto is empty when no type 13 event exists, so the result then has no Aborto
            // row instead of a row of zeros.
            if (filasAborto.Count > 0)
                result.AddRange(filasAborto);

            // Parto fills the same three columns as Aborto, for TipoEventoId 15. The other Cg
            // columns are set to null rather than 0, so they carry no value instead of a count of
            // zero.
            var filasParto = eventos
                 .Where(x => x.TipoEventoId == 15)
                 .GroupBy(s => s.TipoEventoId)
                .Select(grupo => {
                    // As with Aborto, animals of any TipoAnimalId other than 1, 2 and 3 raise
                    // Total without appearing in a column.
                    var totalAnimales = grupo.Count();
                    var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                    var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                    var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);

                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Parto",
                        Subcategorias = null,
                        CgVq = cgVq,
                        CgV1 = cgV1,
                        CgV2 = cgV2,
                        CgTernera = null,
                        CgTernero = null,
                        CgMej = null,
                        CgNovillo = null,
                        CgToro = null,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // No Parto row is added when no type 15 event is present.
            if (filasParto.Count > 0)
                result.AddRange(filasParto);


            // Destete is the first block to fill all eight Cg columns. The mapping is 4 to
            // CgTernera, 9 to CgTernero, 3 to CgVq, 1 to CgV1, 8 to CgMej, 7 to CgNovillo, 6 to
            // CgToro and 2 to CgV2. Every later full-width block repeats this mapping, so a change
            // to it must be made in each of them to keep the columns aligned.
            var filasDestete = eventos
                 .Where(x => x.TipoEventoId == 17)
                .GroupBy(s => s.TipoEventoId)
                .Select(grupo => {
                    // Even with eight columns, an event whose TipoAnimalId is none of 1, 2, 3, 4,
                    // 6, 7, 8 or 9 adds to Total without appearing in any column.
                    var totalAnimales = grupo.Count();
                    var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                    var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                    var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                    var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                    var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                    var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                    var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                    var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Destete",
                        Subcategorias = null,
                        CgVq = cgVq,
                        CgV1 = cgV1,
                        CgV2 = cgV2,
                        CgTernera = cgTernera,
                        CgTernero = cgTernero,
                        CgMej = cgMej,
                        CgNovillo = cgNovillo,
                        CgToro = cgToro,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // The Destete row is added only when type 17 events exist.
            if (filasDestete.Count > 0)
                result.AddRange(filasDestete);

            // Castration counts only TipoAnimalId 9, 8 and 6. The count for type 6 is written to
            // CgToro, and CgV2 is left null.
            var filasCastracion = eventos
                 .Where(x => x.TipoEventoId == 14)
                .GroupBy(s => s.TipoEventoId)
                .Select(grupo => {
                    // Total still counts every type 14 event, so other animal types raise it
                    // without showing in a column. For example, events of types 9, 9 and 3 give
                    // CgTernero 2, CgMej 0, CgToro 0 and Total 3.
                    var totalAnimales = grupo.Count();
                    var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                    var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                    var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Castracion",
                        Subcategorias = null,
                        CgVq = null,
                        CgV1 = null,
                        CgV2 = null,
                        CgTernera = null,
                        CgTernero = cgTernero,
                        CgMej = cgMej,
                        CgNovillo = null,
                        CgToro = cgToro,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // No Castracion row is added when no type 14 event is present.
            if (filasCastracion.Count > 0)
                result.AddRange(filasCastracion);

            // TipoEventoId 10 is split into two rows by TipoDescarteId: 1 goes to Descarte Venta
            // here and 2 to Descarte Muerte below. A type 10 event with any other TipoDescarteId
            // matches neither filter and is counted in no row of the result.
            var filasDescarteVenta = eventos
                 .Where(x => x.TipoEventoId == 10 && x.TipoDescarteId == 1)
                .GroupBy(s => s.TipoEventoId)
                .Select(grupo => {
                    // The group holds only type 10 events with TipoDescarteId 1, so Total here is
                    // that subset and not all type 10 events.
                    var totalAnimales = grupo.Count();
                    var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                    var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                    var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                    var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                    var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                    var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                    var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                    var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Descarte Venta",
                        Subcategorias = null,
                        CgVq = cgVq,
                        CgV1 = cgV1,
                        CgV2 = cgV2,
                        CgTernera = cgTernera,
                        CgTernero = cgTernero,
                        CgMej = cgMej,
                        CgNovillo = cgNovillo,
                        CgToro = cgToro,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // The row is added only when at least one type 10 event has TipoDescarteId 1.
            if (filasDescarteVenta.Count > 0)
                result.AddRange(filasDescarteVenta);

            // Same breakdown as Descarte Venta, for TipoDescarteId 2. The two filters are
            // disjoint, so no type 10 event is counted in both rows.
            var filasDescarteMuerte = eventos
                 .Where(x => x.TipoEventoId == 10 && x.TipoDescarteId == 2)
                .GroupBy(s => s.TipoEventoId)
                .Select(grupo => {
                    var totalAnimales = grupo.Count();
                    var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                    var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                    var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                    var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                    var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                    var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                    var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                    var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Descarte Muerte",
                        Subcategorias = null,
                        CgVq = cgVq,
                        CgV1 = cgV1,
                        CgV2 = cgV2,
                        CgTernera = cgTernera,
                        CgTernero = cgTernero,
                        CgMej = cgMej,
                        CgNovillo = cgNovillo,
                        CgToro = cgToro,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // The row is added only when at least one type 10 event has TipoDescarteId 2.
            if (filasDescarteMuerte.Count > 0)
                result.AddRange(filasDescarteMuerte);

            // Pesadas covers TipoEventoId 8 with the full eight-column breakdown and no
            // subcategories.
            var filasPesadas = eventos
                 .Where(x => x.TipoEventoId == 8)
                .GroupBy(s => s.TipoEventoId)
                .Select(grupo => {
                    var totalAnimales = grupo.Count();
                    var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                    var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                    var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                    var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                    var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                    var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                    var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                    var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Pesadas",
                        Subcategorias = null,
                        CgVq = cgVq,
                        CgV1 = cgV1,
                        CgV2 = cgV2,
                        CgTernera = cgTernera,
                        CgTernero = cgTernero,
                        CgMej = cgMej,
                        CgNovillo = cgNovillo,
                        CgToro = cgToro,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // The Pesadas row is added only when type 8 events exist.
            if (filasPesadas.Count > 0)
                result.AddRange(filasPesadas);

            // Cambio Lote covers TipoEventoId 1 with the same eight-column breakdown and no
            // subcategories.
            var filasCambioLote = eventos
                 .Where(x => x.TipoEventoId == 1)
                .GroupBy(s => s.TipoEventoId)
                .Select(grupo => {
                    var totalAnimales = grupo.Count();
                    var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                    var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                    var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                    var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                    var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                    var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                    var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                    var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Cambio Lote",
                        Subcategorias = null,
                        CgVq = cgVq,
                        CgV1 = cgV1,
                        CgV2 = cgV2,
                        CgTernera = cgTernera,
                        CgTernero = cgTernero,
                        CgMej = cgMej,
                        CgNovillo = cgNovillo,
                        CgToro = cgToro,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // The Cambio Lote row is added only when type 1 events exist.
            if (filasCambioLote.Count > 0)
                result.AddRange(filasCambioLote);

            // Cambio Caravana covers TipoEventoId 19. It is the last plain row before the blocks
            // that carry subcategories.
            var filasCambioCaravana = eventos
               .Where(x => x.TipoEventoId == 19)
               .GroupBy(s => s.TipoEventoId)
                .Select(grupo => {
                    var totalAnimales = grupo.Count();
                    var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                    var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                    var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                    var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                    var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                    var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                    var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                    var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Cambio Caravana",
                        Subcategorias = null,
                        CgVq = cgVq,
                        CgV1 = cgV1,
                        CgV2 = cgV2,
                        CgTernera = cgTernera,
                        CgTernero = cgTernero,
                        CgMej = cgMej,
                        CgNovillo = cgNovillo,
                        CgToro = cgToro,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // From here on, the blocks come in pairs: a subcategory list is built first, and then
            // the top-level row that embeds it. The row's initializer reads that list, so the list
            // must already exist.
            if (filasCambioCaravana.Count > 0)
                result.AddRange(filasCambioCaravana);

            //Agrego subcategoria para Sanidad
            //MEDICAMENTOS

            var med = eventos
                .Where(x => x.TipoEventoId == 5)
                .OrderBy(s=> s.Medicamento)
               .GroupBy(
            s => s.Medicamento)
               .Select(grupo =>
               {
                   // The OrderBy before GroupBy matters because GroupBy yields groups in the order
                   // their keys first appear. The subrows therefore come out sorted by
                   // Medicamento.
                   var totalAnimales = grupo.Count();
                   var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                   var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                   var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                   var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                   var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                   var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                   var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                   var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                   // All events with a null Medicamento fall into one group labelled "Sin Med".
                   // The default comparer sorts null before every other key, so that subrow, when
                   // present, comes first.
                   var descrip = grupo.Key?.ToString() ?? "Sin Med";

                   // Each subrow carries the eight-column counts of one Medicamento. The groups
                   // partition the type 5 events, so each column summed over the subrows equals
                   // the same column of the Profilaxis row. For example, events with Medicamento
                   // "A" (types 3 and 1) and a null Medicamento (type 4) give "Sin Med" with
                   // CgTernera 1 and Total 1, then "A" with Total 2, under a Profilaxis Total of
                   // 3.
                   return new EventoSubcategoriaVM
                   {
                       Descripcion = descrip, // Acceso seguro al valor
                       CgVq = cgVq,
                       CgV1 = cgV1,
                       CgV2 = cgV2,
                       CgTernera = cgTernera,
                       CgTernero = cgTernero,
                       CgMej = cgMej,
                       CgNovillo = cgNovillo,
                       CgToro = cgToro,
                       Total = totalAnimales,
                   };
               })
                          .ToList();


            // Profilaxis counts every TipoEventoId 5 event at the top level and attaches the
            // per-Medicamento list built just above.
            var filasProfilaxis = eventos
                 .Where(x => x.TipoEventoId == 5)
                .GroupBy(s => s.TipoEventoId)
                 .Select(grupo =>
                 {
                     var totalAnimales = grupo.Count();
                     var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                     var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                     var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                     var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                     var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                     var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                     var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                     var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                     // Subcategorias receives med.ToList(), a new list holding the same subrow
                     // objects. The grouping yields at most one Profilaxis row, so this copy is
                     // made at most once.
                     return new EventoAgrupadoVM
                     {
                         Descripcion = "Profilaxis",
                         Subcategorias = med.ToList(),
                         CgVq = cgVq,
                         CgV1 = cgV1,
                         CgV2 = cgV2,
                         CgTernera = cgTernera,
                         CgTernero = cgTernero,
                         CgMej = cgMej,
                         CgNovillo = cgNovillo,
                         CgToro = cgToro,
                         Total = totalAnimales
                     };
                 })
                .ToList();

            // When there are no type 5 events, filasProfilaxis is empty and med is not used anywhere.
            if (filasProfilaxis.Count > 0)
                result.AddRange(filasProfilaxis);

            //Med de podal
            var medP = eventos
                .Where(x => x.TipoEventoId == 16)
                .OrderBy(s => s.Medicamento)
               .GroupBy(
            s => s.Medicamento)
               .Select(grupo =>
               {
                   // Same per-Medicamento breakdown as for type 5, here for TipoEventoId 16. It is
                   // sorted the same way and feeds the Patología Podal row.
                   var totalAnimales = grupo.Count();
                   var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                   var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                   var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                   var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                   var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                   var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                   var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                   var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                   // A null Medicamento again becomes the "Sin Med" subrow.
                   var descrip = grupo.Key?.ToString() ?? "Sin Med";

                   return new EventoSubcategoriaVM
                   {
                       Descripcion = descrip, // Acceso seguro al valor
                       CgVq = cgVq,
                       CgV1 = cgV1,
                       CgV2 = cgV2,
                       CgTernera = cgTernera,
                       CgTernero = cgTernero,
                       CgMej = cgMej,
                       CgNovillo = cgNovillo,
                       CgToro = cgToro,
                       Total = totalAnimales,
                   };
               })
                          .ToList();

            // Patología Podal counts all type 16 events, and its Subcategorias come from medP.
            // Column totals again equal the sums over the medP subrows.
            var filasPatologiaPodal = eventos
                 .Where(x => x.TipoEventoId == 16)
                .GroupBy(s => s.TipoEventoId)
                 .Select(grupo =>
                 {
                     var totalAnimales = grupo.Count();
                     var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                     var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                     var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                     var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                     var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                     var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                     var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                     var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                     return new EventoAgrupadoVM
                     {
                         Descripcion ="Patología Podal",
                         Subcategorias = medP.ToList(),
                         CgVq = cgVq,
                         CgV1 = cgV1,
                         CgV2 = cgV2,
                         CgTernera = cgTernera,
                         CgTernero = cgTernero,
                         CgMej = cgMej,
                         CgNovillo = cgNovillo,
                         CgToro = cgToro,
                         Total = totalAnimales
                     };
                 })
                .ToList();

            // The row, with its subrows, is added only when type 16 events exist. medP is built
            // even when it ends up unused.
            if (filasPatologiaPodal.Count > 0)
                result.AddRange(filasPatologiaPodal);

            //Med de patologia uberrrr
            var medU = eventos
               .Where(x => x.TipoEventoId == 18)
               .OrderBy(s => s.Medicamento)
              .GroupBy(
           s => s.Medicamento)
              .Select(grupo =>
              {
                  // Per-Medicamento breakdown for TipoEventoId 18, ordered by Medicamento, feeding
                  // the Patología Ubre row.
                  var totalAnimales = grupo.Count();
                  var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                  var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                  var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                  var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                  var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                  var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                  var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                  var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                  var descrip = grupo.Key?.ToString() ?? "Sin Med";

                  return new EventoSubcategoriaVM
                  {
                      Descripcion = descrip, // Acceso seguro al valor
                      CgVq = cgVq,
                      CgV1 = cgV1,
                      CgV2 = cgV2,
                      CgTernera = cgTernera,
                      CgTernero = cgTernero,
                      CgMej = cgMej,
                      CgNovillo = cgNovillo,
                      CgToro = cgToro,
                      Total = totalAnimales,
                  };
              })
                         .ToList();

            //Med de patologia uberrrr
            var filasPatologiaUbre = eventos
                 .Where(x => x.TipoEventoId == 18)
                .GroupBy(s => s.TipoEventoId)
                 .Select(grupo =>
                 {
                     // Patología Ubre counts all type 18 events and attaches medU as its subrows.
                     var totalAnimales = grupo.Count();
                     var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                     var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                     var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                     var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                     var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                     var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                     var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                     var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                     return new EventoAgrupadoVM
                     {
                         Descripcion = "Patología Ubre",
                         Subcategorias = medU.ToList(),
                         CgVq = cgVq,
                         CgV1 = cgV1,
                         CgV2 = cgV2,
                         CgTernera = cgTernera,
                         CgTernero = cgTernero,
                         CgMej = cgMej,
                         CgNovillo = cgNovillo,
                         CgToro = cgToro,
                         Total = totalAnimales
                     };
                 })
                .ToList();

            // The row is added only when type 18 events exist.
            if (filasPatologiaUbre.Count > 0)
                result.AddRange(filasPatologiaUbre);

            //SUPLEMENTOS - NUTRICION
            var meds = eventos
                .Where(x => x.TipoEventoId == 7)
                .OrderBy(s => s.Medicamento)
               .GroupBy(
            s => s.Medicamento)
               .Select(grupo =>
               {
                   // Per-Medicamento breakdown for TipoEventoId 7. The list is named meds, one
                   // letter away from med used for Profilaxis, so swapping the two names would
                   // attach the other category's subrows.
                   var totalAnimales = grupo.Count();
                   var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                   var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                   var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                   var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                   var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                   var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                   var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                   var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                   var descrip = grupo.Key?.ToString() ?? "Sin Med";

                   return new EventoSubcategoriaVM
                   {
                       Descripcion = descrip, // Acceso seguro al valor
                       CgVq = cgVq,
                       CgV1 = cgV1,
                       CgV2 = cgV2,
                       CgTernera = cgTernera,
                       CgTernero = cgTernero,
                       CgMej = cgMej,
                       CgNovillo = cgNovillo,
                       CgToro = cgToro,
                       Total = totalAnimales,
                   };
               })
                          .ToList();


            // Suplemento counts all type 7 events and attaches meds as its subrows.
            var filasSuplemento = eventos
                 .Where(x => x.TipoEventoId == 7)
                .GroupBy(s => s.TipoEventoId)
                 .Select(grupo =>
                 {
                     var totalAnimales = grupo.Count();
                     var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                     var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                     var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                     var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                     var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                     var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                     var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                     var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                     return new EventoAgrupadoVM
                     {
                         Descripcion = "Suplemento",
                         Subcategorias = meds.ToList(),
                         CgVq = cgVq,
                         CgV1 = cgV1,
                         CgV2 = cgV2,
                         CgTernera = cgTernera,
                         CgTernero = cgTernero,
                         CgMej = cgMej,
                         CgNovillo = cgNovillo,
                         CgToro = cgToro,
                         Total = totalAnimales
                     };
                 })
                .ToList();

            // The row is added only when type 7 events exist.
            if (filasSuplemento.Count > 0)
                result.AddRange(filasSuplemento);

            //Solo medicamentos desparasitado
            var meddes = eventos
                .Where(x => x.TipoEventoId == 6)
                .OrderBy(s => s.Medicamento)
               .GroupBy(
            s => s.Medicamento)
               .Select(grupo =>
               {
                   // Per-Medicamento breakdown for TipoEventoId 6, feeding the Desparacitado row.
                   var totalAnimales = grupo.Count();
                   var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                   var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                   var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                   var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                   var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                   var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                   var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                   var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                   var descrip = grupo.Key?.ToString() ?? "Sin Med";

                   return new EventoSubcategoriaVM
                   {
                       Descripcion = descrip, // Acceso seguro al valor
                       CgVq = cgVq,
                       CgV1 = cgV1,
                       CgV2 = cgV2,
                       CgTernera = cgTernera,
                       CgTernero = cgTernero,
                       CgMej = cgMej,
                       CgNovillo = cgNovillo,
                       CgToro = cgToro,
                       Total = totalAnimales,
                   };
               })
                          .ToList();


            // Desparacitado counts all type 6 events and attaches meddes as its subrows.
            var filasDesparacitado = eventos
                 .Where(x => x.TipoEventoId == 6)
                .GroupBy(s => s.TipoEventoId)
                 .Select(grupo =>
                 {
                     var totalAnimales = grupo.Count();
                     var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                     var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                     var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                     var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                     var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                     var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                     var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                     var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                     return new EventoAgrupadoVM
                     {
                         Descripcion = "Desparacitado",
                         Subcategorias = meddes.ToList(),
                         CgVq = cgVq,
                         CgV1 = cgV1,
                         CgV2 = cgV2,
                         CgTernera = cgTernera,
                         CgTernero = cgTernero,
                         CgMej = cgMej,
                         CgNovillo = cgNovillo,
                         CgToro = cgToro,
                         Total = totalAnimales
                     };
                 })
                .ToList();

            // The row is added only when type 6 events exist.
            if (filasDesparacitado.Count > 0)
                result.AddRange(filasDesparacitado);


            //Solo medicamentos clinica
            var medcli = eventos
                .Where(x => x.TipoEventoId == 9)
                .OrderBy(s => s.Medicamento)
               .GroupBy(
            s => s.Medicamento)
               .Select(grupo =>
               {
                   // Per-Medicamento breakdown for TipoEventoId 9, feeding the Clínica row.
                   var totalAnimales = grupo.Count();
                   var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                   var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                   var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                   var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                   var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                   var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                   var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                   var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                   var descrip = grupo.Key?.ToString() ?? "Sin Med";

                   return new EventoSubcategoriaVM
                   {
                       Descripcion = descrip, // Acceso seguro al valor
                       CgVq = cgVq,
                       CgV1 = cgV1,
                       CgV2 = cgV2,
                       CgTernera = cgTernera,
                       CgTernero = cgTernero,
                       CgMej = cgMej,
                       CgNovillo = cgNovillo,
                       CgToro = cgToro,
                       Total = totalAnimales,
                   };
               })
                          .ToList();


            // Clínica counts all type 9 events and attaches medcli as its subrows.
            var filasClinica = eventos
                .Where(x => x.TipoEventoId == 9)
                .GroupBy(s => s.TipoEventoId)
                 .Select(grupo =>
                 {
                     var totalAnimales = grupo.Count();
                     var cgTernera = grupo.Count(s => s.TipoAnimalId == 4);
                     var cgTernero = grupo.Count(s => s.TipoAnimalId == 9);
                     var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                     var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                     var cgMej = grupo.Count(s => s.TipoAnimalId == 8);
                     var cgNovillo = grupo.Count(s => s.TipoAnimalId == 7);
                     var cgToro = grupo.Count(s => s.TipoAnimalId == 6);
                     var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                     return new EventoAgrupadoVM
                     {
                         Descripcion = "Clínica",
                         Subcategorias = medcli.ToList(),
                         CgVq = cgVq,
                         CgV1 = cgV1,
                         CgV2 = cgV2,
                         CgTernera = cgTernera,
                         CgTernero = cgTernero,
                         CgMej = cgMej,
                         CgNovillo = cgNovillo,
                         CgToro = cgToro,
                         Total = totalAnimales
                     };
                 })
                .ToList();

            // Clínica is the last per-Medicamento category. Servicio and Tacto, which follow,
            // build three-level hierarchies that fill only CgVq, CgV1, CgV2 and Total.
            if (filasClinica.Count > 0)
                result.AddRange(filasClinica);

            //Sencillo agrupado por toro y separo mas abajo por animal
            Func<IEnumerable<VM_ListadoEventos>, List<EventoDetalleVM>> detalleser = servicios => servicios
                .Where(x => x.TipoEventoId == 12)
                .OrderBy(s => s.Toro)
               .GroupBy(
            s => s.Toro)

               .Select(grupo =>
               {
                   // detalleser is a function rather than a list so it can be applied to each
                   // TServicioId group in turn. Its own type 12 filter matches every row of such a
                   // group. Groups are ordered by Toro, so a null Toro, labelled "Sin Toro", sorts
                   // first.
                   var totalAnimales = grupo.Count();
                   var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                   var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                   var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                   // For example, a service group with events for Toro "X" (types 3, 3, 1) and one
                   // event with no Toro (type 2) yields "Sin Toro" with CgV2 1 and Total 1, then
                   // "X" with CgVq 2, CgV1 1 and Total 3.
                   var descrip = grupo.Key?.ToString() ?? "Sin Toro";

                   // Detail rows set only the three columns and Total. Animal types other than 1,
                   // 2 and 3 count only in Total.
                   return new EventoDetalleVM
                   {
                       Descripcion = descrip, // Acceso seguro al valor
                       CgVq = cgVq,
                       CgV1 = cgV1,
                       CgV2 = cgV2,
                       Total = totalAnimales
                       
                   };
               })
                          .ToList();
            // Every service-type subrow receives its own bull list as its Detalles, counted only
            // over that service type's events.
            var tipo = eventos
                .Where(x => x.TipoEventoId == 12)
                .OrderBy(s => s.TServicioId)
               .GroupBy(
            s => s.TServicioId)

               .Select(grupo =>
               {
                   // Type 12 events are grouped by TServicioId and ordered by it, giving one
                   // subrow per service type in ascending key order.
                   var totalAnimales = grupo.Count();
                   var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                   var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                   var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                   // The label is the TServicioId value as text, so a key of 2 is shown as "2". A
                   // null key is shown as "Sin Tipo".
                   var descrip = grupo.Key?.ToString() ?? "Sin Tipo";

                   // The per-Toro groups partition this service group, so the Total values in
                   // Detalles add up to this subrow's Total, and likewise for each of the three
                   // columns.
                   return new EventoSubcategoriaVM
                   {
                       Descripcion = descrip, // Acceso seguro al valor
                       Detalles = detalleser(grupo),
                       CgVq = cgVq,
                       CgV1 = cgV1,
                       CgV2 = cgV2,
                       Total = totalAnimales
                   };
               })
                          .ToList();
            // Servicio counts every type 12 event, so its three columns and Total equal the sums
            // over the tipo subrows. The CgTernera to CgToro columns are not assigned in this
            // initializer.
            var filasServicio = eventos
                .Where(x => x.TipoEventoId == 12)
                .GroupBy(s => s.TipoEventoId)
                 .Select(grupo =>
                 {
                     var totalAnimales = grupo.Count();
                     var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                     var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                     var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                     return new EventoAgrupadoVM
                     {
                         Descripcion = "Servicio",
                         Subcategorias = tipo.ToList(),
                         CgVq = cgVq,
                         CgV1 = cgV1,
                         CgV2 = cgV2,
                         Total = totalAnimales
                     };
                 })
                .ToList();

            // The Servicio row is added only when type 12 events exist.
            if (filasServicio.Count > 0)
                result.AddRange(filasServicio);

            // Tacto (TipoEventoId 11) is split by ResultadoTactoId: 1 forms the Vacía subrow and 2
            // forms Preñada. The Vacía details are grouped by Medicamento without a preceding
            // OrderBy, so they follow the order in which each Medicamento first appears in
            // eventos.
            var detallesVacia = eventos
                .Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId ==1)
               .GroupBy(
            s => s.Medicamento)
               .Select(grupo =>
               {
                   // Total counts every event of the group, while the three columns below count
                   // only TipoAnimalId 3, 1 and 2.
                   var totalAnimales = grupo.Count();
                  
                   // A null Medicamento becomes the "Sin Med" detail row.
                   var descrip = grupo.Key?.ToString() ?? "Sin Med";
                   return new EventoDetalleVM
                   {
                       Descripcion = descrip, // Acceso seguro al valor
                       CgVq = grupo.Count(s => s.TipoAnimalId == 3),
                       CgV1 = grupo.Count(s => s.TipoAnimalId == 1),
                       CgV2 = grupo.Count(s => s.TipoAnimalId == 2),
                       Total = totalAnimales
                   };
               })
                          .ToList();
            // tipoV takes its counts as sums over detallesVacia. The Medicamento groups partition
            // the ResultadoTactoId 1 events, so these sums equal direct counts of those events.
            // With no such events the list is empty, every sum is 0, and the subrow is dropped
            // further down.
            var tipoV = new EventoSubcategoriaVM
            {
                Descripcion = "Vacía",
                Detalles = detallesVacia,
                CgVq = detallesVacia.Sum(d => d.CgVq),
                CgV1 = detallesVacia.Sum(d => d.CgV1),
                CgV2 = detallesVacia.Sum(d => d.CgV2),
                CgTernera = null,
                CgTernero = null,
                CgMej = null,
                CgNovillo = null,
                CgToro = null,
                Total = detallesVacia.Sum(d => d.Total)
            };

            // Keeps one pregnant check per ServicioTactoId, the first of each group in eventos
            // order. The entry count is therefore the number of distinct ServicioTactoId values
            // among ResultadoTactoId 2 events.
            var primerTactoPorServicio = eventos
                .Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId == 2)
               .GroupBy(
            s => s.ServicioTactoId)
               .Select(grupo =>
               {
                   var services = grupo.ToList();

                   // A group produced by GroupBy always holds at least one element, so this branch
                   // never returns null, and primerTactoPorServicio holds no null entries.
                   if (services.Count == 0)
                       return null;

                   // FirstOrDefault takes the earliest event of the group in input order, so that
                   // event's TipoAnimalId is the one counted as a first diagnosis. Reordering
                   // eventos can shift counts between category columns of Primer Diagnóstico and
                   // Reconfirmaciones, but never their totals.
                   return services.FirstOrDefault();

               })
                          .ToList();
            // For example, four pregnant checks, two with ServicioTactoId 10 and two with 11,
            // leave two entries in primerTactoPorServicio, so Primer Diagnóstico gets Total 2.
            var primerDiagnosticos =  new EventoDetalleVM
            {
                Descripcion = "Primer Diagnóstico",
                CgVq = primerTactoPorServicio.Count(x => x.TipoAnimalId == 3),
                CgV1 = primerTactoPorServicio.Count(x => x.TipoAnimalId == 1),
                CgV2 = primerTactoPorServicio.Count(x => x.TipoAnimalId == 2),
                Total = primerTactoPorServicio.Count()
            };
            // Reconfirmations are all pregnant checks minus the first diagnoses, worked out per
            // category. In the example above, 4 - 2 = 2. The value can never be negative, because
            // primerTactoPorServicio is a subset of the pregnant checks.
            var segundosDiagnosticos = new EventoDetalleVM
            {
                Descripcion = "Reconfirmaciones",
                CgVq = eventos.Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId == 2).Count(x => x.TipoAnimalId == 3) - primerTactoPorServicio.Count(x => x.TipoAnimalId == 3),
                CgV1 = eventos.Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId == 2).Count(x => x.TipoAnimalId == 1) - primerTactoPorServicio.Count(x => x.TipoAnimalId == 1),
                CgV2 = eventos.Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId == 2).Count(x => x.TipoAnimalId == 2) - primerTactoPorServicio.Count(x => x.TipoAnimalId == 2),
                Total = eventos.Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId == 2).Count() - primerTactoPorServicio.Count()
            };

            // Only details with a positive Total are kept, so Preñada ends up with zero, one or
            // two details.
            var allDetails = new List<EventoDetalleVM>();

            if (primerDiagnosticos.Total > 0)
                allDetails.Add(primerDiagnosticos);

            if (segundosDiagnosticos.Total > 0)
                allDetails.Add(segundosDiagnosticos);

            // Preñada counts all ResultadoTactoId 2 events directly. Since Reconfirmaciones is
            // defined as this count minus the first diagnoses, each column and Total here equal
            // the sum of the two details.
            var preniada = new EventoSubcategoriaVM
            {
                Descripcion = "Preñada",
                Detalles = allDetails,
                CgVq = eventos.Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId == 2).Count(x => x.TipoAnimalId == 3),
                CgV1 = eventos.Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId == 2).Count(x => x.TipoAnimalId == 1),
                CgV2 = eventos.Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId == 2).Count(x => x.TipoAnimalId == 2),
                Total = eventos.Where(x => x.TipoEventoId == 11 && x.ResultadoTactoId == 2).Count()
            };

            // Inicializar la lista aquí, antes de usarla
            var lista = new List<EventoSubcategoriaVM>();

            // Empty subrows are left out, so lista can be empty even when Tacto events exist, for
            // instance when every type 11 event has a ResultadoTactoId other than 1 or 2.
            if (tipoV.Total > 0)
                lista.Add(tipoV);

            if (preniada.Total > 0)
                lista.Add(preniada);

            // The Tacto row counts every type 11 event regardless of ResultadoTactoId, so its
            // Total can exceed the sum of the Vacía and Preñada subrows.
            var filasTacto = eventos
                .Where(x => x.TipoEventoId == 11)
                .GroupBy(s => s.TipoEventoId)
                .Select(grupo =>
                {
                    var totalAnimales = grupo.Count();
                    var cgVq = grupo.Count(s => s.TipoAnimalId == 3);
                    var cgV1 = grupo.Count(s => s.TipoAnimalId == 1);
                    var cgV2 = grupo.Count(s => s.TipoAnimalId == 2);
                    // Unlike the other rows, lista is assigned directly rather than through
                    // ToList(), so the row holds the very list instance built above.
                    return new EventoAgrupadoVM
                    {
                        Descripcion = "Tacto",
                        Subcategorias = lista,
                        CgVq = cgVq,
                        CgV1 = cgV1,
                        CgV2 = cgV2,
                        Total = totalAnimales
                    };
                })
                .ToList();

            // The Tacto row is added only when type 11 events exist, and it is always the last
            // row.
            if (filasTacto.Count > 0)
                result.AddRange(filasTacto);

            // result holds only top-level rows. The second and third levels are reachable only
            // through each row's Subcategorias and their Detalles.
            return result;
        }
    }
}
