using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Reason an animal is rejected (Ubre, Pata, Vieja, ...). Rejection events point here through
    /// EventoAccionRechazo.RechazoId.
    /// </summary>
    [Table("Br_Rechazo", Schema = "dbo")]
    public class Rechazo
    {
        [Key, Index(IsUnique = true)]
        public int RechazoId { get; set; }

        [MaxLength(50), Required]
        public string Detalle { get; set; }

        public Nullable<int> Codigo { get; set; }

        [MaxLength(50)]
        public string Alternativo { get; set; }

        public bool Activo { get; set; }

        public bool AplicableAHembra { get; set; }

        public bool AplicableAMacho { get; set; }

        public Nullable<int> IdMovil { get; set; }
    }
}
