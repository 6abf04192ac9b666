/*
 * Catalog for Br_MotivosNoServicio, keyed by convention on MotivoNoServicioId, with a required
 * description and an optional NroOrdenMovil.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_MotivosNoServicio", Schema = "dbo")]
    public class MotivoNoServicio
    {
        public int MotivoNoServicioId { get; set; }
        [Required]
        public string Descripcion { get; set; }
        public int? NroOrdenMovil { get; set; }
    }
}
