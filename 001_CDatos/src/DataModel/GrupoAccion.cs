using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Group of the actions to follow (Revisar, No Servicio, Medicación, ...); every Accion belongs
    /// to one through GrupoAccionId.
    /// </summary>
    [Table("Br_GruposAccion", Schema = "dbo")]
    public class GrupoAccion
    {
        [Key, Index(IsUnique = true)]
        public int GrupoAccionId { get; set; }

        [Required, MaxLength(50)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Stored as an int flag (1 = active), as the seed writes it.
        /// </summary>
        public int Activo { get; set; }
    }
}
