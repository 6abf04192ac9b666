/*
 * Entity Framework entity for the dbo.Br_Acciones table. Each row is one action, with flags for
 * sex, birth and display, a required group link and an optional discard-reason link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Acciones", Schema = "dbo")]
    public class Accion
    {
        [Key, Index(IsUnique = true)]
        public int AccionId { get; set; }

        [MaxLength(50), Required]
        public string Detalle { get; set; }

        public Nullable<int> Codigo { get; set; }

        [MaxLength(50)]
        public string Alternativo { get; set; }

        public bool Activo { get; set; }

        public bool RealizadaParto { get; set; }

        public bool AplicableAHembra { get; set; }

        public bool AplicableAMacho { get; set; }

        /// <summary>
        /// This is a non-nullable int, so every action must belong to a group. It has no ForeignKey
        /// attribute and pairs with GrupoAccion only by naming convention.
        /// </summary>
        public int GrupoAccionId { get; set; }
        public virtual GrupoAccion GrupoAccion { get; set; }

        public bool Visualizar { get; set; }

        public Nullable<int> MotivoDescarteId { get; set; }
        public virtual MotivoDescarte MotivoDescarte { get; set; }

        public Nullable<int> IdMovil { get; set; }
    }
}
