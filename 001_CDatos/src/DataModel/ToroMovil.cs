/*
 * Maps Br_TorosMovil, where each row links an Animal and an Establecimiento and may carry an
 * optional NroOrdenMovil value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TorosMovil", Schema = "dbo")]
    public class ToroMovil 
    {
        [Key, Index(IsUnique = true)]
        public int ToroMovilId { get; set; }
        /// <summary>
        /// ForeignKey names the navigation property Toro, not its type, so AnimalId is the key
        /// behind that Animal reference.
        /// </summary>
        [ForeignKey("Toro")]
        public int AnimalId { get; set; }
        public virtual Animal Toro { get; set; }
        [ForeignKey("Establecimiento")]
        public int EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
        public int? NroOrdenMovil { get; set; }
    }
}
