/*
 * Maps to the table dbo.Br_CampaniaAnimales and links an animal to a campaign. It holds optional
 * keys to the Campania, a CampaniaGrupo and the Animal, plus entry order, entry date, service
 * count, entry group, IIC and IIIS.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_CampaniaAnimales", Schema = "dbo")]
    public class CampaniaAnimal
    {
        [Key]
        [Index(IsUnique = true)]
        public int AnimalCampaniaId { get; set; }

        [ForeignKey("Campania")]
        public int? CampaniaId { get; set; }
        public virtual Campania Campania { get; set; }


        [ForeignKey("CampaniaGrupo")]
        public int? CampaniaGrupoId { get; set; }
        public virtual CampaniaGrupo CampaniaGrupo { get; set; }


        [ForeignKey("Animal")]
        public int? AnimalId { get; set; }
        public virtual Animal Animal { get; set; }
        public int NroSecuencia { get; set; }
        public DateTime FechaIngreso { get; set; }
        public int CantServicios { get; set; }
        public int GrupoIngreso { get; set; }
        public double IIC { get; set; }
        public double IIIS { get; set; }
        /// <summary>
        /// The empty constructor leaves every value field at 0 and FechaIngreso at
        /// DateTime.MinValue until set.
        /// </summary>
        public CampaniaAnimal()
        {

        }


    }
}
