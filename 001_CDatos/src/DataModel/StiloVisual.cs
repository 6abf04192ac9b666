/*
 * Maps Br_StiloVisuales, a described style that ConfiguracionColorGenerico can reference through
 * StiloVisualId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_StiloVisuales", Schema = "dbo")]
    public class StiloVisual
    {
        [Key, Index(IsUnique = true)]
        public int StiloVisualId { get; set; }
        public string Descripcion { get; set; }

    }
}
