/*
 * Maps Br_MedicamentosVariosMovil: one required Medicamento reference per row and a nullable
 * NroOrdenMovil.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_MedicamentosVariosMovil", Schema = "dbo")]
    public class MedicamentoVarioMovil 
    {
        [Key, Index(IsUnique = true)]
        public int MedicamentoMovilId { get; set; }
        [ForeignKey("Medicamento")]
        public int MedicamentoId { get; set; }
        public virtual Medicamento Medicamento { get; set; }
        public int? NroOrdenMovil { get; set; }
    }
}
