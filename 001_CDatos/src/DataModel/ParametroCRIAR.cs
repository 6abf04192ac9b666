using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Parameter of the CRIAR animal-type rules (ages in days and the calving type for Perdonada).
    /// </summary>
    [Table("Br_ParametrosCRIAR", Schema = "dbo")]
    public class ParametroCRIAR
    {
        [Key, Index(IsUnique = true)]
        public int ParametroCRIARId { get; set; }

        [Required]
        public string Descripcion { get; set; }

        public int Valor { get; set; }
    }
}
