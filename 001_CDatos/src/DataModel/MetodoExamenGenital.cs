/*
 * Lookup entity for Br_MetodosExamenGenital; the key comes from the class-name-plus-Id naming
 * convention, and Descripcion is required but has no length limit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_MetodosExamenGenital", Schema = "dbo")]
    public class MetodoExamenGenital
    {
        public int MetodoExamenGenitalId { get; set; }
        [Required]
        public string Descripcion { get; set; }
    }
}
