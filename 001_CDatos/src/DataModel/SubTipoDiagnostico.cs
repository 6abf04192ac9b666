/*
 * Diagnosis subtype entity for Br_SubTipoDiagnostico; each row belongs to one TipoDiagnostico
 * through a non-nullable id and carries a non-nullable integer code and an active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_SubTipoDiagnostico", Schema = "dbo")]
    public class SubTipoDiagnostico
    {
        [Key]
        [Index(IsUnique = true)]
        public int SubTipoDiagnosticoId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int TipoDiagnosticoId { get; set; }
        /// <summary>
        /// Written as DataModel.TipoDiagnostico, which resolves to CDatos.DataModel.TipoDiagnostico
        /// from this namespace.
        /// </summary>
        public virtual DataModel.TipoDiagnostico TipoDiagnostico { get; set; }

        public int Codigo { get; set; }

        public bool Activo { get; set; }
    }
}
