using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// General working parameter with its default value. Each farm gets its own copy in
    /// Br_Parametros, which points back here through ParametroGeneralId.
    /// </summary>
    [Table("Br_ParametrosGenerales", Schema = "dbo")]
    public class ParametroGeneral
    {
        [Key, Index(IsUnique = true)]
        public int ParametroId { get; set; }

        [Required]
        public string Descripcion { get; set; }

        public int Valor { get; set; }

        public int Referencia { get; set; }
    }
}
