using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Group a drug is used in (General, Suplemento, Profilaxis, ...). Drugs reach their groups
    /// through MedicamentoGrupo; ValorReferencia is the stable code the program filters by.
    /// </summary>
    [Table("Br_GruposMedicamento", Schema = "dbo")]
    public class GrupoMedicamento
    {
        [Key, Index(IsUnique = true)]
        public int GrupoMedicamentoId { get; set; }

        [Required, MaxLength(50)]
        public string Descripcion { get; set; }

        public int ValorReferencia { get; set; }
    }
}
