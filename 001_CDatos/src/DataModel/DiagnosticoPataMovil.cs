/*
 * Maps Br_DiagnosticosPataMovil: each row requires a Diagnostico and can carry an optional
 * NroOrdenMovil ordering value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_DiagnosticosPataMovil", Schema = "dbo")]
    public class DiagnosticoPataMovil 
    {
        [Key, Index(IsUnique = true)]
        public int DiagnosticoMovilId { get; set; }
        [ForeignKey("Diagnostico")]
        public int DiagnosticoId { get; set; }
        public virtual Diagnostico Diagnostico { get; set; }
        public int? NroOrdenMovil { get; set; }
    }

}
