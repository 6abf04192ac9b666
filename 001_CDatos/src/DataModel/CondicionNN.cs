/*
 * Lookup entity mapped to dbo.Br_ConidicionNN, with a uniquely indexed key, a required description
 * of at most 50 characters and an optional numeric code.
 */
namespace CDatos.DataModel
{
    using CDatos;
    using CDatos.DataModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Br_ConidicionNN", Schema = "dbo")]
    public class CondicionNN
    {
        [Key]
        [Index(IsUnique = true)]
        public int CondicionNNId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }
    }
}
