/*
 * Defines the nested data shapes for the form as a three-level hierarchy: an EventoAgrupadoVM
 * holds EventoSubcategoriaVM rows, and each of those holds EventoDetalleVM rows. Every level
 * carries the same set of nullable per-column counts plus a Total. Two enums sit alongside them,
 * listing search states and search kinds.
 */
using DevExpress.XtraBars;
using System.Collections.Generic;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmEventosEnUnPeriodo : TabForm
    {
        public class EventoAgrupadoVM
        {
            public string Descripcion { get; set; }

            /// <summary>
            /// Each count is nullable, so a value never assigned stays null, which is distinct from
            /// an explicit zero.
            /// </summary>
            public int? CgTernera { get; set; }
            public int? CgVq { get; set; }
            public int? CgV1 { get; set; }
            public int? CgV2 { get; set; }

            public int? CgTernero { get; set; }
            public int? CgMej { get; set; }
            public int? CgNovillo { get; set; }
            public int? CgToro { get; set; }
            /// <summary>
            /// Unlike the Total at the subcategory and detail levels, this one is a non-nullable
            /// int, so it reads 0 rather than null when never assigned.
            /// </summary>
            public int Total { get; set; }

            /// <summary>
            /// Starts as an empty list, so callers can add subcategories without a null check; it
            /// is null only if explicitly set so.
            /// </summary>
            public List<EventoSubcategoriaVM> Subcategorias { get; set; }
                = new List<EventoSubcategoriaVM>();
        }

        public class EventoSubcategoriaVM
        {
            public string Descripcion { get; set; }

            public int? CgTernera { get; set; }
            public int? CgVq { get; set; }
            public int? CgV1 { get; set; }
            public int? CgV2 { get; set; }

            public int? CgTernero { get; set; }
            public int? CgMej { get; set; }
            public int? CgNovillo { get; set; }
            public int? CgToro { get; set; }

            public int? Total { get; set; }

            /// <summary>
            /// Starts empty for the same reason, so details can be appended directly.
            /// </summary>
            public List<EventoDetalleVM> Detalles { get; set; }
                = new List<EventoDetalleVM>();
        }

        public class EventoDetalleVM
        {
            public string Descripcion { get; set; }
            public int? CgTernera { get; set; }
            public int? CgVq { get; set; }
            public int? CgV1 { get; set; }
            public int? CgV2 { get; set; }

            public int? CgTernero { get; set; }
            public int? CgMej { get; set; }
            public int? CgNovillo { get; set; }
            public int? CgToro { get; set; }

            public int? Total { get; set; }
        }

        /// <summary>
        /// The values have no explicit numbers, so their underlying integers run from 0 for Oculto
        /// to 5 for ItemSeleccionado.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto,
            Inicial,
            Buscando,
            SinResultados,
            ConResultados,
            ItemSeleccionado
        }
        public enum TipoDeBusqueda
        {
            ParaABMC,
            ParaSeleccion
        }
    }
}
