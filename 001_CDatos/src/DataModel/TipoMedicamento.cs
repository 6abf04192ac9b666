/*
 * Medication-type catalog for Br_TiposMedicamento; each Medicamento references one row through its
 * non-nullable TipoMedicamentoId, and Codigo is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TiposMedicamento", Schema = "dbo")]
    public class TipoMedicamento
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoMedicamentoId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }
    }
}
