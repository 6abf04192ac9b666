using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// How an event entered the system (Manual, Filtro, Móvil, Archivo, SW, Automático); every
    /// event points here through OrigenEntradaEventoId.
    /// </summary>
    [Table("Br_OrigenEntradaEventos", Schema = "dbo")]
    public class OrigenEntradaEvento
    {
        [Key, Index(IsUnique = true)]
        public int OrigenEntradaEventoId { get; set; }

        [Required, MaxLength(50)]
        public string Descripcion { get; set; }

        public int ValorReferencia { get; set; }
    }
}
