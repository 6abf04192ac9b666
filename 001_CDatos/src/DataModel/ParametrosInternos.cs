/*
 * Entity for internal settings: a default culture and an optional user-chosen one, default and
 * user-chosen style and palette names, an IDMovil string and an integer visual style. It has no
 * Table attribute, so its table name comes from conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    public class ParametrosInternos
    {
        public int Id { get; set; }
        public string SímboloAborto { get; set; }

        /// <summary>
        /// Nullable, so no user choice need be recorded, while CulturePorDefectoId below is a
        /// non-nullable int that always holds a value.
        /// </summary>
        public int? CultureSeleccionadoPorElUsuarioId { get; set; }
        public virtual CultureDisponible CultureSeleccionadoPorElUsuario { get; set; }

        public int CulturePorDefectoId { get; set; }
        public virtual CultureDisponible CulturePorDefecto { get; set; }
        public string EstiloPorDefecto
        {
            get;
            set;
        }
        public string PaletaPorDefecto
        {
            get;
            set;
        }
        public string EstiloSeleccionadoPorElUsuario
        {
            get;
            set;
        }
        public string PaletaSeleccionadaPorElUsuario
        {
            get;
            set;
        }
        public string IDMovil { get; set; }

        public int EstiloVisual { get; set; }
    }
}
