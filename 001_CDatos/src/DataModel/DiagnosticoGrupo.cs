/*
 * Maps Br_DiagnosticosGrupo, which links one Diagnostico to one GrupoDiagnostico and adds an
 * integer ValorReferencia to the pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_DiagnosticosGrupo", Schema = "dbo")]
    public class DiagnosticoGrupo
    {
        [Key, Index(IsUnique = true)]
        public int DiagnosticoGrupoId { get; set; }
        /// <summary>
        /// Both foreign keys are non-nullable ints, so every row must reference an existing
        /// diagnosis and an existing group.
        /// </summary>
        [ForeignKey("Diagnostico")]
        public int DiagnosticoId { get; set; }
        public virtual Diagnostico Diagnostico { get; set; }
        [ForeignKey("GrupoDiagnostico")]
        public int GrupoDiagnosticoId { get; set; }
        public virtual GrupoDiagnostico GrupoDiagnostico { get; set; }
        public int ValorReferencia { get; set; }
        
    }
}
