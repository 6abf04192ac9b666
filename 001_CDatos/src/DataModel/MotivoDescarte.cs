/*
 * Discard-reason catalog for Br_MotivosDescarte with a required description, an optional code,
 * Aternativo text, Visualizar and NroOrdenMovil numbers, and an active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_MotivosDescarte", Schema = "dbo")]
    public class MotivoDescarte
    {
        [Key]
        [Index(IsUnique = true)]
        public int MotivoDescarteId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }

        [MaxLength(50)]
        public string Aternativo { get; set; }
        
        /// <summary>
        /// A nullable integer rather than a boolean, so readers must handle null as well as its
        /// numeric values.
        /// </summary>
        public int? Visualizar { get; set; }

        public bool Activo { get; set; }
        
        public int? NroOrdenMovil { get; set; }
    }
}
