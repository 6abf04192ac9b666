 /*
  * Maps Br_LotesMovil, where each row links a required Lote and a required Establecimiento and may
  * carry an optional NroOrdenMovil value.
  */
 using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_LotesMovil", Schema = "dbo")]
    public class LotesMovil 
    {
        [Key, Index(IsUnique = true)]
        public int LoteMovilId {get;set;}
        [ForeignKey("Lote")]
        public int LoteId {get;set;}
        public virtual Lote Lote {get;set;}
        [ForeignKey("Establecimiento")]
        public int EstablecimientoId{get;set;}
        public virtual Establecimiento Establecimiento { get; set; }
        public int? NroOrdenMovil { get; set; }
    }
}
