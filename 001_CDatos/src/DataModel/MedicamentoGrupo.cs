/*
 * Maps Br_MedicamentoGrupo, which links one Medicamento to one GrupoMedicamento and stores an
 * integer ValorReferencia for the pair.
 */
using CDatos.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_MedicamentoGrupo", Schema = "dbo")]
    public class MedicamentoGrupo
    {
        [Key, Index(IsUnique = true)]
        public int MedicamentoGrupoId { get; set; }
        /// <summary>
        /// Both foreign keys are non-nullable, so a row needs an existing medicine and an existing
        /// group.
        /// </summary>
        [ForeignKey("Medicamento")]
        public int MedicamentoId { get; set; }
        public virtual Medicamento Medicamento { get; set; }
        [ForeignKey("GrupoMedicamento")]
        public int GrupoMedicamentoId { get; set; }
        public virtual GrupoMedicamento GrupoMedicamento { get; set; }
        public int ValorReferencia { get; set; }
        
    }
}
