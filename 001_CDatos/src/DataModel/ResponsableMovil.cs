 /*
  * Maps Br_ResponsablesMovil, which links a required Responsable to a required Establecimiento and
  * adds an optional NroOrdenMovil value.
  */
 using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_ResponsablesMovil", Schema = "dbo")]
    public class ResponsableMovil 
    {
        [Key, Index(IsUnique = true)]
        public int ResponsableMovilId { get; set; }
        /// <summary>
        /// Both ids are non-nullable ints, so a row cannot exist without both referenced records.
        /// </summary>
        [ForeignKey("Responsable")]
        public int ResponsableId { get; set; }
        public virtual Responsable Responsable {get;set;}
        [ForeignKey("Establecimiento")]
        public int EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
        public int? NroOrdenMovil { get; set; }
    }
}
