/*
 * Maps Br_MotivosDescarteMovil, where each row requires one MotivoDescarte and may carry an
 * optional NroOrdenMovil ordering value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_MotivosDescarteMovil", Schema = "dbo")]
    public class MotivoDescarteMovil 
    {
        [Key, Index(IsUnique = true)]
        public int MotivoDescarteMovilId { get; set; }
        [ForeignKey("MotivoDescarte")]
        public int MotivoDescarteId { get; set; }
        public virtual MotivoDescarte MotivoDescarte { get; set; }
        public int? NroOrdenMovil { get; set; }
    }

}
