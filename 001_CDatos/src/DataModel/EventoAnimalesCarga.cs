using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Links each animal created by a mass load (alta masiva) to that load, so the load can be
    /// listed or undone later.
    /// </summary>
    [Table("Br_AnimalesCarga", Schema = "dbo")]
    public class EventoAnimalesCarga
    {
        [Key, Index(IsUnique = true)]
        public int AnimalesCargaId { get; set; }

        [ForeignKey("Carga")]
        public int? CargaId { get; set; }
        public virtual Carga Carga { get; set; }

        [ForeignKey("Animal")]
        [Index]
        public int? AnimalId { get; set; }
        public virtual Animal Animal { get; set; }

        [ForeignKey("Establecimiento")]
        public int? EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
    }
}
