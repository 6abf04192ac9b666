/*
 * Entity Framework entity for dbo.Br_Bacterias; BacteriaId is the key by naming convention and
 * Descripcion is required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace CDatos.DataModel
{
    [Table("Br_Bacterias", Schema = "dbo")]
    public class Bacteria
    {
        public int BacteriaId { get; set; }
        [Required]
        public string Descripcion { get; set; }
    }
}
